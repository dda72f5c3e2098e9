using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace MabiCommerce
{
    /// <summary>
    /// The world of the commerce system, read from data/erinn.txt.
    /// </summary>
    public static class Erinn
    {
        public static List<Town> Towns { get; private set; }
        public static List<Transport> AllTransports { get; private set; }
        /// <summary>
        /// The transports the player owns. A set, since a required transport is added again
        /// each time its box is ticked back.
        /// </summary>
        public static HashSet<Transport> AvailableTransports { get; private set; }
        public static List<Route> Routes { get; private set; }

        /// <summary>
        /// Reads the world afresh. Every good gets a price for each other town, 0 until one is
        /// entered or downloaded.
        /// </summary>
        public static void Initialize()
        {
            Towns = new List<Town>();
            AllTransports = new List<Transport>();
            AvailableTransports = new HashSet<Transport>();
            Routes = new List<Route>();
            foreach (string line in File.ReadAllLines("data/erinn.txt"))
            {
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "Town":
                        Towns.Add(new Town { Name = f[1],
                            Location = new Point(int.Parse(f[2]), int.Parse(f[3])) });
                        break;
                    case "Item":
                        findTown(f[1]).Items.Add(new Item { Name = f[2], Weight = int.Parse(f[3]),
                            MerchantRating = int.Parse(f[4]), NumberAvailable = int.Parse(f[5]) });
                        break;
                    case "Transport":
                        AllTransports.Add(new Transport { Name = f[1], MaxWeight = int.Parse(f[2]),
                            Speed = int.Parse(f[3]), Required = f[4] == "required" });
                        break;
                    case "Route":
                        Routes.Add(new Route { EndTowns = new List<Town> { findTown(f[1]),
                            findTown(f[2]) }, Distance = int.Parse(f[3]) });
                        break;
                }
            }

            foreach (Town from in Towns)
                foreach (Item i in from.Items)
                    foreach (Town to in Towns)
                        if (to != from) i.Profits[to] = 0;
        }

        private static Town findTown(string name)
        {
            return Towns.Find(delegate(Town t) { return t.Name == name; });
        }
    }
}
