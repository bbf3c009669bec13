/*
 * Fixed German messages for the MeinPaket product upload. Several of them are composite format
 * strings whose numbered placeholders the caller fills through string.Format.
 */
namespace Draderel.Lang.de
{
    /// <summary>
    ///     The German texts of a product upload to MeinPaket.
    /// </summary>
    public static class Products
    {
        public const string UploadStart = "Übertragung beginnt";
        public const string UploadNextRestArtikel = "Übertragung der übrigen Artikel";
        public const string UploadEnd = "Übertragung beendet";
        public const string UploadSucess = "Übertragen: {0}";
        public const string UploadResult = "Ergebnis der Übertragung: {0}";
        public const string RequestSend = "Anfrage {0} gesendet";
        /// <summary>
        /// This message and the three below it each need three arguments in order. string.Format
        /// throws FormatException when fewer are passed.
        /// </summary>
        public const string EvaluationError = "Fehler: {0} ({1}, Code {2})";
        public const string EvaluationErrorDel = "Fehler beim Löschen: {0} ({1}, Code {2})";
        public const string EvaluationWarning = "Warnung: {0} ({1}, Code {2})";
        public const string EvaluationNotice = "Hinweis: {0} ({1}, Code {2})";
        public const string EvaluationErrorHappened = "Bei der Übertragung sind Fehler aufgetreten.";
        public const string EvaluationErrorRetry = "Einige {0} wurden nicht übertragen; sie werden erneut übertragen.";
        /// <summary>
        /// ProductPlural and ProductCategories are plain nouns with no placeholders.
        /// </summary>
        public const string ProductPlural = "Produkte";
        public const string ProductCategories = "Produktkategorien";
    }
}
