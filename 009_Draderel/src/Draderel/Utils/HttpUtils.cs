/*
 * Sends GET and POST requests through HttpWebRequest and returns the response body as a string.
 * The shorter Get and Post overloads fill in defaults and call one full overload each. The
 * dictionary-based Post turns every value into text, hands the pairs to BuildQuery, and sends the
 * resulting query string through the Basic-auth overload. Post<T> then passes a non-empty body to
 * a new IResponseReader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using System.Web;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Draderel.Utils
{
    public static class HttpUtils
    {
        public static string Get(string uri, Dictionary<string, string> header)
        {
            return Get(uri, Encoding.UTF8, header);
        }

        public static string Get(string uri)
        {
            return Get(uri, Encoding.UTF8);
        }

        public static string Get(string uri, Encoding encoding)
        {
            return Get(uri, encoding, null);
        }

        public static string Get(string uri, Encoding encoding, Dictionary<string, string> headerDictionary,
            bool throwUnauthorized = false)
        {
            // The callback is set on ServicePointManager, so it applies process-wide: every later
            // HTTPS request in the process accepts a certificate only when there are no policy
            // errors.
            ServicePointManager.ServerCertificateValidationCallback = (object sender, X509Certificate certificate,
                X509Chain chain, SslPolicyErrors sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "GET";

            //添加头文件
            if (headerDictionary != null)
            {
                // User-Agent goes through its property because the header is restricted and cannot
                // be added to Headers. An Accept-Encoding entry only switches on GZip
                // decompression, so its own value is never sent.
                foreach (var header in headerDictionary)
                {
                    if (header.Key == "User-Agent")
                        request.UserAgent = header.Value;
                    else if (header.Key == "Accept-Encoding")
                        request.AutomaticDecompression = DecompressionMethods.GZip;
                    else
                        request.Headers.Add(header.Key, header.Value);
                }
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // A 401 becomes UnauthorizedAccessException only when throwUnauthorized is set.
                // Any other failure, or a 401 without the flag, rethrows the original
                // WebException.
                var errorResponse = ex.Response as HttpWebResponse;
                if (throwUnauthorized == true && errorResponse != null &&
                    errorResponse.StatusCode == HttpStatusCode.Unauthorized)
                    throw new UnauthorizedAccessException();
                throw;
            }

            if (throwUnauthorized == true && response.StatusCode.ToString() == "Unauthorized")
                throw new UnauthorizedAccessException();

            var responseStream = response.GetResponseStream();

            var reader = new StreamReader(responseStream, encoding);

            var result = reader.ReadToEnd();

            reader.Close();
            responseStream.Close();
            response.Close();

            return result;
        }

        public static T Post<T>(string url, Dictionary<string, object> parameters, Func<object, string> serializer)
            where T : IResponseReader, new()
        {
            var result = Post(url, parameters, serializer, Encoding.UTF8);
            // A null or empty body yields default(T), which is null for reference types. Otherwise
            // a fresh T reads the body together with the URL.
            if (string.IsNullOrEmpty(result)) return default(T);

            var output = new T();
            output.Read(url, result);
            return output;
        }

        public static string Post(string url, Dictionary<string, object> parameters, Func<object, string> serializer)
        {
            return Post(url, parameters, serializer, Encoding.UTF8);
        }

        public static string Post(string url, Dictionary<string, object> parameters, Func<object, string> serializer, Encoding encoding)
        {
            var query = BuildQuery(parameters.ToDictionary(pair => pair.Key, pair =>
            {
                var parameterType = pair.Value.GetType();

                // Primitives and strings pass through unchanged; BuildQuery later writes them with
                // ToString.
                if (parameterType.IsPrimitive || parameterType == typeof(string))
                    return pair.Value;

                // Apart from arrays, only List<T> fails this test, so any other object, including
                // other generic collections such as Dictionary, goes whole to the serializer.
                if (!parameterType.IsArray && (!parameterType.IsGenericType ||
                 (parameterType.GetGenericTypeDefinition() != typeof(List<>) ||
                  parameterType.GetGenericTypeDefinition().GetInterface(typeof(IEnumerable<>).Name) == null)))
                    return serializer(pair.Value);

                else if (parameterType.IsArray)
                {
                    // Primitive elements keep their value and all others are serialized, then
                    // joined into a bracketed list: an int array {1, 2} becomes "[1,2]".
                    var array = ((Array)pair.Value)
                        .OfType<object>()
                        .Select(o => o.GetType().IsPrimitive ? o : serializer(o));
                    return "[" + string.Join(",", array) + "]";
                }

                // Only List<T> values arrive here and are bracketed the same way as arrays.
                var enumerable = ((System.Collections.IEnumerable)pair.Value).Cast<object>()
                    .Select(o => o.GetType().IsPrimitive ? o : serializer(o));
                return "[" + string.Join(",", enumerable) + "]";
            }), null);

            // BuildQuery ran with no serializer, so every value is URL-encoded text. The finished
            // query is sent as the body with no Basic auth.
            return Post(url, query, null, null, encoding);
        }


        public static string Post(string url, object parameters, string basicUsername, string basicPassword,
            Encoding encoding, string contentType = "application/x-www-form-urlencoded", Dictionary<string, string> headerDictionary = null)
        {
            var request = WebRequest.Create(url) as HttpWebRequest;
            // With a username, the Authorization header carries the Base64 of "user:password" in
            // UTF-8. A null password leaves the part after the colon empty.
            if (basicUsername != null)
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(basicUsername + ":" + basicPassword));
            // Extra headers are set through the indexer, so a name that is already present, such
            // as Authorization, is replaced rather than duplicated.
            foreach (var header in headerDictionary ?? new Dictionary<string, string>())
                request.Headers[header.Key] = header.Value;

            var status = request.Send("POST", contentType, parameters);

            try
            {
                using (var response = request.GetResponse())
                using (var dataStream = response.GetResponseStream())
                using (var reader = new StreamReader(dataStream, encoding))
                {
                    return reader.ReadToEnd();

                }
            }
            catch (WebException ex)
            {
                // Only HTTP error statuses are inspected. Connection, timeout and similar failures
                // are rethrown at once.
                if (ex.Status != WebExceptionStatus.ProtocolError)
                    throw;

                using (var response = (HttpWebResponse)ex.Response)
                using (var dataStream = response.GetResponseStream())
                using (var reader = new StreamReader(dataStream, encoding))
                {
                    // 502 and 503 become ServiceNotAvailableException carrying the error body;
                    // other statuses rethrow the original WebException.
                    if (response.StatusCode == HttpStatusCode.ServiceUnavailable ||
                        response.StatusCode == HttpStatusCode.BadGateway)
                        throw new ServiceNotAvailableException(reader.ReadToEnd());

                    throw;
                }
            }
        }

        /// <summary>
        /// Pairs whose key is list_items and whose encoded value is the text null are dropped
        /// before the rest are joined with &amp;.
        /// </summary>
        public static string BuildQuery(Dictionary<string, object> parameters, Func<object, string> serializer)
        {
            // Keys are always URL-encoded. A non-null primitive is written raw only when no
            // serializer is given; any other value is URL-encoded from the serializer's output or
            // from ToString. For {a: 1, b: "x y"} with no serializer, the result is "a=1&b=x+y".
            return string.Join("&",
                parameters.Select(pair =>
                                  new Tuple<string, string>(
                                      HttpUtility.UrlEncode(pair.Key),
                                      pair.Value != null && pair.Value.GetType().IsPrimitive && serializer == null
                                          ? pair.Value.ToString()
                                          : HttpUtility.UrlEncode(serializer == null
                                                                      ? pair.Value.ToString()
                                                                      : serializer(pair.Value)))).Where(tuple =>
                                                                                                        !(tuple.Item1 ==
                                                                                                          "list_items" &&
                                                                                                          tuple.Item2 ==
                                                                                                          "null"))
                    .Select(tuple => tuple.Item1 + "=" + tuple.Item2));
        }
    }
}
