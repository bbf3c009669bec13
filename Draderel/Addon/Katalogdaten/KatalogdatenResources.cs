/*
 * Supplies the German texts the catalogue addons show, filling article and portal data into fixed
 * question templates.
 */
namespace Draderel.Addon.Katalogdaten
{
    /// <summary>
    ///     The texts the catalogue addons show.
    /// </summary>
    public static class KatalogdatenResources
    {
        public const string information = "Information";

        /// <summary>
        /// Fills in the article number, its MPN, the MPN and EAN the portal found, then the found
        /// text, in that order; a null argument prints as empty.
        /// </summary>
        public static string eanportal_request_undecided(string artNr, string mpn, string portalMpn, string portalEan, string text)
        {
            return string.Format("EAN-Portal: Artikel {0} (MPN {1}) ist dort nicht eindeutig. Gefunden wurde MPN {2}, EAN {3}:\n{4}\n\nDaten übernehmen?", artNr, mpn, portalMpn, portalEan, text);
        }

        public static string unicornean_request_undecided(string artNr, string mpn, string portalMpn, string portalEan, string text)
        {
            return string.Format("Unicorn-EAN: Artikel {0} (MPN {1}) ist nicht eindeutig. Gefunden wurde MPN {2}, EAN {3}:\n{4}\n\nDaten übernehmen und erneut senden?", artNr, mpn, portalMpn, portalEan, text);
        }
    }
}
