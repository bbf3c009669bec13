/*
 * Checks that HttpUtils.Post sends Basic credentials, extra headers and a content type to a local
 * HttpListener, and returns the response body.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Draderel.Utils;
using Xunit;

namespace Draderel.Tests.Utils
{
    public class HttpUtilsTests
    {
        [Fact]
        public void PostSendsTheCredentialsHeadersAndBodyItIsGiven()
        {
            // Binding to port 0 lets the system pick a free port, which the HttpListener takes
            // over once the TcpListener has stopped.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // Serves exactly one request on another thread. It reads the body to its end,
                // answers with a small JSON and hands back the request for the header checks.
                Task<HttpListenerRequest> received = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Request.InputStream.CopyTo(Stream.Null);
                    byte[] answer = Encoding.UTF8.GetBytes("{\"id\":\"1\"}");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                    return context.Request;
                });

                // User "key" with an empty password gives Basic credentials of "key:" in Base64.
                string response = HttpUtils.Post("http://127.0.0.1:" + port + "/v1/shipments", new { carrier = "dhl" }, "key", "",
                    Encoding.UTF8, "application/json", new Dictionary<string, string> { { "X-Shipcloud-Partner-ID", "partner" } });

                // Result waits for the server task, so the request's headers are there to check.
                HttpListenerRequest request = received.Result;
                Assert.Equal("{\"id\":\"1\"}", response);
                Assert.Equal("Basic " + System.Convert.ToBase64String(Encoding.UTF8.GetBytes("key:")), request.Headers["Authorization"]);
                Assert.Equal("partner", request.Headers["X-Shipcloud-Partner-ID"]);
                Assert.Equal("application/json", request.ContentType);
            }
            finally
            {
                // Stopping in finally frees the port even when the post or an assertion fails.
                listener.Stop();
            }
        }
    }
}
