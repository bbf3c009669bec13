using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Draderel.Tests.Marketplace
{
    /// <summary>
    ///     A stand-in of stubs/ (a Python server taking port, data folder and its further arguments) run for a test on a
    ///     free port of 127.0.0.1, with its own data folder; it keeps what it is sent, readable at /_standin/state.
    /// </summary>
    public sealed class PythonStandIn : IDisposable
    {
        private readonly Process process;
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

        public PythonStandIn(string script, string arguments = "")
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port;
            process = Process.Start(new ProcessStartInfo("python3", $"\"{FindScript(script)}\" {port} \"{dataDir}\" {arguments}") { UseShellExecute = false, RedirectStandardError = true });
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
            throw new InvalidOperationException("The stand-in " + script + " did not start");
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

        /// <summary>Sends the body to the path as a client of the service did before the test; the answer.</summary>
        public string Send(string method, string path, string body, string contentType)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = contentType;
                return client.UploadString(Url + path, method, body);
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

        private static string FindScript(string script)
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "stubs", script);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            throw new FileNotFoundException("stubs/" + script + " not found");
        }
    }
}
