/*
 * Decides per shop whether EAN-portal catalogue data may be used, then enriches articles with it.
 * OnCreate must run before Apply and VerarbeiteResponse, because it sets the active flag and the
 * description and attribute switches they read. Apply looks up the article's MPN at the portal
 * through Request. An available answer is merged into the article by VerarbeiteResponse. An
 * undecided answer is merged only after the user confirms it, and is then written back with
 * SendToWawi.
 */
using System;
using System.Collections.Generic;
using Draderel.Addon;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Common.Settings;
using Draderel.Addon.Katalogdaten.unicornEAN.Response;
using Draderel.Common.Database.Unicorn;
using Draderel.Addon.Katalogdaten.unicornEAN.Communication;
using Draderel.Common.Tools.DB;
using Newtonsoft.Json;

namespace Draderel.Addon.Katalogdaten.unicornEAN
{
    public class UnicornEanConnector : KatalogDatenConnector
    {
        /// <summary>
        /// Holds the shop's EAN interval setting. OnCreate overwrites it with the lowercased column
        /// value, so after a successful OnCreate it no longer holds "Monthly" in this casing.
        /// </summary>
        private string updateIntervall = "Monthly";

        /// <summary>
        /// Stays false unless OnCreate finds an active shop with an API key and the flag checks
        /// below turn it on.
        /// </summary>
        public bool unicornEanActive = false;
        /// <summary>
        /// Read by VerarbeiteResponse. OnCreate sets it to false only for the exact value
        /// "boolean:false"; any other value, including an empty one, leaves it true.
        /// </summary>
        public bool unicornEanActiveDescription = true;
        public bool unicornEanActiveAttribute = true;
        /// <summary>
        /// Set to the local time of the last OnCreate that found an API key.
        /// </summary>
        public DateTime unicornEanLastCheck;

        /// <summary>
        /// Reads the shop row and sets the connector fields. Nothing changes when no active row
        /// exists for Shop.Id or when its API key is blank.
        /// </summary>
        public override void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            // Only the first matching row is used; the lines below read index 0 of the result.
            var wUShop = unicorn.Query.table(Shop.TableName).where(UShop.QueryField.ACTIVE).and("kShop = " + Shop.Id).readFirstRow();
            if (wUShop != null)
            {
                // The key is trimmed, so a key made only of spaces counts as missing.
                string apiKey = wUShop[0].Value(UShop.QueryField.EAN_APIKEY).Trim();
                if (!String.IsNullOrEmpty(apiKey))
                {
                    // Probes the wawi article table for a matching row. Only whether a row comes
                    // back matters, and the selected columns are never read.
                    var query = wawi.Query.Add("SELECT " + UArtikel.QueryField.FIRMENNAME.Name + ", " + UArtikel.QueryField.KONTAKTE + ", " + UArtikel.QueryField.CONNECTION + ", " + UArtikel.QueryField.IP + " FROM tArtikel WHERE " + UArtikel.QueryField.FIRMENNAME.Name + "<> '' AND (" + UArtikel.QueryField.KONTAKTE + " = '" + "organisations@amazon.de" + "' OR " + UArtikel.QueryField.KONTAKTE + " = '" + "kontakt@beispiel-drei.example" + "') AND " + UArtikel.QueryField.CONNECTION + "='" + "amazon.de" + "';").readFirstRow();
                    if (query != null)
                    {
                        var aufio = wUShop[0].Value(UShop.QueryField.EAN_AUFIO);
                        // When the probe matched, the AUFIO value "boolean:false" disables the
                        // connector. It then returns at once, so the last-check time, the interval
                        // and both switches keep their previous values.
                        if (aufio == "boolean:false")
                        {
                            unicornEanActive = false;
                            return;
                        }
                        else
                        {
                            unicornEanActive = true;
                        }
                    }

                    // Even if the probe found nothing, "boolean:true" here switches the connector
                    // on. Any other value leaves the flag as it was.
                    var activeMember = wUShop[0].Value(UShop.QueryField.EAN_ACTIVEMEMBER);
                    if (activeMember == "boolean:true")
                        unicornEanActive = true;

                    unicornEanLastCheck = DateTime.Now;
                    updateIntervall = wUShop[0].Value(UShop.QueryField.EAN_INTERVALL).ToLower();
                    // The same exact-string rule is used for both switches: only "boolean:false"
                    // turns a feature off.
                    unicornEanActiveDescription = wUShop[0].Value(UShop.QueryField.EAN_USEDESCRIPTION) == "boolean:false" ? false : true;
                    unicornEanActiveAttribute = wUShop[0].Value(UShop.QueryField.EAN_USEATTRIBUTE) == "boolean:false" ? false : true;
                }
            }
        }

