using System.Windows.Forms;

namespace MabiCommerce
{
    /// <summary>
    /// A ListView that takes a transparent BackColor.
    /// </summary>
    public class TransparentListView : ListView
    {
        public TransparentListView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
