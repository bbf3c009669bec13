/*
 * Starts the portal script under python3 for one test and ties its life to a using block. The
 * constructor writes the products into a fresh temp folder, picks a free loopback port, launches
 * the script, waits for its first output line, then reads the certificate the script wrote there
 * and makes this process accept it. Dispose undoes these steps: it clears the validation callback,
 * kills the script and deletes the folder. The callback is process-wide, so the last instance
 * created decides which certificate is accepted, and disposing any instance clears it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;

namespace Draderel.Tests.Addon
{
    /// <summary>
    ///     The EAN portal stand-in (stubs/eanportal) run for a test on a free port, with its own products and key; this
    ///     process trusts its certificate and no other unknown one.
    /// </summary>
    public sealed class EanPortalStandIn : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// A new folder for each instance, passed to the script as --data; the script also writes
        /// cert.pem into it, which the constructor reads back.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "eanportal-test-" + Guid.NewGuid().ToString("N"));
        private readonly string certificateHash;

        public EanPortalStandIn(string apiKey, string productsJson)
        {
            string script = FindScript();
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "products.json"), productsJson);
            // Binding to port 0 lets the OS pick a free port; the listener is stopped straight
            // away so the script can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "https://127.0.0.1:" + port;
            process = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" --port {1} --data \"{2}\" --products \"{2}/products.json\" --apikey \"{3}\"", script, port, data, apiKey))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // ReadLine blocks until the script prints its first line. Only a line starting with
            // the expected banner counts as started; null, meaning the output ended, throws as
            // well.
            string started = process.StandardOutput.ReadLine();
            if (started == null || !started.StartsWith("EAN portal stand-in on", StringComparison.Ordinal))
            {
                throw new InvalidOperationException("The EAN portal stand-in did not start: " + started);
            }
            // cert.pem is only read after the banner has been printed; its hash is the one value
            // the callback compares.
            certificateHash = new X509Certificate2(Path.Combine(data, "cert.pem")).GetCertHashString();
            // Accepts a certificate that passes normal validation or whose hash equals the
            // script's own; any other policy error rejects it.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || certificate.GetCertHashString() == certificateHash;
        }

        public string Url { get; }

        public void Dispose()
        {
            // Clearing the callback first brings back default validation for the rest of the
            // process before the server goes away.
            ServicePointManager.ServerCertificateValidationCallback = null;
            process.Kill();
            process.WaitForExit();
            Directory.Delete(data, true);
        }

        private static string FindScript()
        {
            // Walks up from the test binaries' folder to the first ancestor that holds
            // stubs/eanportal/eanportal_standin.py, so the script is found from any output folder
            // depth.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string script = Path.Combine(dir.FullName, "stubs", "eanportal", "eanportal_standin.py");
                if (File.Exists(script))
                {
                    return script;
                }
            }
            throw new FileNotFoundException("stubs/eanportal/eanportal_standin.py");
        }
    }
}
