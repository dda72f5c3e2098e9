using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;

namespace MabiCommerce
{
    /// <summary>
    /// Shares prices through the price server over HTTP. A price list travels as lines of
    /// "good|destination|price". Without a game server the price server takes the one it last
    /// saw named from this computer's address.
    /// </summary>
    public static class Web
    {
        /// <summary>
        /// The price server's address, from the PriceServer setting of the config file.
        /// </summary>
        public static string Server = ConfigurationManager.AppSettings["PriceServer"];

        public static Dictionary<string, Dictionary<string, int>> GetFromServer(string server,
            string town)
        {
            return download(query(server, town));
        }

        public static Dictionary<string, Dictionary<string, int>> GetFromIP(string town)
        {
            return download(query(null, town));
        }

        public static void PostToServer(string server, string town,
            Dictionary<string, Dictionary<string, int>> prices)
        {
            upload(query(server, town), prices);
        }

        public static void PostToIP(string town, Dictionary<string, Dictionary<string, int>> prices)
        {
            upload(query(null, town), prices);
        }

        private static string query(string server, string town)
        {
            return Server + "?town=" + Uri.EscapeDataString(town) +
                (server == null ? "" : "&server=" + Uri.EscapeDataString(server));
        }

        /// <summary>
        /// Returns null when the server can't be reached or holds no prices for the town.
        /// </summary>
        private static Dictionary<string, Dictionary<string, int>> download(string address)
        {
            string text;
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    text = client.DownloadString(address);
                }
            }
            catch (WebException)
            {
                return null;
            }

            Dictionary<string, Dictionary<string, int>> prices =
                new Dictionary<string, Dictionary<string, int>>();
            foreach (string line in text.Split(new char[] { '\n' },
                StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('|');
                if (!prices.ContainsKey(parts[0]))
                {
                    prices[parts[0]] = new Dictionary<string, int>();
                }
                prices[parts[0]][parts[1]] = int.Parse(parts[2]);
            }
            return prices.Count == 0 ? null : prices;
        }

        /// <summary>
        /// Fails quietly: it runs on a thread-pool thread.
        /// </summary>
        private static void upload(string address,
            Dictionary<string, Dictionary<string, int>> prices)
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, int>> item in prices)
            {
                foreach (KeyValuePair<string, int> price in item.Value)
                {
                    text.Append(item.Key + "|" + price.Key + "|" + price.Value + "\n");
                }
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.UploadString(address, text.ToString());
                }
            }
            catch (WebException)
            {
            }
        }
    }
}
