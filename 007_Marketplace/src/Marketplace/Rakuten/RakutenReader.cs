/*
 * Handles Rakuten HTTP replies for a caller that retries when false is returned. Read deserializes
 * a successful body into Result. Error reads the failed body or exception message, then retries
 * after a one-minute pause, raises a ConnectorError, or rethrows.
 */
using System;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Rakuten;
using Draderel.Utils;
using System.Web;
using System.Net;
using System.Collections.Generic;

namespace Draderel.Marketplace.Rakuten {
    public class RakutenReader : IResponseReader {
        public RakutenResult Result { get; private set; }
        /// <summary>
        /// Both retry branches share this counter on the instance. Values 0 to 4 allow a retry, so
        /// the sixth matching error throws.
        /// </summary>
        private int retryCount = 0;
        public bool Read(string url, string response) {
            this.Result = Newtonsoft.Json.JsonConvert.DeserializeObject<RakutenResultWrapper>(response).Result;
            return true; //stop retry
        }
        public bool Error(string url, Exception e) {
            String response;
            WebException webException = e as WebException;
            // Only an HTTP error with a response body is read. Any other failure falls back to the
            // exception message, so the checks below test either text.
            HttpWebResponse webResponse = webException == null ? null : webException.Response as HttpWebResponse;
            if (webResponse != null && webResponse.GetResponseStream() != null) {
                using (var stream = webResponse.GetResponseStream()) {
                    using (var reader = new System.IO.StreamReader(stream)) {
                        response = reader.ReadToEnd();
                    }
                }
            } else {
                response = e.Message;
            }
            // These are substring checks, so the digits match anywhere in the text.
            if (response.Contains("822")) {
                if (this.retryCount++ < 5) {
                    System.Threading.Thread.Sleep(1000 * 60);
                    return false; //do retry
                } else {
                    throw new ConnectorError(StringUtil.RemoveBlockSeparators(Language.Lookup("ConnectorError.Timeout")));
                }
            } else if (response.Contains("821")) {
                if (this.retryCount++ < 5) {
                    System.Threading.Thread.Sleep(1000 * 60);
                    return false; //do retry
                } else {
                    throw new ConnectorError(StringUtil.RemoveBlockSeparators(Language.Lookup("ConnectorError.TooManyRequests")));
                }
            } else {
                try {
                    RakutenResultWrapper rakutenResultWrapper = Newtonsoft.Json.JsonConvert.DeserializeObject<RakutenResultWrapper>(response);
                    List<RakutenError> errors = rakutenResultWrapper.Result.Errors;
                    foreach (RakutenError error in errors) {
                        // Code 26 errors are skipped, and the first error with any other code
                        // retries. An empty list falls through to the check below.
                        if (error.Code == 26) continue;
                        return false;
                    }
                    // If no other code was found, exactly one item error retries. Zero or several
                    // become one ConnectorError holding the serialized list.
                    if (rakutenResultWrapper.Result.ToItemErrors((RakutenConnector)Settings.Instance.Connector).Count == 1) return false;
                    throw new ConnectorError(StringUtil.RemoveBlockSeparators(rakutenResultWrapper.Result.ToItemErrors((RakutenConnector)Settings.Instance.Connector).XMLSerialize()));
                } catch (ConnectorError) {
                    throw;
                } catch {
                    throw e;
                }
            }
        }

        /// <summary>
        /// True when any error has code 821 or 822. False for an empty list.
        /// </summary>
        public static bool RetryError(RakutenResult Result) {
            foreach (RakutenError error in Result.Errors) {
                if (error.Code == 821) return true;
                if (error.Code == 822) return true;
            }
            return false;
        }
    }
}
