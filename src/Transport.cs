namespace MabiCommerce
{
    public class Transport
    {
        public string Name { get; set; }
        /// <summary>
        /// Every player has it, so it can't be unticked.
        /// </summary>
        public bool Required { get; set; }
        public int MaxWeight { get; set; }
        /// <summary>
        /// Distance travelled a second.
        /// </summary>
        public int Speed { get; set; }
    }
}
