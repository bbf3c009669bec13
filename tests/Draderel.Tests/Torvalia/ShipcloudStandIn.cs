using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Draderel.Tests.Torvalia
{
    /// <summary>
    ///     The shipcloud stand-in (<c>stubs/shipcloud/shipcloud_standin.py</c>) on a free port of 127.0.0.1, knowing one API
    ///     key, with its data in a folder of its own, for one test.
    /// </summary>
    public sealed class ShipcloudStandIn : IDisposable
    {
        public const string ApiKey = "test-key";

        private readonly Process process;

        public ShipcloudStandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "stubs", "shipcloud", "shipcloud_standin.py")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            DataFolder = Path.Combine(Path.GetTempPath(), "shipcloud-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("python3", "\"" + Path.Combine(folder, "stubs", "shipcloud", "shipcloud_standin.py") + "\" " + port + " \"" + DataFolder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["SHIPCLOUD_API_KEYS"] = ApiKey;
            process = Process.Start(start);
            process.BeginOutputReadLine();
            Url = "http://127.0.0.1:" + port + "/v1";
            for (int i = 0; ; i++)
            {
                try
                {
                    using (var client = new WebClient())
                    {
                        client.DownloadString(Url + "/shipments/none");
                    }
                }
                catch (WebException e) when (e.Response == null && i < 100)
                {
                    Thread.Sleep(100);
                    continue;
                }
                catch (WebException)
                {
                }
                return;
            }
        }

        public string Url { get; }

        /// <summary>Where the stand-in keeps what it was sent (state.json).</summary>
        public string DataFolder { get; }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
