using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace Draderel.Utils
{
    /// <summary>
    ///     The fluent side of the request: a path below the base url, query parameters, headers, and the answer read as
    ///     status and body.
    /// </summary>
    public partial class ApiRequest
    {
        /// <summary>How <see cref="Post{T}(Options, ApiRequest, Action{T}, Action{Exception})"/> hands a request on.</summary>
        public enum Options
        {
            SFTP,
        }

        /// <summary>The stream a file upload sends (<see cref="SetStream"/>).</summary>
        public Stream Stream { get; private set; }

        public long StreamSize { get; private set; }

        /// <summary>The request for the path below the url.</summary>
        public ApiRequest Request(string path)
        {
            Url = Url.TrimEnd('/') + "/" + path.TrimStart('/');
            return this;
        }

        public ApiRequest Query(string key, object value)
        {
            return WithQueryParameter(key, value);
        }

        /// <summary>Query parameters given as text: <c>key=value&amp;key2=value2</c>.</summary>
        public ApiRequest Params(string parameters)
        {
            foreach (string pair in parameters.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                if (equals <= 0)
                {
                    throw new ArgumentException("Not a parameter: " + pair);
                }
                QueryParameter[pair.Substring(0, equals)] = pair.Substring(equals + 1);
            }
            return this;
        }

        public ApiRequest SetHeader(string key, object value)
        {
            return WithHeader(key, value);
        }

        public ApiRequest Accept(string contentType)
        {
            return WithHeader("Accept", contentType);
        }

        public ApiRequest SetStream(Stream stream, long size)
        {
            Stream = stream;
            StreamSize = size;
            return this;
        }

        public ApiResponse Get()
        {
            return Request("GET", false);
        }

        /// <summary>Whether the text is a JSON object or array.</summary>
        public static bool CheckIfJson(string text)
        {
            string trimmed = (text ?? string.Empty).Trim();
            if (!(trimmed.StartsWith("{") && trimmed.EndsWith("}")) && !(trimmed.StartsWith("[") && trimmed.EndsWith("]")))
            {
                return false;
            }
            try
            {
                JToken.Parse(trimmed);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The first of the values a text holds (EANs, manufacturer numbers); null when it holds none.</summary>
        public static string FirstOfMultiple(string values)
        {
            return values.SplitMultiple().FirstOrDefault();
        }

        /// <summary>
        ///     Hands the request's stream on the way the option names. No SFTP server belongs to this installation: the
        ///     upload is refused through <paramref name="onError"/>.
        /// </summary>
        public static void Post<T>(Options option, ApiRequest request, Action<T> onSuccess, Action<Exception> onError)
        {
            onError(new NotSupportedException(option + " upload of " + request.Url + ": no " + option + " server is set up"));
        }

        /// <summary>An answer as status and body.</summary>
        public class ApiResult
        {
            public ApiResult(ApiResponse response)
            {
                StatusCode = (HttpStatusCode)response.StatusCode;
                Body = response.Body?.OrDefault(null);
            }

            public HttpStatusCode StatusCode { get; }

            public string Body { get; }
        }

        /// <summary>An answer as status, body and the entity read from it.</summary>
        public class ApiResult<T> : ApiResult
        {
            public ApiResult(ApiResponse<T> response)
                : base(response)
            {
                Value = response.Entity == null ? default(T) : response.Entity.OrDefault(default(T));
            }

            public T Value { get; }
        }

        public partial class ApiResponse
        {
            /// <summary>An answer of the code given (0: none came, <see cref="IsDefined"/>), with the message's reason.</summary>
            public ApiResponse(int code, HttpResponseMessage message, string body = null)
            {
                this.StatusCode = code;
                this.StatusMessage = message.ReasonPhrase;
                this.Body = body;
                this.Location = null;
            }

            public ApiResult Value => new ApiResult(this);

            /// <summary>Whether an answer came.</summary>
            public bool IsDefined()
            {
                return StatusCode != 0;
            }
        }

        public partial class ApiResponse<T>
        {
            public new ApiResult<T> Value => new ApiResult<T>(this);
        }
    }
}
