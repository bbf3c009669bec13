using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Draderel.Tests.Marketplace
{
    /// <summary>
    ///     The Hood stand-in (stubs/hood) run for a test on a free port of 127.0.0.1, with its own data folder.
    /// </summary>
    public sealed class HoodStandIn : IDisposable
    {
        private readonly Process process;
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "hood-" + Guid.NewGuid().ToString("N"));

        public HoodStandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port + "/api.php";
            string script = FindScript(AppDomain.CurrentDomain.BaseDirectory);
            var start = new ProcessStartInfo("python3", $"\"{script}\" {port} \"{dataDir}\"") { UseShellExecute = false, RedirectStandardError = true };
            start.EnvironmentVariables["HOOD_ACCOUNTS"] = User + ":" + Password;
            process = Process.Start(start);
            process.ErrorDataReceived += (sender, e) => { };
            process.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    State();
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The Hood stand-in did not start");
        }

        public const string User = "seller";
        public const string Password = "secret";

        /// <summary>The address of the API (<c>http://127.0.0.1:port/api.php</c>).</summary>
        public string Url { get; }

        /// <summary>The auctions the seller has.</summary>
        public JObject Auctions => (JObject)State()["sellers"][User]["auctions"];

        /// <summary>Everything the stand-in keeps.</summary>
        public JObject State()
        {
            using (var client = new WebClient())
            {
                return JObject.Parse(client.DownloadString(new Uri(new Uri(Url), "/_standin/state")));
            }
        }

        /// <summary>Posts the value as JSON, for what the stand-in should hold before the test.</summary>
        public JObject Post(string path, object value)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string answer = client.UploadString(new Uri(new Uri(Url), path), JsonConvert.SerializeObject(value));
                return string.IsNullOrEmpty(answer) ? null : JObject.Parse(answer);
            }
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            Directory.Delete(dataDir, true);
        }

        private static string FindScript(string folder)
        {
            for (var dir = new DirectoryInfo(folder); dir != null; dir = dir.Parent)
            {
                string script = Path.Combine(dir.FullName, "stubs", "hood", "hood_standin.py");
                if (File.Exists(script))
                {
                    return script;
                }
            }
            throw new FileNotFoundException("stubs/hood/hood_standin.py not found above " + folder);
        }
    }
}
