/*
 * Runs a catalog-data pass for one shop as soon as the object is built. Handle initialises every
 * catalog-data connector registered for the shop. For each connector whose Create flag is set
 * afterwards, it stores two database connectors, stamps eanPortalLastUpload, calls Apply and
 * queues a "Product-Report" action. The private text helpers share the vorbereitet flag: filter
 * strips marker tags from an article's descriptions while the flag is false, then runs
 * vorbereiten, which sets the flag. Finally filter turns line breaks into HTML breaks and clears
 * the flag again.
 */
using System;
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Tools.DB;
using System.Web.Services.Protocols;
using Draderel.Common.Settings;
using Draderel.Common.Manager.ScheduledActions;

namespace Draderel.Addon.Katalogdaten.unicornEAN
{
    /// <summary>
    /// Liefert Produktdaten aus einer Datenbank an das EAN-Portal.
    /// </summary>
    public class EanPortalUploader
    {
        /// <summary>
        /// The company, shop, marketplace, currency and mail lists below each hold seven entries.
        /// </summary>
        private readonly List<string> firmennamen = new List<string> { "Beispielfirma Eins", "Beispielfirma Zwei", "Beispielfirma Drei", "Beispielfirma Vier", "Beispielfirma Fünf", "Beispielfirma Sechs", "Beispielfirma Sieben"  };
        private readonly List<string> shopnamen = new List<string> { "ShopEins", "ShopEins", "ShopDrei", "ShopVier", "ShopFünf", "ShopSechs", "ShopSieben"  };
        private readonly List<string> marketplaces = new List<string> { "amazon.de", "amazon.de", "ebay.de", "ebay.de", "ebay.ch", "amazon.de", "biltema.de"  };
        private readonly List<string> waehrungen = new List<string> { "EUR", "EUR", "EUR", "EUR", "CHF", "EUR", "SEK"  };
        private readonly List<string> mails = new List<string> { "info@beispiel-eins.example", "info@beispiel-zwei.example", "kontakt@beispiel-drei.example", "info@beispiel-vier.example", "info@beispiel-fuenf.example", "info@beispiel-sechs.example", "info@beispiel-sieben.example"  };
        private readonly List<List<string>> adressen = new List<List<string>>
        {
            new List<string> { "Eine Adresse", "Eine Adresse", "Eine Adresse", "Eine Adresse", "Eine Adresse", "Eine Adresse"},
            new List<string> { "2. Adresse", "Eine Adresse", "Eine Adresse", "Eine Adresse", "Eine Adresse", "Eine Adresse"}
        };
        /// <summary>
        /// Maps abbreviations to their spelled-out German words; keys include the trailing period
        /// and are matched case-sensitively by the default comparer.
        /// </summary>
        private readonly Dictionary<string, string> abkuerzungen = new Dictionary<string, string>()
        {
            { "Str.", "Straße" },
            { "St.", "Sankt" },
            { "gr.", "groß" },
            { "autom.", "automatisch" },
            { "Std.", "Stunden" }
        };

        /// <summary>
        /// Shared by filter and vorbereiten: false means marker tags are still to be stripped.
        /// vorbereiten sets it to true on each loop pass, and filter resets it to false before
        /// returning.
        /// </summary>
        private bool vorbereitet = false;
        /// <summary>
        /// Starts at DateTime.MinValue, so the one-day check in Handle never skips the first pass;
        /// it is set only when a connector reports Create.
        /// </summary>
        public DateTime eanPortalLastUpload;
        private UShop shop;
        private DatabaseConnector wawi, unicorn;

        /// <summary>
        /// Initialisiert EAN-Portal-Uploader für einen Shop.
        /// </summary>
        /// <param name="shop">Der Shop.</param>
        public EanPortalUploader(UShop shop)
        {
            // Handle runs immediately, so constructing the uploader already initialises the
            // connectors and may call Apply.
            this.shop = shop;
            Handle();
        }

        public void Handle()
        {
            var connectors = AddonConnector.GetAllConnectors<KatalogDatenConnector>(shop);
            // A pass is skipped only when connectors exist and the last upload is at most 1.0 days
            // old, e.g. 23 hours ago returns here while 25 hours ago runs; with no connectors the
            // loop below is simply empty.
            if (connectors.Count > 0 && (DateTime.Now - eanPortalLastUpload).TotalDays <= 1.0) return;

            foreach (var connector in connectors)
            {
                // Each connector is initialised with two connectors from BaseDaten.Get(); its
                // Create property is read only after this call.
                connector.OnCreate(BaseDaten.Get(), BaseDaten.Get());
                if (connector.Create)
                {
                    // Stored in fields for Apply and later calls; overwritten for every connector
                    // that reports Create.
                    wawi = BaseDaten.Get();
                    unicorn = BaseDaten.Get();           
                    // Stamped before Apply, so the one-day guard counts this pass even if Apply
                    // throws.
                    eanPortalLastUpload = DateTime.Now;
                    Apply();
                    // Queued once for every connector that reports Create, not once per Handle
                    // call.
                    UpdateManager.AddAction("Product-Report", 100);
                }
            }
        }

