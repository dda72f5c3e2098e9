/*
 * Runs Web against a PriceServer on a local port that is started for each test and stopped in
 * Dispose. The tests check that prices are stored per game server and town, and that a call naming
 * no server takes the one this address named last. They also check that an unreachable server
 * gives null, and that the main window shows the prices of the server chosen in it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MabiCommerce
{
    /// <summary>
    /// Web against the price server's stand-in, started for each test.
    /// </summary>
    public class WebTests : IDisposable
    {
        private const string Address = "http://localhost:18644/";
        /// <summary>
        /// Each test gets a new PriceServer, so uploaded prices never carry over between tests.
        /// </summary>
        private PriceServer server = new PriceServer(Address);

        public WebTests()
        {
            server.Start();
            // Web.Server is static, so every Web call in the test goes to this server.
            Web.Server = Address;
        }

        public void Dispose()
        {
            server.Stop();
        }

        private static Dictionary<string, Dictionary<string, int>> price(string item, string town,
            int value)
        {
            return new Dictionary<string, Dictionary<string, int>>
            {
                { item, new Dictionary<string, int> { { town, value } } }
            };
        }

        [Fact]
        public void AnUploadComesBackForItsGameServerAndTownOnly()
        {
            Web.PostToServer("Mari", "Tara", price("Royal Tea", "Bangor", 42));

            Assert.Equal(42, Web.GetFromServer("Mari", "Tara")["Royal Tea"]["Bangor"]);
            // Another server or another town is an empty key on the server. download turns that
            // empty reply into null.
            Assert.Null(Web.GetFromServer("Ruairi", "Tara"));
            Assert.Null(Web.GetFromServer("Mari", "Bangor"));
        }

        [Fact]
        public void AutoUsesTheGameServerTheAddressNamedLast()
        {
            Web.PostToServer("Mari", "Tara", price("Royal Tea", "Bangor", 42));
            Assert.Null(Web.GetFromServer("Alexina", "Tara"));

            // The GET just before named Alexina from this address, so this upload is stored under
            // Alexina and Mari's 42 stays.
            Web.PostToIP("Tara", price("Royal Tea", "Bangor", 7));

            Assert.Equal(7, Web.GetFromIP("Tara")["Royal Tea"]["Bangor"]);
            Assert.Equal(7, Web.GetFromServer("Alexina", "Tara")["Royal Tea"]["Bangor"]);
            Assert.Equal(42, Web.GetFromServer("Mari", "Tara")["Royal Tea"]["Bangor"]);
        }

        [Fact]
        public void WithNothingListeningADownloadIsNull()
        {
            // Nothing answers here, so download catches the WebException and returns null.
            Web.Server = "http://localhost:18645/";

            Assert.Null(Web.GetFromServer("Mari", "Tara"));
        }

        [Fact]
        public void TheWindowShowsTheChosenGameServersPrices()
        {
            Web.PostToServer("Mari", "Dunbarton", price("Leather Strap", "Tara", 42));
            Web.PostToServer("Tarlach", "Dunbarton", price("Leather Strap", "Tara", 7));
            // StartForm points Web.Server at the same address, so the window downloads what was
            // uploaded above.
            Form1 form = FormTests.StartForm(Address);
            ComboBox townList = FormTests.Find<ComboBox>(form, "townList");

            // The window starts on "Auto", and Tarlach was named last.
            townList.SelectedItem = "Dunbarton";
            Assert.Equal(7, FormTests.Find<NumericUpDown>(form, "Tara|Leather Strap").Value);
            // Choosing Mari makes the window show that server's prices for the town instead.
            FormTests.Find<ComboBox>(form, "serverName").SelectedItem = "Mari";
            Assert.Equal(42, FormTests.Find<NumericUpDown>(form, "Tara|Leather Strap").Value);
            form.Dispose();
        }
    }
}
