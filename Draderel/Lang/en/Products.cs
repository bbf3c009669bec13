/*
 * Holds the English message texts of a product upload as constants, several of them composite
 * format strings whose numbered placeholders are filled by composite formatting such as
 * string.Format.
 */
namespace Draderel.Lang.en
{
    /// <summary>
    ///     The English texts of a product upload to MeinPaket.
    /// </summary>
    public static class Products
    {
        /// <summary>
        /// Being const, each value is copied into every assembly that reads it when that assembly
        /// is compiled, so a changed text shows only after those callers are rebuilt.
        /// </summary>
        public const string UploadStart = "Upload starts";
        public const string UploadNextRestArtikel = "Upload of the remaining articles";
        public const string UploadEnd = "Upload finished";
        public const string UploadSucess = "Uploaded: {0}";
        public const string UploadResult = "Result of the upload: {0}";
        public const string RequestSend = "Request {0} sent";
        /// <summary>
        /// These four need three arguments each; string.Format throws a FormatException when a call
        /// passes fewer.
        /// </summary>
        public const string EvaluationError = "Error: {0} ({1}, code {2})";
        public const string EvaluationErrorDel = "Error on delete: {0} ({1}, code {2})";
        public const string EvaluationWarning = "Warning: {0} ({1}, code {2})";
        public const string EvaluationNotice = "Notice: {0} ({1}, code {2})";
        public const string EvaluationErrorHappened = "The upload had errors.";
        public const string EvaluationErrorRetry = "Some {0} were not uploaded; they will be uploaded again.";
        public const string ProductPlural = "products";
        public const string ProductCategories = "product categories";
    }
}
