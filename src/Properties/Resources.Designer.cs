namespace MabiCommerce.Properties
{
    /// <summary>
    /// Looks up the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager(
                        "MabiCommerce.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap calculate
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("calculate"); }
        }

        internal static global::System.Drawing.Bitmap Minimize
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Minimize"); }
        }

        internal static global::System.Drawing.Bitmap Close
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Close"); }
        }

        internal static global::System.Drawing.Bitmap Main
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Main"); }
        }
    }
}
