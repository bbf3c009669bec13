using System;
using System.Collections.Generic;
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
    ///     A stand-in of stubs/ (a Python server taking port, data folder and its further arguments) run for a test on a
    ///     free port of 127.0.0.1, with its own data folder; it keeps what it is sent, readable at its state path.
    /// </summary>
    public class PythonStandIn : IDisposable
    {
        private readonly Process process;
        private readonly string root;
        private readonly string statePath;

        /// <param name="script">The script under stubs/, e.g. <c>hood/hood_standin.py</c>.</param>
        /// <param name="arguments">What the script takes after port and data folder.</param>
        /// <param name="path">What <see cref="Url" /> adds to the server's address (e.g. <c>/api.php</c>).</param>
        /// <param name="statePath">Where the stand-in answers with everything it keeps.</param>
        /// <param name="dataFolder">False for a stand-in that keeps what it is sent in memory only (no data folder).</param>
        /// <param name="environment">Variables the script reads (keys, accounts).</param>
        public PythonStandIn(string script, string arguments = "", string path = "", string statePath = "/_standin/state", bool dataFolder = true,
            IDictionary<string, string> environment = null)
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // script can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            root = "http://127.0.0.1:" + port;
            Url = root + path;
            this.statePath = statePath;
            DataFolder = dataFolder ? Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N")) : null;
            // Arguments go in the order the script takes them: port, then the data folder if there
            // is one, then the rest. Paths are quoted in case they hold spaces.
            var start = new ProcessStartInfo("python3", $"\"{FindScript(script)}\" {port} " + (dataFolder ? $"\"{DataFolder}\" " : "") + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            foreach (KeyValuePair<string, string> variable in environment ?? new Dictionary<string, string>())
            {
                start.EnvironmentVariables[variable.Key] = variable.Value;
            }
            process = Process.Start(start);
            // Both redirected streams are drained asynchronously, so that a full pipe cannot block
            // the script.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Waits up to 100 times 100 ms, about 10 s, for the server to answer at the state
            // path.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new WebClient())
                    {
                        client.DownloadString(root + statePath);
                    }
                    return;
                }
                catch (WebException e) when (e.Response != null)
                {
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

        /// <summary>Where the stand-in keeps what it was sent (state.json); null for one without a data folder.</summary>
        public string DataFolder { get; }

        /// <summary>Everything the stand-in keeps.</summary>
        public JObject State()
        {
            using (var client = new WebClient())
            {
                return JObject.Parse(client.DownloadString(root + statePath));
            }
        }

        /// <summary>Sends the body to the path as a client of the service did before the test; the answer.</summary>
        public string Send(string method, string path, string body, string contentType)
        {
            // UTF-8 keeps non-ASCII ids such as MP-Müsli intact; WebClient would otherwise use the
            // system's default encoding.
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = contentType;
                return client.UploadString(root + path, method, body);
            }
        }

        /// <summary>Posts the value as JSON, for what the stand-in should hold before the test; the answer, if any.</summary>
        public JObject Post(string path, object value)
        {
            string answer = Send("POST", path, JsonConvert.SerializeObject(value), "application/json");
            // An empty answer gives null, not a parse error.
            return string.IsNullOrEmpty(answer) ? null : JObject.Parse(answer);
        }

        public void Dispose()
        {
            // Kill throws on a process that has already exited. WaitForExit ensures the data
            // folder is no longer in use when it is deleted.
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            if (Directory.Exists(DataFolder))
            {
                Directory.Delete(DataFolder, true);
            }
        }

        private static string FindScript(string script)
        {
            // Walks up from the test binaries' folder until stubs/ holds the script, whatever the
            // depth of the build output.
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
