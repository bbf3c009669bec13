/*
 * Sends HTTP requests through HttpWebRequest and wraps each outcome in ApiResponse, or in
 * ApiResponse<T> when the body is parsed into an entity. The fluent With methods fill the URL
 * template, path, query and header dictionaries; the Request overloads then build the final URL,
 * run the Authenticator, apply the headers, optionally write a body, and read the response.
 * Protocol errors become status-carrying responses, or an ApiResponseException when
 * throwUnauthorized is set; other WebExceptions are rethrown. Request<T>(method, parser) also
 * keeps response bodies in a static list shared by all instances and guarded by cacheLocker, and
 * answers GET requests from it while entries are young enough.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;

namespace Draderel.Utils
{
    public partial class ApiRequest
    {
        public partial class ApiResponse
        {
            /// <summary>
            /// HTTP status code, or 0 when no status was obtained, as with responses built from a
            /// message or from FromException.
            /// </summary>
            public readonly int StatusCode;
            public readonly Option<string> StatusMessage;
            public readonly Option<string> Body;
            public readonly Option<string> Location;

            /// <summary>
            /// Status 0 marks a failure that has only a message; body and location stay null.
            /// </summary>
            public ApiResponse(string message)
            {
                this.StatusCode = 0;
                this.StatusMessage = message;
                this.Body = null;
                this.Location = null;
            }

            public ApiResponse(int code, string message)
            {
                this.StatusCode = code;
                this.StatusMessage = message;
                this.Body = null;
                this.Location = null;
            }

            public ApiResponse(int code, string message, string body)
            {
                this.StatusCode = code;
                this.StatusMessage = message;
                this.Body = body;
                this.Location = null;
            }

            public ApiResponse(int code, string message, string body, string location)
            {
                this.StatusCode = code;
                this.StatusMessage = message;
                this.Body = body;
                this.Location = location;
            }

            public ApiResponse(ApiResponse response)
            {
                this.StatusCode = response.StatusCode;
                this.StatusMessage = response.StatusMessage;
                this.Body = response.Body;
                this.Location = response.Location;
            }

            public static ApiResponse FromException(Exception e)
            {
                return new ApiResponse(e.Message);
            }

            /// <summary>
            /// Builds a full response, including the body, from an HttpWebResponse; the error paths
            /// of Request(method) and Request&lt;T&gt;(method, body, parser) use it so callers
            /// receive the server's error text.
            /// </summary>
            public ApiResponse(HttpWebResponse response)
            {
                this.StatusCode = (int)response.StatusCode;
                this.StatusMessage = response.StatusDescription;
                this.
                    Body = AppUtils.TryCatch<string>(() => {
                        // A null stream yields a null body instead of an exception.
                        Stream dataStream = response.GetResponseStream();
                        if (dataStream == null)
                        {
                            return null;
                        }
                        return new StreamReader(dataStream).ReadToEnd();
                    }).OrDefault(null);
                // WebHeaderCollection returns null when the Location header is absent.
                this.Location = response.Headers[HttpResponseHeader.Location];
            }
        }

        public partial class ApiResponse<T> : ApiResponse
        {
            /// <summary>
            /// Parsed result; Option.Empty on the fallback returns of the Request methods.
            /// </summary>
            public readonly Option<T> Entity;

            public ApiResponse(int code, string message, string body, string location, Option<T> entity)
                : base(code, message, body, location)
            {
                this.Entity = entity;
            }
        }

        /// <summary>
        /// Maximum age in seconds of a cached body; older entries are removed at the start of every
        /// Request&lt;T&gt;(method, parser) call.
        /// </summary>
        public static int CacheLifetimeSeconds {get;}

        public const int TimeoutOriginal = 600000;
        private static int? timeout;
        /// <summary>
        /// Applied to HttpWebRequest.Timeout, which is in milliseconds; until set, this is 600000
        /// ms, ten minutes.
        /// </summary>
        public static int Timeout { get => timeout ?? TimeoutOriginal; set => timeout = value; }

        public const int ParallelConnectionLimitOriginal = 100;
        private static int? parallelConnectionLimit;
        /// <summary>
        /// Until set, the getter yields 100.
        /// </summary>
        public static int ParallelConnectionLimit { get => parallelConnectionLimit ?? 100; set => parallelConnectionLimit = value; }

        public const bool UseNagleAlgorithmOriginal = false;
        private static bool? useNagleAlgorithm;
        /// <summary>
        /// Until set, the getter yields true, not UseNagleAlgorithmOriginal.
        /// </summary>
        public static bool UseNagleAlgorithm { get => useNagleAlgorithm ?? true; set => useNagleAlgorithm = value; }

        public const bool Expect100ContinueOriginal = false;
        private static bool? expect100Continue;
        /// <summary>
        /// Until set, the getter yields true, not Expect100ContinueOriginal.
        /// </summary>
        public static bool Expect100Continue { get => expect100Continue ?? true; set => expect100Continue = value; }

        public string Url { get; private set; }
        public string ContentType { get; private set; }
        public Encoding Encoding { get; private set; }
        /// <summary>
        /// Keys go into the query string as written; only values pass through ParameterSerializer.
        /// </summary>
        public Dictionary<string, object> QueryParameter { get; private set; }
        public Dictionary<string, object> PathParameter { get; private set; }
        public Dictionary<string, object> Header { get; private set; }

        /// <summary>
        /// Turns a parameter value into URL text for both the query string and the path
        /// placeholders.
        /// </summary>
        public Func<object, string> ParameterSerializer { get; set; }
        /// <summary>
        /// Receives the request, the prepared URL, the method and the body, which is empty for
        /// bodiless methods. It runs after the HttpWebRequest is created but before ApplyHeaders.
        /// Headers it adds to Header are therefore sent, while path or query parameters it adds do
        /// not change the target URI.
        /// </summary>
        public Action<ApiRequest, string, string, string> Authenticator { get; private set; }
        public Action<string> Logger { get; private set; }

        /// <summary>
        /// Replaces each "{key}" in Url with its serialized value; for example, "/users/{id}" with
        /// id=42 becomes "/users/42". Placeholders without a matching entry stay as they are.
        /// </summary>
        public string PreparedUrl => PathParameter.Aggregate(Url, ReplacePathParameter);
        /// <summary>
        /// Joins pairs in dictionary order; for example, q="a b" and n=3 give "q=a+b&amp;n=3",
        /// because UrlEncode turns a space into '+'.
        /// </summary>
        public string QueryString => string.Join("&", QueryParameter.Select(SerializePair).Select(pair => pair.Item1 + "=" + pair.Item2));
        /// <summary>
        /// The '?' is added only when at least one query parameter yields non-blank text.
        /// </summary>
        public string PreparedQueryUrl => string.IsNullOrWhiteSpace(QueryString) ? PreparedUrl : PreparedUrl + "?" + QueryString;

        public ApiRequest(string url)
        {
            this.Url = url;
            this.ContentType = "application/json";
            this.Encoding = Encoding.UTF8;
            this.QueryParameter = new Dictionary<string, object>();
            this.PathParameter = new Dictionary<string, object>();
            this.Header = new Dictionary<string, object>();
            // Invariant culture keeps number formats stable across locales, so 1.5 is always
            // written as "1.5" before encoding.
            this.ParameterSerializer = s => HttpUtility.UrlEncode(Convert.ToString(s, System.Globalization.CultureInfo.InvariantCulture));
            this.Authenticator = (request, ul, method, body) => { };
            this.Logger = s => { };
            // Reads TorriLorApp.instance, which must therefore exist before any request is
            // constructed. ApplyHeaders maps this key to request.UserAgent because it matches
            // case-insensitively.
            this.Header.Add("User-agent", "Unicorn " + TorriLorApp.instance.version.ToString());
        }

        public ApiRequest WithContentType(string contentType) { ContentType = contentType; return this; }
        public ApiRequest WithEncoding(Encoding encoding) { Encoding = encoding; return this; }
        /// <summary>
        /// Overwrites an existing key, unlike WithQueryParameters.
        /// </summary>
        public ApiRequest WithQueryParameter(string key, object value) { QueryParameter[key] = value; return this; }

        /// <summary>
        /// Uses Add, so a key that is already present throws ArgumentException.
        /// </summary>
        public ApiRequest WithQueryParameters(Dictionary<string, object> parameters) { foreach (var p in parameters) QueryParameter.Add(p.Key, p.Value); return this; }
        public ApiRequest WithPathParameter(string key, object value) { PathParameter[key] = value; return this; }
        public ApiRequest WithHeader(string key, object value) { Header[key] = value; return this; }
        public ApiRequest WithAuthenticator(Action<ApiRequest, string, string, string> authenticator) { Authenticator = authenticator; return this; }
        public ApiRequest WithLogger(Action<string> logger) { Logger = logger; return this; }

        /// <summary>
        /// Goes through the cached path, so a recent identical GET is answered without a network
        /// call.
        /// </summary>
        public ApiResponse<T> Get<T>(bool throwUnauthorized = false) { return Request<T>("GET", throwUnauthorized); }

        public ApiResponse Delete()
        {
            return Request("DELETE", false);
        }

        /// <summary>
        /// Parses the body as JSON with Newtonsoft; a body that does not match T throws from the
        /// parser.
        /// </summary>
        public ApiResponse<T> Request<T>(string method, bool throwUnauthorized = false)
        {
            T parser(string s) => JsonConvert.DeserializeObject<T>(s);
            return Request<T>(method, parser, throwUnauthorized);
        }

        /// <summary>
        /// Checks the shared cache for GET requests first, then performs the request, parses the
        /// body and stores it in the cache. Non-200 outcomes are returned with an empty entity, or
        /// thrown when throwUnauthorized is set.
        /// </summary>
        public ApiResponse<T> Request<T>(string method, Func<string, T> parser, bool throwUnauthorized = false)
        {
            // The cache key is the hash code of the method plus the full URL with query, so
            // headers and the authenticator do not affect lookups.
            string hash = string.Format("{0} on {1}", method, PreparedQueryUrl).GetHashCode().ToString();
            lock (cacheLocker)
            {
                // Eviction runs under the lock on every call, for any method, before the lookup.
                cache.RemoveAll(co => (DateTime.Now - co.LifeTime).TotalSeconds > CacheLifetimeSeconds);
                // Only GET requests read from the cache, although every successful call stores an
                // entry.
                ApiRequestCacheObjet cacheObject = method == "GET" ? cache.Find(co => co.Hash == hash) : null;
                if (cacheObject != null)
                {
                    // if found in cache
                    T entity = (T)parser(cacheObject.ApiResponse.Body.Get());
                    // A hit reports status 200 with no message or location, and parses the stored
                    // body again, so each caller gets its own entity.
                    return new ApiResponse<T>(200, null, cacheObject.ApiResponse.Body.Get(), null, entity);
                }
            }
            // The URI is fixed here, before the Authenticator runs.
            HttpWebRequest r = (HttpWebRequest)WebRequest.Create(new Uri(PreparedQueryUrl));
            r.Method = method;
            r.KeepAlive = false;
            r.Timeout = Timeout;
            StreamReader reader = null;
            Stream data_stream = null;
            Stream responseStream = null;
            HttpWebRequest request = null;
            ApiResponse response = null;
            try
            {
                Authenticator(this, PreparedQueryUrl, method, "");
                ApplyHeaders(r);
                // HttpWebRequest throws a WebException with ProtocolError status for 4xx and 5xx
                // responses, so only other codes reach the next lines.
                var resp = r.GetResponse();
                HttpWebResponse response_obj = null;
                response_obj = (HttpWebResponse)resp;

                Logger(string.Format("Executed a {0} on {1}", method, PreparedQueryUrl));
                // Holds only the status; the body is read separately below.
                response = GetResponse(response_obj);

                data_stream = resp.GetResponseStream();
                if (data_stream == null)
                {
                    Logger("The response returncd null... this is unexpected");
                }
                else
                {
                    reader = new StreamReader(data_stream);
                    Logger("GetResponse on the request: " + response.StatusCode);
                    string responseFromServer = reader.ReadToEnd();

                    // Parsing happens before caching, so a body that fails to parse throws out of
                    // the method and is never cached.
                    T entity = parser(responseFromServer);
                    int responseCode = response.StatusCode;
                    lock (cacheLocker)
                    {
                        // The entry is stored with status 200 whatever the real code was.
                        cache.Add(new ApiRequestCacheObjet { Hash = hash, LifeTime = DateTime.Now, ApiResponse = new ApiResponse(200, (string)null, responseFromServer) });
                    }
                    // The message is kept only for codes other than 200.
                    return new ApiResponse<T>(responseCode, responseCode == 200 ? null : response_obj.StatusDescription, responseFromServer, null, entity);
                }
            }
            catch (WebException we)
            {
                // Only protocol errors are turned into a response; every other WebException leaves
                // the method.
                if (we.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse errorResponseObject = (HttpWebResponse)we.Response;
                    if (errorResponseObject != null)
                    {
                        Logger("ProtocolError: " + errorResponseObject.StatusDescription);
                        // Built without the body, so the fallback return below carries a null body
                        // on this path.
                        response = new ApiResponse((int)errorResponseObject.StatusCode, errorResponseObject.StatusDescription);
                    }
                }
                else
                {
                    Logger("OtherError: " + we.Status.ToString() + " Response is " + (we.Response == null ? "NULL" : "NOT NULL") + ":" + we.Message);
                    Logger(we.StackTrace);
                    // A response that came with a non-protocol error is wrapped in
                    // ApiResponseException.
                    if (we.Response != null)
                    {
                        throw new ApiResponseException((HttpWebResponse)we.Response);
                    }
                    else
                    {
                        throw we;
                    }
                }
            }
            finally
            {
                if (responseStream != null)
                {
                    responseStream.Close();
                }

                if (data_stream != null)
                {
                    data_stream.Close();
                }
                if (response != null && response.StatusCode == 0)
                {
                    Logger("Request has no responsecode... something went wrong");
                }
                // This runs even after the return in the try block. With throwUnauthorized, any
                // code other than 200, including a success such as 201, throws and discards the
                // pending return value.
                if (response != null && response.StatusCode != 0 && response.StatusCode != (int)HttpStatusCode.OK)
                {
                    if (throwUnauthorized)
                    {
                        throw new ApiResponseException(response);
                    }
                    else
                    {
                        Logger("WebRequest statuscode was not 200 AKA OK");
                    }
                }
            }
            // Reached after a protocol error or a null response stream; the entity is always empty
            // here.
            return new ApiResponse<T>(response?.StatusCode ?? 0, response?.StatusMessage?.OrDefault(null), response?.Body?.OrDefault(null), null, Option.Empty); //For some reason things did not go as planned.
        }

        /// <summary>
        /// Same flow as the generic version, but with no parsing and no cache.
        /// </summary>
        public ApiResponse Request(string method, bool throwUnauthorized = false)
        {
            HttpWebRequest r = (HttpWebRequest)WebRequest.Create(new Uri(PreparedQueryUrl));
            r.Method = method;
            r.KeepAlive = false;
            r.Timeout = Timeout;
            StreamReader reader = null;
            Stream data_stream = null;
            Stream responseStream = null;
            HttpWebRequest request = null;
            ApiResponse response = null;
            try
            {
                Authenticator(this, PreparedQueryUrl, method, "");
                ApplyHeaders(r);
                var resp = r.GetResponse();
                HttpWebResponse response_obj = (HttpWebResponse)resp;

                Logger(string.Format("Executed a {0} on {1}", method, PreparedQueryUrl));
                response = GetResponse(response_obj);

                data_stream = resp.GetResponseStream();
                if (data_stream == null)
                {
                    Logger("The response returncd null... this is unexpected");
                }
                else
                {
                    reader = new StreamReader(data_stream);
                    Logger("GetResponse on the request: " + response.StatusCode);
                    string responseFromServer = reader.ReadToEnd();

                    return new ApiResponse(response.StatusCode, response.StatusCode == 200 ? null : response_obj.StatusDescription, responseFromServer, null);
                }
            }
            catch (WebException we)
            {
                if (we.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse errorResponseObject = (HttpWebResponse)we.Response;
                    if (errorResponseObject != null)
                    {
                        Logger("ProtocolError: " + errorResponseObject.StatusDescription);
                        // Unlike the generic version, this keeps the server's error body.
                        response = new ApiResponse(errorResponseObject);
                    }
                }
                else
                {
                    Logger("OtherError: " + we.Status.ToString() + " Response is " + (we.Response == null ? "NULL" : "NOT NULL") + ":" + we.Message);
                    Logger(we.StackTrace);
                    if (we.Response != null)
                    {
                        throw new ApiResponseException((HttpWebResponse)we.Response);
                    }
                    else
                    {
                        throw we;
                    }
                }
            }
            finally
            {
                if (responseStream != null)
                {
                    responseStream.Close();
                }

                if (data_stream != null)
                {
                    data_stream.Close();
                }
                if (response != null && response.StatusCode == 0)
                {
                    Logger("Request has no responsecode... something went wrong");
                }
                if (response != null && response.StatusCode != 0 && response.StatusCode != (int)HttpStatusCode.OK)
                {
                    if (throwUnauthorized)
                    {
                        throw new ApiResponseException(response);
                    }
                    else
                    {
                        Logger("WebRequest statuscode was not 200 AKA OK");
                    }
                }
            }
            // Returns the protocol-error response when there is one, otherwise a status-0
            // response.
            return response ?? new ApiResponse(0, null, null, null); //For some reason things did not go as planned.
        }

        /// <summary>
        /// Sends a POST with no body through the caching overload; the stored entry is never read
        /// back, because only GET lookups happen.
        /// </summary>
        public ApiResponse<T> Post<T>()
        {
            return Request<T>("POST");
        }

        /// <summary>
        /// Serializes obj to JSON and returns the raw response text as the entity.
        /// </summary>
        public ApiResponse<string> Post(object obj) { return Request<string>("POST", JsonConvert.SerializeObject(obj), s => s); }

        public ApiResponse<string> Patch(object obj) { return Request<string>("PATCH", JsonConvert.SerializeObject(obj), s => s); }

        /// <summary>
        /// Writes body with ContentType and Encoding, then parses the response. It has no
        /// throwUnauthorized and no cache; non-200 outcomes come back through the fallback return.
        /// </summary>
        public ApiResponse<T> Request<T>(string method, string body, Func<string, T> parser)
        {
            HttpWebRequest r = (HttpWebRequest)WebRequest.Create(new Uri(PreparedQueryUrl));
            r.Method = method;
            r.KeepAlive = false;
            r.Timeout = Timeout;
            StreamReader reader = null;
            Stream data_stream = null;
            Stream responseStream = null;
            HttpWebRequest request = null;
            ApiResponse response = null;
            try
            {
                Authenticator(this, PreparedQueryUrl, method, body);
                ApplyHeaders(r);
                r.ContentType = this.ContentType;

                // ContentLength counts encoded bytes, not characters; for example, "é" is one char
                // but two UTF-8 bytes.
                byte[] byteArray = this.Encoding.GetBytes(body);
                r.ContentLength = byteArray.Length;
                // ContentLength must be set before the request stream is opened.
                Stream dataStream2 = r.GetRequestStream();
                dataStream2.Write(byteArray, 0, byteArray.Length);
                dataStream2.Close();

                var resp = r.GetResponse();
                HttpWebResponse response_obj = null;
                response_obj = (HttpWebResponse)resp;

                Logger(string.Format("Executed a {0} on {1}", method, PreparedQueryUrl));
                response = GetResponse(response_obj);

                data_stream = resp.GetResponseStream();
                if (data_stream == null)
                {
                    Logger("The response returncd null... this is unexpected");
                }
                else
                {
                    reader = new StreamReader(data_stream);
                    Logger("GetResponse on the request: " + response.StatusCode);
                    string responseFromServer = reader.ReadToEnd();

                    T entity = parser(responseFromServer);
                    int responseCode = response.StatusCode;
                    return new ApiResponse<T>(responseCode, responseCode == 200 ? null : response_obj.StatusDescription, responseFromServer, null, entity);
                }
            }
            catch (WebException we)
            {
                if (we.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse errorResponseObject = (HttpWebResponse)we.Response;
                    if (errorResponseObject != null)
                    {
                        Logger("ProtocolError: " + errorResponseObject.StatusDescription);
                        // Keeps the server's error body; the status message is dropped in the
                        // fallback return.
                        response = new ApiResponse(errorResponseObject);
                    }
                }
                else
                {
                    Logger("OtherError: " + we.Status.ToString() + " Response is " + (we.Response == null ? "NULL" : "NOT NULL") + ":" + we.Message);
                    Logger(we.StackTrace);
                    if (we.Response != null)
                    {
                        throw new ApiResponseException((HttpWebResponse)we.Response);
                    }
                    else
                    {
                        throw we;
                    }
                }
            }
            finally
            {
                if (responseStream != null)
                {
                    responseStream.Close();
                }

                if (data_stream != null)
                {
                    data_stream.Close();
                }
                // No status check follows here, so this overload never throws for a non-200
                // response.
                if (response != null && response.StatusCode == 0)
                {
                    Logger("Request has no responsecode... something went wrong");
                }
            }
            // The status and the error body survive, but the message is always null here.
            return new ApiResponse<T>(response?.StatusCode ?? 0, null, response?.Body?.OrDefault(null), null, Option.Empty); //For some reason things did not go as planned.
        }

        /// <summary>
        /// Bodied request that disposes its streams and response through using blocks, returning
        /// the protocol-error response directly instead of deciding in a finally block.
        /// </summary>
        public ApiResponse Request(string method, string body, bool throwUnauthorized = false)
        {
            HttpWebRequest r = (HttpWebRequest)WebRequest.Create(new Uri(PreparedQueryUrl));
            r.Method = method;
            r.KeepAlive = false;
            r.Timeout = Timeout;
            try
            {
                Authenticator(this, PreparedQueryUrl, method, body);
                ApplyHeaders(r);
                r.ContentType = this.ContentType;

                byte[] byteArray = this.Encoding.GetBytes(body);
                r.ContentLength = byteArray.Length;
                using (Stream dataStream = r.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    dataStream.Close();
                }

                using (var resp = r.GetResponse())
                {
                    HttpWebResponse response_obj = (HttpWebResponse)resp;

                    Logger(string.Format("Executed a {0} on {1}", method, PreparedQueryUrl));
                    ApiResponse response = GetResponse(response_obj);

                    using (Stream data_stream = resp.GetResponseStream())
                    {
                        if (data_stream == null)
                        {
                            Logger("The response returncd null... this is unexpected");
                        }
                        else
                        {
                            using (StreamReader reader = new StreamReader(data_stream))
                            {
                                Logger("GetResponse on the request: " + response.StatusCode);
                                string responseFromServer = reader.ReadToEnd();

                                // The message is kept only for codes other than 200.
                                return new ApiResponse(response.StatusCode, response.StatusCode == 200 ? null : response_obj.StatusDescription, responseFromServer, null);
                            }
                        }
                    }
                }
            }
            catch (WebException we)
            {
                if (we.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse errorResponseObject = (HttpWebResponse)we.Response;
                    ApiResponse response;
                    if (errorResponseObject != null)
                    {
                        Logger("ProtocolError: " + errorResponseObject.StatusDescription);
                        // Built without the body, so the caller gets only the status and
                        // description.
                        response = new ApiResponse((int)errorResponseObject.StatusCode, errorResponseObject.StatusDescription);
                        if (throwUnauthorized)
                        {
                            throw new ApiResponseException(response);
                        }
                        return response;
                    }
                }
                else
                {
                    Logger("OtherError: " + we.Status.ToString() + " Response is " + (we.Response == null ? "NULL" : "NOT NULL") + ":" + we.Message);
                    Logger(we.StackTrace);
                    if (we.Response != null)
                    {
                        throw new ApiResponseException((HttpWebResponse)we.Response);
                    }
                    else
                    {
                        throw we;
                    }
                }
            }
            // Reached when the response stream is null or a protocol error has no response; status
            // 0 is reported even if a real code was received.
            return new ApiResponse(0, null, null, null); //For some reason things did not go as planned.
        }

        /// <summary>
        /// Builds a status-only response; the callers read the body afterwards.
        /// </summary>
        private ApiResponse GetResponse(WebResponse resp)
        {
            HttpWebResponse response = (HttpWebResponse)resp;
            return new ApiResponse((int)response.StatusCode, response.StatusDescription);
        }

        /// <summary>
        /// HttpWebRequest throws when restricted headers such as User-Agent and Accept are set
        /// through Headers, so these two go through their dedicated properties.
        /// </summary>
        private void ApplyHeaders(HttpWebRequest request)
        {
            foreach (KeyValuePair<string, object> header in Header)
            {
                string value = Convert.ToString(header.Value, System.Globalization.CultureInfo.InvariantCulture);
                // The comparison ignores case, so the constructor's "User-agent" key also matches
                // here.
                if (string.Equals(header.Key, "User-Agent", StringComparison.OrdinalIgnoreCase))
                {
                    request.UserAgent = value;
                }
                else if (string.Equals(header.Key, "Accept", StringComparison.OrdinalIgnoreCase))
                {
                    request.Accept = value;
                }
                else
                {
                    // Values are converted with the invariant culture and replace any earlier
                    // value for the same key.
                    request.Headers[header.Key] = value;
                }
            }
        }

        /// <summary>
        /// Only the value is serialized; the key is returned unchanged.
        /// </summary>
        private Tuple<string, string> SerializePair(KeyValuePair<string, object> pair)
        {
            return new Tuple<string, string>(pair.Key, ParameterSerializer(pair.Value));
        }

        /// <summary>
        /// Aggregate passes the URL through this once per path parameter, replacing every
        /// occurrence of that placeholder.
        /// </summary>
        private string ReplacePathParameter(string current, KeyValuePair<string, object> keyValuePair)
        {
            return current.Replace("{" + keyValuePair.Key + "}", ParameterSerializer(keyValuePair.Value));
        }

        /// <summary>
        /// Guards every read and write of cache; all threads and instances share it.
        /// </summary>
        public static object cacheLocker = new object();
        /// <summary>
        /// Each entry holds the key hash, the time it was stored and a status-200 response with the
        /// raw body.
        /// </summary>
        public static List<ApiRequestCacheObjet> cache = new List<ApiRequestCacheObjet>();
    }
}
