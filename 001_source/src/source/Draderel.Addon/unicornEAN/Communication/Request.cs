/*
 * Sends a signed, form-encoded request to the EAN portal and turns the JSON reply into an Answer.
 * The constructor writes key, URL and method into static fields, so the most recently built
 * Request decides what every instance sends. BuildParameters adds a timestamp, the action and an
 * authKey, then either the plain mpn or a compressed JSON payload with a checksum. Send posts
 * these and sets answerIsValid and serverIsValid. Callers must check both flags, since Send
 * returns null on an unsupported call, a transport error or an unparsable reply.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Draderel.Helpers.ZLibTyr.Core;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Draderel.Addon.Katalogdaten.unicornEAN.Response;
using Draderel.Common.Tools;

namespace Draderel.Addon.Katalogdaten.unicornEAN.Communication
{
    /// <summary>
    /// Klasse, welche die Anfragen an das EanPortal verwaltet.
    /// </summary>
    public class Request
    {
        /// <summary>
        /// Shared by all instances and overwritten by every constructor call.
        /// </summary>
        private static string MD5_ADD;
        private static string URL;
        private static string REQUEST_METHOD = "POST";
        /// <summary>
        /// For POST, both flags are reset to false just before the response is fetched and set to
        /// true once the body has been read. For other methods, they keep their values from an
        /// earlier call.
        /// </summary>
        public bool answerIsValid;
        public bool serverIsValid;

        /// <summary>
        /// Initialisered Schnittstelle des EanPortals.
        /// </summary>
        /// <param name="apikey">seckey aus den Shopeinstellungen.</param>
        public Request(string apikey, string url, string method)
        {
            MD5_ADD = apikey;
            URL = url;
            REQUEST_METHOD = method; // POST empfohlen, GET wird jedoch unterstützt.
        }

        /// <summary>
        /// Erzeugt Daten, welche über das Interface des EanPortal übertragen werden.
        /// </summary>
        /// <param name="action">EanPortal Aktion</param>
        /// <param name="parameterDic">Weiter notwendige Informationen</param>
        /// <returns>Daten als Dictionary</returns>
        private static Dictionary<string, object> BuildParameters(string action, Dictionary<string, string> parameterDic)
        {
            // The timestamp is the tick count as text, so it changes with every call.
            var parameters = new Dictionary<string, object>
            {
                { "timestamp", DateTime.Now.Ticks.ToString() },
                { "action", action } // getAll|getByMPN|getArray|getNEW|getLastUpload
            };

            const string encoding = "ISO-8859-1";            
            // The signature input is the timestamp text followed directly by the API key, encoded
            // as ISO-8859-1.
            byte[] key = Encoding.GetEncoding(encoding).GetBytes((string)parameters["timestamp"] + MD5_ADD);
            MD5 md5 = new MD5CryptoServiceProvider();
            // Base64 of the 16-byte MD5 digest, so authKey is always 24 characters long.
            string authKey = Convert.ToBase64String(md5.ComputeHash(key));
            parameters.Add("authKey", authKey);

            if (parameterDic != null)
            {                
                // getByMPN sends the mpn as a plain field; a dictionary without an "mpn" key
                // throws KeyNotFoundException.
                if (action == "getByMPN")
                {
                    parameters.Add("mpn", parameterDic["mpn"]);
                }
                else
                {
                    // Other actions serialise the dictionary to JSON, pass its bytes through
                    // Crc32.Compress and feed the result to Update, so the checksum covers the
                    // returned bytes.
                    string header = JsonConvert.SerializeObject(parameterDic, Formatting.None);
                    Crc32 crc32 = new Crc32(); 
                    byte[] headerData = Encoding.GetEncoding(encoding).GetBytes(header);
                    headerData = crc32.Compress(headerData);
                    crc32.Update(headerData);
                    parameters.Add("format", headerData);
                    parameters.Add("checksum", crc32.Value);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Sendet Anfrage an das EanPortal.
        /// </summary>
        /// <param name="action">Gewünschte Aktion auf dem EanPortal</param>
        /// <param name="parameterDic">Weitere Daten zu der gewünschten Aktion</param>
        /// <returns>Antwort von dem EanPortal</returns>
        public Answer Send(string action, Dictionary<string, string> parameterDic)
        {
            // Non-HTTPS URLs and any action other than getByMPN return null without changing the
            // flags.
            if (!URL.StartsWith("https://")) return null;
            if (action != "getByMPN") return null;

            try
            {   
                // Aufruf des Webservice vorbereiten
                WebRequest request = WebRequest.Create(URL);
                request.Method = REQUEST_METHOD;
                request.UseDefaultCredentials = true;
                request.Proxy.Credentials = CredentialCache.DefaultCredentials;

                const string encoding = "iso-8859-1";
                if (REQUEST_METHOD == "POST")
                {
                    var parameters = BuildParameters(action, parameterDic);

                    // Daten hinzufügen
                    var s = new StringBuilder();
                    foreach (var parameter in parameters)
                    {
                        // Each value is converted with Convert.ToString and percent-escaped; the
                        // body keeps a trailing "&".
                        s.Append(parameter.Key + "=" + Uri.EscapeDataString(Convert.ToString(parameter.Value)) + "&");
                    }

                    byte[] data = Encoding.GetEncoding(encoding).GetBytes(s.ToString());

                    // Request absenden
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = data.Length;
                    Stream stx = request.GetRequestStream();
                    stx.Write(data, 0, data.Length);
                    stx.Close();
                    // Reset here so that any failure from this point on leaves both flags false
                    // unless the body is read.
                    answerIsValid = false;
                    serverIsValid = false;
                }

                // Response erhalten
                WebResponse response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream);

                // Daten verarbeiten                
                string data_serialized;
                // The finally block closes reader and response even if reading throws.
                try
                {
                    data_serialized = reader.ReadToEnd();
                }
                finally
                {
                    reader.Close();
                    response.Close();
                }

                // Prüfen, ob die Atwort vom EanPortal gültig ist
                answerIsValid = true;
                serverIsValid = true;

                // Response wieder auf ein C#-Dictionary zurückführen
                try
                {
                    var answer = JsonConvert.DeserializeObject<Answer>(data_serialized);
                    return answer;
                }
                catch
                {
                    answerIsValid = false;
                }
            }
            catch (WebException ex)
            {
                // For a POST, both flags are already false here. 401, 504 and non-protocol
                // failures also clear serverIsValid explicitly, while other HTTP statuses leave
                // the flags unchanged.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)ex.Response;
                    switch ((int)httpResponse.StatusCode)
                    {
                        case 401:
                            serverIsValid = false;
                            break;
                        case 504:
                            serverIsValid = false;
                            break;
                    }
                    httpResponse.Close();
                }
                else
                {
                    serverIsValid = false;
                }
            }
            return null;
        }
    }
}
