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
    ///     The Hitmeister stand-in (stubs/hitmeister) run for a test on a free port of 127.0.0.1, with its own data folder.
    /// </summary>
    public sealed class HitmeisterStandIn : IDisposable
    {
        private readonly Process process;
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "hitmeister-" + Guid.NewGuid().ToString("N"));

        public HitmeisterStandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port;
            string script = FindScript(AppDomain.CurrentDomain.BaseDirectory);
            process = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" {port} \"{dataDir}\"") { UseShellExecute = false, RedirectStandardError = true });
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
            throw new InvalidOperationException("The Hitmeister stand-in did not start");
        }

        public string Url { get; }

        /// <summary>Everything the stand-in keeps.</summary>
        public JObject State()
        {
            using (var client = new WebClient())
            {
                return JObject.Parse(client.DownloadString(Url + "/_standin/state"));
            }
        }

        /// <summary>Posts the value as JSON, for what the stand-in should hold before the test.</summary>
        public JObject Post(string path, object value)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string answer = client.UploadString(Url + path, JsonConvert.SerializeObject(value));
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
                string script = Path.Combine(dir.FullName, "stubs", "hitmeister", "hitmeister_standin.py");
                if (File.Exists(script))
                {
                    return script;
                }
            }
            throw new FileNotFoundException("stubs/hitmeister/hitmeister_standin.py not found above " + folder);
        }
    }
}