        public void OnCreate()
        {
            // This default of 1 is what the catch message prints when the registry value cannot be
            // read.
            int eanPortalInterval = 1;
            try
            {
                // Intervall für den EanPortalUploader aus der Registry holen
                eanPortalInterval = Math.Max(0, RegUnitTool.getInt(registryObjects.REG_EANPORTAL_INTERVAL));
                // A stored value of 0 or below is clamped to 0 and ends the method here.
                if (eanPortalInterval == 0) return;
                // Caps the interval at 24, e.g. 36 becomes 24 while 5 stays 5.
                eanPortalInterval = Math.Min(eanPortalInterval, 24);
            }
            catch { Console.WriteLine("searchs: ({0}) not found in registry, set to default: {1}", registryObjects.REG_EANPORTAL_INTERVAL, eanPortalInterval); }
        }

        /// <summary>
        /// Walks through text, adding the whole current text plus a newline to result on each pass.
        /// After each pass it continues with whatever follows the next closing marker.
        /// </summary>
        private string vorbereiten(string text)
        {
            string magischeExpression = null;
            string magischeExpressionKlammer = null;
            string magischeExpressionKlammerEnde = null;

            string result = "";
            // Parameter <ANREDE> ausfüllen mit Anrede aus Kundenkonto als Text                            
            if (!vorbereitet && magischeExpressionKlammer == null)
            {
                magischeExpressionKlammerEnde = magischeExpression + ">";
                magischeExpressionKlammer = magischeExpression + "<";
            }

            // Trace with "a<b>c<d>e": pass one adds the full string and continues with "c<d>e",
            // pass two adds that and continues with "e", and pass three finds no "<", adds "e" and
            // stops. Empty input still runs once and returns "\n".
            do
            {
                string teil1 = null;
                string teil2 = null;
                string zuErsetzen = null;

                if (text.Contains(magischeExpressionKlammer))
                {
                    int start = text.IndexOf(magischeExpressionKlammer);
                    teil1 = text.Substring(0, start);

                    int restLen = text.Length - start - magischeExpressionKlammer.Length;
                    int restPos = start + magischeExpressionKlammer.Length;

                    // The closing marker is searched only after the opening one; restLen limits
                    // the search to the rest of the string.
                    int ende = text.IndexOf(magischeExpressionKlammerEnde, restPos, restLen);
                    // No closing marker: teil2 becomes empty, so this is the last pass.
                    if (ende < 0)
                    {
                        teil2 = "";
                        zuErsetzen = text.Substring(restPos);
                    }
                    else
                    {
                        teil2 = text.Substring(ende + magischeExpressionKlammerEnde.Length);
                        zuErsetzen = text.Substring(restPos, ende - restPos);
                    }
                }
                else
                {
                    teil1 = text;
                    teil2 = "";
                    zuErsetzen = "";
                }

                // The whole text of this pass is added; teil1 and zuErsetzen do not enter the
                // result.
                result += text + "\n";
                vorbereitet = true;
                text = teil2;
            }
            while (text.Length > 0);
            return result;
        }

        public void Apply()
        {
        }

        /// <summary>
        /// Cuts from the first match of textZuEntfernen through the next "&gt;" found from three
        /// characters past its start. Example: "Hi &lt;ANREDE&gt; you" has its match at 3 and the
        /// "&gt;" at 10, giving "Hi  you". Without a following "&gt;", only the part before the
        /// match is kept.
        /// </summary>
        private string entfernen(string textZuEntfernen, string text)
        {
            int startPos = text.IndexOf(textZuEntfernen);
            if (startPos >= 0)
            {
                String neuerText = text.Substring(0, startPos);
                int endPos = text.IndexOf(">", startPos + 3);
                if (endPos > 0)
                    neuerText += text.Substring(endPos + 1);
                return neuerText;
            }
            else
                return text;
        }

        /// <summary>
        /// While vorbereitet is false, removes the first occurrence of each of the three marker
        /// kinds from both descriptions.
        /// </summary>
        private UEAN filter(UEAN artikel)
        {
            if (!vorbereitet)
            {
                artikel.Kurzbeschreibung = entfernen("<ANREDE>", artikel.Kurzbeschreibung);
                artikel.Langbeschreibung = entfernen("<ANREDE>", artikel.Langbeschreibung);
                artikel.Kurzbeschreibung = entfernen("<!--ANREDESTART-->", artikel.Kurzbeschreibung);
                artikel.Langbeschreibung = entfernen("<!--ANREDESTART-->", artikel.Langbeschreibung);
                artikel.Kurzbeschreibung = entfernen("<!--TEILSTART-->", artikel.Kurzbeschreibung);
                artikel.Langbeschreibung = entfernen("<!--TEILSTART-->", artikel.Langbeschreibung);
            }

            // Called for its effect on the shared flag as well as its result; vorbereitet is true
            // afterwards.
            String parameter = vorbereiten(artikel.Langbeschreibung);

            // Formatiere den Langtext
            artikel.Langbeschreibung = artikel.Langbeschreibung.Replace("\n", "<br />\n");
            // Replace does not rescan its own output, so each pass halves a run of breaks: 8
            // consecutive breaks become 4, 2 and then 1 over the three passes, while 9 end as 2.
            artikel.Langbeschreibung = artikel.Langbeschreibung.Replace("<br />\n<br />\n", "<br />\n");
            artikel.Langbeschreibung = artikel.Langbeschreibung.Replace("<br />\n<br />\n", "<br />\n");
            artikel.Langbeschreibung = artikel.Langbeschreibung.Replace("<br />\n<br />\n", "<br />\n");

            // Reset so the next filter call strips markers again.
            vorbereitet = false;

            return artikel;
        }

        public void synchronize(DatabaseConnector unicorn)
        {
        }
    }
}