        /// <summary>
        /// Enriches one article. No portal request is made for an article without an ArtNr or
        /// without a valid MPN attribute.
        /// </summary>
        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Draderel.Interface.Artikel artikel)
        {
            // Prüfen ob EAN-Portal für den Artikel überhaupt interessant ist
            if (artikel.ArtNr == null || artikel.ArtNr.Length == 0)
                return;

            // Abfrage nach MPN
            var MPN = artikel.getAttribut("MPN");

            // Prüfen ob das Attribut und ein Wert für das MPN vorhanden sind.
            if (!MPN.IsValid())
            {
                if (HasProduktDatenblatt(wawi, artikel) == false)
                    return;
            }
            else
            {
                // Produkt muss online sein.
                if (artikel.getAttribut("EAN_ONLINE").Value().ToUpper() != "JA")
                    return;

                // The manufacturer must be enabled for the article's shop and match the article's
                // EAN_HERSTELLER_ID. Otherwise the article is skipped before any HTTP call.
                var wUHersteller = unicorn.Query.table(UHersteller.TableName).value(UHersteller.PK).selectAll().where(UHersteller.QUERY_ENABLED_SHOP(artikel.Shop_Used.Id) + " and " + UHersteller.QueryField.EAN_ID.IsE(artikel.getAttribut("EAN_HERSTELLER_ID").Value())).readFirstRow(unicorn);
                if (wUHersteller == null)
                    return;

                // Daten zu dem gewünschten Produkt abfragen
                string apiKey = artikel.Shop_Used.Value(Shops.EAN_APIKEY).Trim();
                if (String.IsNullOrEmpty(apiKey)) return;
                // The endpoint is the shop's configured portal URL with "/api/prodDetails"
                // appended.
                string eanPortalUri = artikel.Shop_Used.Value(Shops.EAN_URL).Trim() + "/api/prodDetails";

                var request = new Request(apiKey, eanPortalUri, "POST");
                // The article is marked as blocked by this manufacturer's name while the request
                // runs. The mark is cleared only on an Available answer.
                artikel.IsBlockedById = wUHersteller[0].Value(UHersteller.NAME);

                // Sends the trimmed MPN under the "getByMPN" action.
                Answer answer = request.Send("getByMPN", new Dictionary<string, string>() { { "mpn", MPN.Value().Trim() } });
                if (!request.serverIsValid) Log("EAN-Portal refused or did not answer the request for MPN " + MPN.Value().Trim());
                if (!request.answerIsValid) return;
                if (!request.serverIsValid) return;

                // When the portal knows no product, the article is still written to the wawi if it
                // has a German description.
                if (answer.answer == null)
                {
                    if (HasProduktDatenblatt(wawi, artikel))
                        SendToWawi(wawi, artikel);
                    return;
                }
                if (answer.state == AnswerStatus.Available)
                {
                    artikel.IsBlockedById = null;
                    artikel = VerarbeiteResponse(wawi, artikel, answer.answer);
                }
                else if (answer.state == AnswerStatus.Undecided)
                {
                    if (HasProduktDatenblatt(wawi, artikel) == false)
                        return;
                    // The prompt shows the local and portal MPN and EAN and at most 1020
                    // characters of the portal's long description. For a 1500-character text, only
                    // the first 1020 characters are shown.
                    if (Common.Help.YesNoDialog(KatalogdatenResources.unicornean_request_undecided(artikel.ArtNr, MPN.Value(), answer.answer.MPN, answer.answer.EAN, answer.answer.Langbeschreibung.Substring(0, Math.Min(answer.answer.Langbeschreibung.Length, 1020))), KatalogdatenResources.information, true))
                    {
                        // Only after the user confirms is the article flagged for resending,
                        // merged and written back.
                        artikel.ToggleFlag(Artikelflag.Is_UnicornEAN_Resend, true);
                        artikel = VerarbeiteResponse(wawi, artikel, answer.answer);
                        SendToWawi(wawi, artikel);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only if the article already has a description in the language the wawi
        /// resolves for "de-de" under the UNICORN shop identifier.
        /// </summary>
        private bool HasProduktDatenblatt(DatabaseConnector wawi, Draderel.Interface.Artikel artikel)
        {
            if (!artikel.beschreibungGetLanguages().Contains(wawi.GetLanguageIdFromIsoCodeByShop("de-de", (long)UShop.Identect.UNICORN)))
                return false;

            return true;
        }

        /// <summary>
        /// Clears Is_Synced when it is set before saving, so the saved article is no longer marked
        /// as synced. Otherwise it saves without changing the flag.
        /// </summary>
        private void SendToWawi(DatabaseConnector wawi, Draderel.Interface.Artikel artikel)
        {
            if (artikel.IsFlagSet(Artikelflag.Is_Synced))
            {
                artikel.SetFlag(Artikelflag.Is_Synced, false);
                cArtikel.update(artikel, false);
            }
            else
            {
                cArtikel.update(artikel, false);
            }
        }

        /// <summary>
        /// Merges a portal answer into the article and returns the same article object.
        /// </summary>
        private Draderel.Interface.Artikel VerarbeiteResponse(DatabaseConnector wawi, Draderel.Interface.Artikel artikel, Answers answer)
        {
            var langID = wawi.GetLanguageIdFromIsoCodeByShop("de-de", (long)UShop.Identect.UNICORN);
            // The portal sends its attributes as a JSON object string. A missing string or a
            // result of null yields an empty dictionary, so the loops below simply do nothing.
            var attribute = JsonConvert.DeserializeObject<Dictionary<string, string>>(answer.Attribute ?? "") ?? new Dictionary<string, string>();
            artikel.ToggleFlag(Artikelflag.Is_UnicornEAN_Resend, true);
            
            // Fills ARTIKELNR from ArtNr when the attribute is absent or holds the "__DUMMY__"
            // placeholder.
            if (artikel.getAttribut("ARTIKELNR").IsNull() || artikel.getAttribut("ARTIKELNR").Value() == "__DUMMY__")
                artikel.setAttribut(new ArtikelAttribut("ARTIKELNR", artikel.ArtNr));

            //Attribute synchronisieren
            if (unicornEanActiveAttribute)
            {
                //Neue Attribute auflisten und der Artikelverwaltung hinzufügen
                foreach (KeyValuePair<string, string> mpt in attribute)
                    if (!artikel.Attribute_Arr.Find(x => String.Compare(x.Name, mpt.Key, true) == 0).IsValid())
                    {
                        // For each portal attribute that the article lacks (names compared
                        // ignoring case), looks up the shop's attribute definition by that name.
                        var uAttribut = new UAttribut(wawi.Query.table(UAttribut.TableName).selectAll().where(UAttribut.QueryField.Name.IsE(mpt.Key)).and(UArtikel.QUERY_SHOP_IN_LIST(artikel.Shop_Used.Id)).readFirst<UAttribut>(wawi));
                        if (!uAttribut.Id.HasValue)
                        {
                            uAttribut = new UAttribut();
                            uAttribut.Name = mpt.Key;
                            uAttribut.DataType = "TEXT";
                            // A new definition is created as TEXT, scoped only to this shop in the
                            // "|id|" list format, and saved together with the value.
                            uAttribut.ShopArray = "|" + artikel.Shop_Used.Id.ToString() + "|";
                            uAttribut.ArtikelAttribut_Arr.Add(new ArtikelAttribut(mpt.Key, mpt.Value));
                            cAttribut.update(uAttribut);
                            if (!artikel.Attribute_Arr.Exists(z => z.Name == uAttribut.Name))
                                artikel.Attribute_Arr.Add(new ArtikelAttribut(uAttribut.Name, mpt.Value));
                        }
                        else
                        {
                            // An existing definition either adds the value to the article or
                            // replaces the article's value list with the single portal value.
                            if (!artikel.Attribute_Arr.Exists(z => z.Name == uAttribut.Name))
                                artikel.Attribute_Arr.Add(new ArtikelAttribut(uAttribut.Name, mpt.Value));
                            else
                                artikel.Attribute_Arr.Find(z => z.Name == uAttribut.Name).Value_List = new List<string>() { mpt.Value };
                        }
                    }

                // Alle Attribute von Artikel durchsuchen, um diejenigen zu löschen, welche nicht für diese Synchronisation benötigt werden.                   
                foreach (var a in artikel.Attribute_Arr.FindAll(x => x.Id == null))
                {
                    // Only attributes without an Id are candidates for removal. They are kept if
                    // the portal sent them, if they are one of the fixed MPN, EAN or manufacturer
                    // keys, or if their name starts with "ETIM" in any casing.
                    string key = a.Name;
                    if ((attribute.ContainsKey(key)) ||
                         (((key == "MPN") || (key == "EAN") || (key == "HERSTELLER") || (key == "HERSTELLERNUMMER") || (key == "ARTIKELNR")) ||
                          ((key == "EAN_FINISHED") || (key == "EAN_LAST_DATE") || (key == "EAN_HERSTELLER_ID") || (key == "EAN_CAT_ID") || (key == "EAN_MARKE_ID") || (key == "EAN_ONLINE") ||
                           (key == "EAN_PRO_RUECKODER") || (key == "EAN_FINISHED_HERSTELLER") || (key.ToUpper().StartsWith("ETIM"))))) continue;

                    artikel.Attribute_Arr.Remove(a);
                }

                // MPN is set here and then set again below with the unescaped value, so the
                // unescaped one is what remains.
                artikel.setAttribut(new ArtikelAttribut("MPN", answer.MPN));
                artikel.setAttribut(new ArtikelAttribut("EAN", answer.EAN));

                // MPN aufbereiten
                var tmp = answer.MPN;
                // Undoes an HTML-escaped ampersand. For example, "A&amp;B" becomes "A&B".
                if (tmp.Contains("&amp;"))
                    tmp = tmp.Replace("amp;", "");

                artikel.setAttribut(new ArtikelAttribut("MPN", tmp));

                // Each portal ID or name is copied only when it is non-empty, so an empty answer
                // field keeps the article's current value.
                if (answer.Kategorie.Length > 0)
                    artikel.setAttribut(new ArtikelAttribut("EAN_CATEGORIE", answer.Kategorie));

                if (answer.PortalID.Length > 0)
                    artikel.setAttribut(new ArtikelAttribut("EAN_CAT_ID", answer.PortalID));

                if (answer.Id.Length > 0)
                    artikel.setAttribut(new ArtikelAttribut("EAN_HERSTELLER_ID", answer.Id));

                if (answer.PortalName.Length > 0)
                    artikel.setAttribut(new ArtikelAttribut("EAN_PORTAL", answer.PortalName));
            } else

                if (!artikel.getAttribut("EAN").IsValid() && artikel.EAN.Length == 0)
                artikel.setAttribut(new ArtikelAttribut("EAN", answer.EAN));

            // Index 0 of the description array is the short text and index 1 is the long text.
            if (unicornEanActiveDescription)
            {
                // Die Produktbeschreibung von wawi Datenbank holen
                var uBeschreibung = artikel.getBeschreibung();

                // Prüfen was vorhanden ist
                if (uBeschreibung[0] == null)
                    uBeschreibung[0] = new BeschreibungsText(string.Empty);

                // Mindestlänge für eine Kurz- bzw. Langbeschreibung erreicht
                const int minlength = 256;

                // Wenn keine Kurzbeschreibung vorhanden ist und ein EAN-Portal-Beschreibung vohanden ist, wird diese in die Kurzbeschreibung eingefügt.
                if (!uBeschreibung[0].isValid() && answer.Kurzbeschreibung.Length > minlength)
                {
                    // Nun wird hier von der Kurzbeschreibung wieder zurück auf die Langbeschreibung gewechselt, 
                    // falls diese noch vorhanden sein soll, obwohl sie jetzt leer ist.
                    if (uBeschreibung[1].isValid())
                        artikel.setBeschreibung(uBeschreibung[1].Value, langID, 1);
                    // This branch is taken only when the short text is invalid and the portal's
                    // short text is longer than 256 characters. A 300-character portal text
                    // therefore fills an empty short text, while a 200-character one does not.
                    artikel.setBeschreibung(answer.Kurzbeschreibung, langID, 0);
                }
                else if (uBeschreibung[0].Value.Length >= minlength && uBeschreibung[0].Value.Length < answer.Kurzbeschreibung.Length &&
                         uBeschreibung[0].Value.ToLower().Contains("biete incl. versand"))
                {
                    // Wenn die Kurzbeschreibung vorhanden ist, prüfe ob eine bessere Kurzbeschreibung vorhanden ist. 
                    artikel.setBeschreibung(answer.Kurzbeschreibung, langID, 0);
                }

                // Prüfe wie die Längenverhältnisse sind
                if (answer.Langbeschreibung.Length > minlength && uBeschreibung[1].Value.Length >= minlength)
                {
                    // The long text is replaced only if both texts exceed the minimum length and
                    // the portal text is longer. An existing 500-character text gives way to an
                    // 800-character one, but a 100-character text is never replaced.
                    if (uBeschreibung[1].Value.Length < answer.Langbeschreibung.Length)
                    {
                        artikel.setBeschreibung(answer.Langbeschreibung, langID, 1);
                    }
                }
            }

            // The caller reassigns its article variable to this return value.
            return artikel;
        }
    }
}
