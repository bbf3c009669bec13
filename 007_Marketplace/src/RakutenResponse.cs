using System;
using System.Xml.Linq;
using System.Xml.XPath;
using Draderel.Common.Database.Unicorn;
using Draderel.Utils;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    /// Parses a Rakuten XML response and exposes its URL, result and success value.
    /// </summary>
    public class RakutenResponse : IResponseReader
    {
        #region Instance fileds

        private Uri url;
        private SuccessValue success;
        private Paging paging;
        private XmlResult result;
        private int retryCount;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the official Rakuten API url for this request.
        /// </summary>
        public Uri Url{ get => url;private set => url = value; }

        /// <summary>
        /// Gets the success attribute of the response.
        /// </summary>
        public SuccessValue Success{get => success; private set => success = value;
        }

        /// <summary>
        /// Gets the paging part of the response.
        /// </summary>
        public Paging Paging{get => paging; private set => paging = value;
        }

        /// <summary>
        /// Res the result XElement part of the response. If the 
        /// response is not OK, result is empty.
        /// </summary>
        public XmlResult Result{get => result; private set => result = value;
        }

        #endregion

        #region Implement IResponseReader

        public bool Read(string url, string response)
        {
            // The URL is decoded before parsing. The Uri constructor throws on a relative or
            // malformed string.
            this.url = new Uri(Util.Dencode(url));

            result = new RakutenXmlResult(response);

            // Success comes from the parsed result, not from the HTTP status.
            success = result.Success;

            // It returns true whenever decoding and parsing do not throw.
            return true;
        }

        public bool Error(string url, Exception e)
        {
            return true;
        }

        #endregion
    }
}
