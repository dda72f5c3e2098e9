/*
 * Checks CommerceRun on the Bangor–Tara route, carrying Bangor's first good. The world is read
 * afresh from data/erinn.txt for each test. The tests cover how many goods a transport carries and
 * how runs sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace MabiCommerce
{
    public class CommerceRunTests
    {
        private Item ironOre;
        private Route bangorToTara;

        public CommerceRunTests()
        {
            // The data path is relative, so the working directory is moved to the test binaries'
            // folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Rebuilds every list, so prices changed by an earlier test start again at 0.
            Erinn.Initialize();
            ironOre = Erinn.Towns.Find(t => t.Name == "Bangor").Items[0];
            bangorToTara = Erinn.Routes.Find(r => r.EndTowns.Any(t => t.Name == "Bangor") &&
                r.EndTowns.Any(t => t.Name == "Tara"));
        }

        private CommerceRun run(string transport)
        {
            return new CommerceRun(bangorToTara, Erinn.AllTransports.Find(t => t.Name == transport),
                ironOre);
        }

        [Fact]
        public void TheQuantityIsLimitedByTheTransportsWeightAndByTheStock()
        {
            // Iron Ore weighs 10, and 40 are in stock.
            Assert.Equal(12, run("Backpack").NumberOfItems);
            Assert.Equal(40, run("Wagon").NumberOfItems);
            Assert.Equal("Tara", run("Wagon").destTown.Name);
        }

        [Fact]
        public void RunsSortByProfitPerSecondLowestFirst()
        {
            // Gives the route's second end a price of 10 so the runs differ. With every price at
            // 0, all runs would tie at 0 per second.
            ironOre.Profits[bangorToTara.EndTowns[1]] = 10;
            List<CommerceRun> runs = new List<CommerceRun> { run("Elephant"), run("Backpack"),
                run("Handcart") };

            runs.Sort();

            Assert.Equal(new[] { "Backpack", "Handcart", "Elephant" },
                runs.Select(r => r.TransportMode.Name));
        }
    }
}
