using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Draderel.Tests.Marketplace
{
    /// <summary>
    ///     The stand-in of Ricardo's web services (<c>stubs/ricardo/ricardo_standin.py</c>), with one seller, on a free port of 127.0.0.1, for one test.
    /// </summary>
    public sealed class RicardoStandIn : IDisposable
    {
        private readonly Process process;

        public RicardoStandIn(string login, string password)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "stubs", "ricardo", "ricardo_standin.py")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(folder, "stubs", "ricardo", "ricardo_standin.py") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                EnvironmentVariables = { ["RICARDO_SELLERS"] = login + ":" + password },
            });
            process.BeginErrorReadLine();
            Url = "http://127.0.0.1:" + port;
            for (int i = 0; ; i++)
            {
                try
                {
                    State();
                    return;
                }
                catch (WebException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public string Url { get; }

        /// <summary>What the stand-in holds.</summary>
        public JObject State()
        {
            using (var client = new WebClient())
            {
                return JObject.Parse(client.DownloadString(Url + "/_standin/state"));
            }
        }

        public JObject Post(string path, string json)
        {
            using (var client = new WebClient())
            {
                return JObject.Parse(client.UploadString(Url + path, json));
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
