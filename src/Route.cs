/*
 * A route between the towns in EndTowns, whose Distance sets the travel time.
 */
using System.Collections.Generic;

namespace MabiCommerce
{
    public class Route
    {
        public List<Town> EndTowns { get; set; }
        public int Distance { get; set; }
    }
}
