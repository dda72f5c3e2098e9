using System;

namespace MabiCommerce
{
    /// <summary>
    /// Carrying as much of one good as a transport holds from the good's town to the other end of
    /// a route. Runs sort by profit per second, lowest first.
    /// </summary>
    public class CommerceRun : IComparable<CommerceRun>
    {
        public Town destTown { get; private set; }
        public Item TheItem { get; private set; }
        public Transport TransportMode { get; private set; }
        public int NumberOfItems { get; private set; }
        public int Profit { get; private set; }
        /// <summary>
        /// Seconds.
        /// </summary>
        public int TotalTime { get; private set; }
        public double ProfitPerSecond { get; private set; }

        public CommerceRun(Route route, Transport transport, Item item)
        {
            TheItem = item;
            TransportMode = transport;
            destTown = route.EndTowns.Find(delegate(Town t) { return !t.Items.Contains(item); });
            NumberOfItems = Math.Min(transport.MaxWeight / item.Weight, item.NumberAvailable);
            Profit = NumberOfItems * item.Profits[destTown];
            TotalTime = route.Distance / transport.Speed;
            ProfitPerSecond = Math.Round((double)Profit / TotalTime, 2);
        }

        public int CompareTo(CommerceRun other)
        {
            return ProfitPerSecond.CompareTo(other.ProfitPerSecond);
        }
    }
}
