// A stand-in for the shared price server, which can't be had here. Its protocol is the one
// src/Web.cs speaks; it keeps what it is sent in memory until it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace MabiCommerce
{
    /// <summary>
    /// Keeps the prices uploaded for each game server and town and hands them back on download.
    /// A call that names no game server takes the one the caller's address named last.
    /// </summary>
    public class PriceServer
    {
        private HttpListener listener = new HttpListener();
        /// <summary>
        /// "game server|town" to "good|destination" to price.
        /// </summary>
        private Dictionary<string, Dictionary<string, int>> prices =
            new Dictionary<string, Dictionary<string, int>>();
        private Dictionary<string, string> serverOfAddress = new Dictionary<string, string>();

        public PriceServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        /// <summary>
        /// Answers the calls one at a time on a background thread until Stop.
        /// </summary>
        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(delegate()
            {
                try
                {
                    while (true) answer(listener.GetContext());
                }
                catch (Exception) when (!listener.IsListening)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void answer(HttpListenerContext context)
        {
            string address = context.Request.RemoteEndPoint.Address.ToString();
            string server = context.Request.QueryString["server"];
            if (server != null)
            {
                serverOfAddress[address] = server;
            }
            else
            {
                serverOfAddress.TryGetValue(address, out server);
            }

            string key = server + "|" + context.Request.QueryString["town"];
            Dictionary<string, int> held;
            if (!prices.TryGetValue(key, out held))
            {
                held = new Dictionary<string, int>();
                if (server != null) prices[key] = held;
            }

            if (context.Request.HttpMethod == "POST")
            {
                using (StreamReader body = new StreamReader(context.Request.InputStream))
                {
                    string line;
                    while ((line = body.ReadLine()) != null)
                    {
                        int price = line.LastIndexOf('|');
                        held[line.Substring(0, price)] = int.Parse(line.Substring(price + 1));
                    }
                }
            }
            else
            {
                using (StreamWriter reply = new StreamWriter(context.Response.OutputStream))
                {
                    foreach (KeyValuePair<string, int> p in held)
                    {
                        reply.Write(p.Key + "|" + p.Value + "\n");
                    }
                }
            }
            context.Response.Close();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8642/";
            new PriceServer(prefix).Start();
            Console.WriteLine("Price server stand-in on " + prefix + ", until stopped.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
