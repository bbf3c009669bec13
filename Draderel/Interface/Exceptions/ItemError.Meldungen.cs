namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     Errors made from a known <see cref="ErrorMessage"/> or an <see cref="ErrorCode"/>, as the marketplace connectors
    ///     report them.
    /// </summary>
    public partial class ItemError
    {
        public ItemError(ErrorCode code, string message)
            : this(code.ToString(), message, false)
        {
        }

        /// <summary>The reason as text.</summary>
        public string GrundText => message;

        /// <summary>The reason as its short code.</summary>
        public string GrundKuerzel => Code;

        /// <summary>The known error, for the article.</summary>
        public static ItemError New(Interface.Artikel artikel, ErrorMessage errorMessage)
        {
            string nummer = artikel?.Artikelnummer;
            return new ItemError(errorMessage.Code, string.IsNullOrEmpty(nummer) ? errorMessage.Text : nummer + ": " + errorMessage.Text, false);
        }

        public static ItemError NewServerOffline()
        {
            return new ItemError(ErrorMessage.ServerOffline.Code, ErrorMessage.ServerOffline.Text, false);
        }
    }
}
