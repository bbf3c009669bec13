using System.Text.RegularExpressions;

namespace Draderel.Marketplace.MeinPaket.Specifications.Validation
{
    /// <summary>
    ///     Reads MeinPaket's error codes.
    /// </summary>
    public static class ErrorHandling
    {
        /// <summary>The number in an error code such as <c>PRODUCT.1002</c> or <c>1002: text</c>; "0" when it holds none.</summary>
        public static string ErrorCodeMessageToShortMessage(string errorCode)
        {
            Match number = Regex.Match(errorCode ?? string.Empty, "[0-9]+");
            return number.Success ? number.Value : "0";
        }
    }
}
