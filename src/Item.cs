using System.Collections.Generic;

namespace MabiCommerce
{
    /// <summary>
    /// A trade good sold in one town.
    /// </summary>
    public class Item
    {
        public string Name { get; set; }
        public int Weight { get; set; }
        public int MerchantRating { get; set; }
        public int NumberAvailable { get; set; }
        /// <summary>
        /// The profit of one good sold in each other town.
        /// </summary>
        public Dictionary<Town, int> Profits { get; private set; } = new Dictionary<Town, int>();
        /// <summary>
        /// The towns whose profit the user changed since the last upload.
        /// </summary>
        public List<Town> Touched { get; private set; } = new List<Town>();
    }
}
