namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A request a shop's marketplace took to carry out later (an upload to MeinPaket's asynchronous interface), by
    ///     the id the marketplace answered with (tPlattformExport).
    /// </summary>
    public class PlattformExport
    {
        /// <summary>The id the marketplace gave the request, by which its state is asked for.</summary>
        public string PlattformExportRequestID { get; set; }
    }
}
