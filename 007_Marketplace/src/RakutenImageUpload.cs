/*
 * Uploads one article image to Rakuten and turns a failed upload into a stored image-error record.
 * OnCreate must run first: it loads the shop settings and builds the Basic auth key that the
 * header stream needs. The two stream builders produce a raw HTTP header block and a multipart
 * body with the file base64-encoded. Write tracks how many bytes have been sent, and Finish parses
 * the JSON reply from netStream. Any remaining error, or any exception passed to HandleExeption,
 * goes through HandleError, which logs it to the database and returns a FinishTask.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Diagnostic;
using Draderel.Common.Queue;
using Draderel.Common.Settings.Shops;
using Draderel.Common.Upload;
using Draderel.Interface;
using Draderel.Utils;
using Draderel.Marketplace.Properties;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    /// Implements image upload for Rakuten shop.
    /// </summary>
    public class RakutenImageUpload : LinkedUploadTask
    {
        #region Instance fields

        private readonly UShop shop;
        private string apiKey; // License Key + ":" + Service Secret STring
        private readonly ResultTask<ArtikelBild> task;
        private readonly ArtikelBild artikelBild;
        /// <summary>
        /// Running total of request bytes reported through Write; HandleError also stores it as the
        /// body size of the error record.
        /// </summary>
        private int count; // number of size in bytes writted to request stream
        private readonly int retry; // number of retries this task
        private readonly Dictionary<string, object> parameters;

        private Stream outStream; // request stream
        private Stream netStream; // response stream

        /// <summary>
        /// Copied from the static counter and then incremented, so the first task gets 0 and the
        /// next gets 1; it appears in the error description as "RakutenImageUpload@" plus this ID.
        /// </summary>
        private readonly int taskID; // unique ID of this task
        private static int taskCount; // increment ID for each instance
        private RakutenShopSettings settings;
        /// <summary>
        /// When it has no value, HandleError records a duration of 0 seconds.
        /// </summary>
        private DateTime? start;
        #endregion

        #region Upload strategy

        private bool hostInPath = true;

        public bool HostInPath
        {
            get => true;
            set { }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RakutenImageUpload"/> class.
        /// Creates a new upload task.
        /// </summary>
        /// <param name="shop">Shop for this upload</param>
        /// <param name="artikel">Article the image belongs to</param>
        /// <param name="task">A task containing arguments</param>
        /// <param name="retry">Number of retries</param>
        /// <param name="parameters"></param>
        public RakutenImageUpload(UShop shop, Artikel artikel, ResultTask<ArtikelBild> task, int retry, Dictionary<string, object> parameters)
        {
            this.shop = shop;
            this.task = task;
            this.retry = retry;
            this.parameters = parameters;
            // The image is the first task argument, so the task must carry at least one argument.
            artikelBild = task.Arguments[0];
            taskID = taskCount++;
        }

        #endregion

        #region Implement IUploadTask

        public override void OnCreate()
        {
            // read and validate settings
            try
            {
                // Settings are looked up by shop ID; a failure is rethrown with the shop user in
                // the message and the original exception kept as the inner exception.
                settings = new RakutenShopSettings(shop.uID);
            }
            catch ( Exception e )
            {
                var message = "invalid shop settings: " + shop.user + ": " + e.Message;
                throw new Exception(message, e);
            }

            // create API key
            var key = Encoding.ASCII.GetBytes(settings.LicenseKey + ":" + settings.ServiceSecret);
            // Basic auth value is base64 of "license:secret" in ASCII; for example, license "L"
            // and secret "S" give "L:S", which encodes to "TDpT".
            apiKey = Convert.ToBase64String(key);
        }

        public override void Dispose()
        {
        }

        #endregion

        #region Step 1 : Controll GET request

        /// <summary>
        /// Creates request header.
        /// </summary>
        /// <param name="method">HTTP method</param>
        /// <param name="contentLength">length of body in bytes</param>
        /// <param name="boundary">multipart/form-data-boundary string</param>
        /// <param name="basicAuth">HTTP Basic Authorization string</param>
        /// <returns>stream with content</returns>
        private Stream CreateHeaderStream(string method, long contentLength, string boundary, string basicAuth)
        {
            var buffer = new MemoryStream();
            var headers = new StringBuilder();
            // Each header line ends in CRLF, and the empty line after User-Agent ends the header
            // block, so the order of these appends shapes the request.
            headers.Append("Authorization: Basic " + basicAuth + "\r\n");
            headers.Append("Content-Type: multipart/form-data; boundary=" + boundary + "\r\n");
            // The caller must pass the body's byte length, since nothing here measures it.
            headers.Append($"Content-Length: {contentLength}\r\n");
            headers.Append("Host: api.rms.rakuten.co.jp\r\n");
            headers.Append("User-Agent: Draderel\r\n\r\n");
            // ASCII encoding turns any non-ASCII character in the header values into '?'.
            var data = Encoding.ASCII.GetBytes(headers.ToString());
            buffer.Write(data, 0, data.Length);
            // The MemoryStream's position is at the end after writing, so a reader must rewind it
            // before copying from it.
            return buffer;
        }

        /// <summary>
        /// Builds a single-part multipart/form-data body in which the file content is sent as
        /// base64 text under the given field name and filename.
        /// </summary>
        private Stream CreateBodyStream(string boundary, string name, string fileName, string fileMime, Stream file)
        {
            // encode the file data
            string data = file.EncodeBase64();

            var sb = new StringBuilder();

            sb.Append($"--{boundary}\r\n");
            sb.Append($"Content-Disposition: form-data; name=\"{name}\"; filename=\"{fileName}\"\r\n");
            sb.Append($"Content-Type: {fileMime}\r\n\r\n");
            // The boundary followed by "--" closes the multipart body; there is no CRLF after it.
            sb.Append($"{data}\r\n--{boundary}--");
            return new MemoryStream(Encoding.ASCII.GetBytes(sb.ToString()));
        }

        #endregion

        #region Step 2 : Create request body write to server

        public override bool Write(int bytes)
        {
            count += bytes;
            // Maps sent bytes onto the range 0 to 50; for example, 500 of 1000 bytes gives 25.
            // This needs outStream to be set and non-empty.
            Progress = (float) count / outStream.Length * 50.0f;
            return true;
        }

        private void ChangeHostInPath(string problem)
        {
        }

        private static RakutenResultWrapper Read(Stream from)
        {
            try
            {
                using (var reader = new StreamReader(from, Encoding.UTF8))
                {
                    // The whole response is read as UTF-8 before it is parsed.
                    return TryParse(reader.ReadToEnd());
                }
            }
            catch (Exception e)
            {
                // Any read or parse failure is reported and then becomes null, which Finish turns
                // into "Cannot read response".
                ReportException.CreateMessage("Rakuten image", "upload", e).Send();
                return null;
            }
        }

        private static RakutenResultWrapper TryParse(string text)
        {
            // it seems to ommit non printable characters
            text = Regex.Replace(text, @"[^\u0020-\u007F]+", string.Empty);
            // The regex strips every character outside 0x20 to 0x7F, including CR, LF, tabs and
            // all non-ASCII text, before the JSON is deserialized.
            return JsonHelper.Deserlialize<RakutenResultWrapper>(text);
        }

        #endregion

        #region Step 3 : Read result from server

        public override IUploadTask Finish()
        {
            var res = Read(netStream);
            if (res == null)
                throw new Exception("Cannot read response");
            if (res.result == null)
                throw new Exception("Invalid response format");
            // A response whose result has no errors list counts as success.
            if (res.result.errors == null)
                return this; // OK
            // errors handling
            var result = res.result;
            // change host deactivate image upload
            var errors = result.errors.Where(error => error.messageId != "AUTH03").ToList();

            // After AUTH03 errors are dropped, an empty list also counts as success; for example,
            // a reply with only an AUTH03 error returns this task.
            if (errors.Any() == false)
            {
                return this;
            }

            // The remaining error messages are joined with newlines into one exception message for
            // the error record.
            var e = new Exception("Result contains errors: " + string.Join("\n", errors.Select(error => error.message)));

            return HandleError(e);
        }

        #endregion

        #region Helper

        public override IUploadTask HandleExeption(Exception e)
        {
            return HandleError(e);
        }

        /// <summary>
        /// Stores an image-error record and returns a FinishTask whose first delegate gives Success
        /// and whose second checks whether any returned error has a null messageId.
        /// </summary>
        private IUploadTask HandleError(Exception e)
        {
            // Gives result an empty error list until CreateImageError replaces it inside the
            // database callback.
            var result = new RakutenResult {errors = new List<RakutenError>()};

            using (var connector = new DatabaseConnector(shop.uID))
            {
                connector.Unicorn(unicorn =>
                {
                    // Elapsed seconds since start; the value is truncated to a whole number when
                    // it is stored.
                    var time = start.HasValue ? (DateTime.Now - start.Value).TotalSeconds : 0;
                    // The parameters dictionary must contain id, filename, extension, sha1sum and
                    // target, because a missing key makes the indexer throw.
                    result = RakutenImageUtils.CreateImageError(unicorn, then => then.New(out var uImageError)
                        .set_id(parameters["id"])
                        .set_filename(parameters["filename"])
                        .set_extension(parameters["extension"])
                        .set_sha1sum(parameters["sha1sum"])
                        .set_target(parameters["target"])
                        .set_description("RakutenImageUpload@" + taskID)
                        .set_error(e.Message)
                        .set_retry(retry)
                        .set_shop(artikelBild.shopdaten_id)  // not wrong: ts_artikel.shopdaten_id == ts_shop.pid
                        .set_url(settings.WebDAV)
                        .set_headersize(0)
                        .set_bodysize(count)
                        .set_duration((int) time));
                });
            }

            // reschedule and reenable this task.
            return new FinishTask(() => Success.Success, () => result.errors.Exists(error => error.messageId == null));
        }

        #endregion
    }
}
