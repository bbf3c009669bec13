/*
 * Sets the method and content type of an HttpWebRequest and writes its body. A text body is
 * written as UTF-8 as it stands, and any other object is first serialized to JSON.
 */
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Draderel.Utils
{
    public static class HttpWebRequestExtensions
    {
        /// <summary>
        ///     Sends the request with the body: text as it is, anything else as JSON.
        /// </summary>
        public static bool Send(this HttpWebRequest request, string method, string contentType, object body)
        {
            request.Method = method;
            request.ContentType = contentType;
            if (body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(body as string ?? JsonConvert.SerializeObject(body));
                // The length is set before the request stream is opened, because it fixes how many
                // bytes that stream takes.
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            return true;
        }
    }
}
