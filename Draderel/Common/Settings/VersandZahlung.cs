namespace Draderel.Common.Settings
{
    /// <summary>
    ///     A payment type as a marketplace names it, for one way of shipping.
    /// </summary>
    public class VersandZahlung
    {
        /// <summary>The marketplace's payment methods, separated by commas.</summary>
        public string ZahlungsartenDuMarktplatz { get; set; }

        public string ThinkName { get; set; } = string.Empty;
    }
}
