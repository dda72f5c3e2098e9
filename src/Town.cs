using System.Collections.Generic;
using System.Drawing;

namespace MabiCommerce
{
    public class Town
    {
        public string Name { get; set; }
        /// <summary>
        /// The town's place on the map image.
        /// </summary>
        public Point Location { get; set; }
        public List<Item> Items { get; private set; } = new List<Item>();
    }
}
