/*
 * Fills an article with EAN-portal data looked up by its MPN. EanPortalCollector.Apply reads the
 * article's row from the unicorn EAN table and calls GetPortal, which requires the EAN_ONLINE flag
 * only when that row's group id equals DatabaseConnector.AFTERCHECK_UNSET. GetPortal checks MPN
 * and manufacturer and sends a getByMPN Request. For an Available answer, or an Undecided one the
 * user confirms, it adds EAN, manufacturer, descriptions and missing attributes, preferring the
 * longer text.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using System.Collections.Generic;
using Draderel.Interface;
using Draderel.Interface.Properties;
using Newtonsoft.Json;

namespace Draderel.Addon.Katalogdaten.unicornEAN
{
    /// <summary>
    /// Hilfsklasse für EanPortal-Queries
    /// </summary>
    public static class EanPortalQuery
    {
        /// <summary>
        /// Prüfen ob ein Artikel im EAN-Portal exisitiert
        /// </summary>
        /// <param name="unicorn">Unicorn-Datenbank.</param>
        /// <param name="shop">Ein Shop.</param>
        /// <param name="artikel">Der Artikel zu dem hinzugefügt werden soll</param>
        /// <param name="checkOnline">Nur Artikel berücksichtigen, die für das EAN-Portal online geschaltet sind.</param>
        public static void GetPortal(DatabaseConnector unicorn, UShop shop, Artikel artikel, bool checkOnline)
        {
            // With checkOnline, a missing EAN_ONLINE attribute or any value other than "ja" in any
            // letter case ends the lookup; without it, both checks are skipped.
            if (checkOnline && !artikel.getAttribut("EAN_ONLINE").IsValid())
                return;

            // Produkt online prüfen                     
            if (checkOnline && artikel.getAttribut("EAN_ONLINE").Value().ToUpper() != "JA")
                return;

            var MPN = artikel.getAttribut("MPN");
            if (!MPN.IsValid())
                return;

            // Datenbankzugriff um zu prüfen ob der Hersteller verfügbar ist
            var wUHersteller = unicorn.Query.table(UHersteller.TableName).value(UHersteller.PK).selectAll().where(UHersteller.QUERY_ENABLED_SHOP(shop.Id) + " and " + UHersteller.QueryField.EAN_ID.IsE(artikel.getAttribut("EAN_HERSTELLER_ID").Value())).readFirstRow(unicorn);
            // If no manufacturer with the article's EAN_HERSTELLER_ID is enabled for this shop,
            // the lookup ends.
            if (wUHersteller == null)
                return;

            // Daten zu dem gewünschten Produkt abfragen
            string apiKey = shop.Value(Shops.EAN_APIKEY).Trim();
            if (String.IsNullOrEmpty(apiKey)) return;
            string eanPortalUri = shop.Value(Shops.EAN_URL).Trim() + "/api/prodDetails";

            // Key and URL come from the shop passed in, not from artikel.Shop_Used.
            var request = new Draderel.Addon.Katalogdaten.unicornEAN.Communication.Request(apiKey, eanPortalUri, "POST");
            // The blocking id stays set unless the answer turns out Available.
            artikel.IsBlockedById = wUHersteller[0].Value(UHersteller.NAME);
            Draderel.Addon.Katalogdaten.unicornEAN.Response.Answer answer = request.Send("getByMPN", new Dictionary<string, string>() { { "mpn", MPN.Value().Trim() } });
            // Send returns null whenever a flag is false, so both flags are checked before answer
            // is read.
            if (!request.answerIsValid) return;
            if (!request.serverIsValid) return;
            if (answer.answer == null) return;
            if (answer.state == Draderel.Addon.Katalogdaten.unicornEAN.Response.AnswerStatus.Available)
            {
                artikel.IsBlockedById = null;
                Draderel.Common.Tools.DB.ArtikelHelper.UpdateWarenausgangszeitByArtikel2(artikel);

                // EAN ermitteln
                if (answer.answer.EAN.Length > 0)
                    artikel.Attribute_Arr.Add(new ArtikelAttribut("EAN", answer.answer.EAN));

                // Hersteller ermitteln
                if (answer.answer.Hersteller.Length > 0)
                {
                    String attributeValue = artikel.getAttribut("HERSTELLER").Value();
                    String attributeValueLower = attributeValue.ToLower();
                    // The portal manufacturer is added when the current value contains either
                    // marketplace name in lower case or is shorter, e.g. current "Abc" (3) vs
                    // portal "Abc Werke" (9).
                    if (attributeValueLower.Contains("amazon") || attributeValueLower.Contains("ebay") || answer.answer.Hersteller.Length > attributeValue.Length)
                        artikel.Attribute_Arr.Add(new ArtikelAttribut("HERSTELLER", answer.answer.Hersteller));
                }

                // Kurzbeschreibung ermitteln
                if (String.IsNullOrEmpty(artikel.BeschreibungGet()) && answer.answer.Kurzbeschreibung.Length > 0)
                    artikel.setBeschreibung(answer.answer.Kurzbeschreibung, DatabaseConnector.GetLanguageIdFromIsoCode_Static("de-de"));

                // Langbeschreibung ermitteln, um bestehenden besseren Text zu überschreiben
                if (answer.answer.Langbeschreibung.Length > artikel.BeschreibungGet().Length)
                    artikel.setBeschreibung(answer.answer.Langbeschreibung, DatabaseConnector.GetLanguageIdFromIsoCode_Static("de-de"));

                // Feature/Attribute ermitteln
                if (answer.answer.Attribute != null)
                {
                    // A "hersteller" key (trimmed, any case) replaces HERSTELLER when it is at
                    // least as long; any other key is set only when the article lacks it, so
                    // existing values win.
                    foreach (var attribut in JsonConvert.DeserializeObject<Dictionary<string, string>>(answer.answer.Attribute) ?? new Dictionary<string, string>())
                    {
                        if (attribut.Key.Trim().ToLower() == "hersteller")
                        {
                            if (attribut.Value.Length >= artikel.getAttribut("HERSTELLER").Value().Length)
                                artikel.setAttribut(new ArtikelAttribut("HERSTELLER", attribut.Value));
                        }
                        else if (artikel.getAttribut(attribut.Key).IsNull())
                            artikel.setAttribut(new ArtikelAttribut(attribut.Key, attribut.Value));
                    }
                }
            }
            else if (answer.state == Draderel.Addon.Katalogdaten.unicornEAN.Response.AnswerStatus.Undecided)
            {
                // Die gelieferten Daten gehoeren nicht zu diesem Produkt, erkennbar an der abweichenden MPN
                if (Draderel.Common.Help.YesNoDialog(KatalogdatenResources.eanportal_request_undecided(artikel.ArtNr, MPN.Value(), answer.answer.MPN, answer.answer.EAN, answer.answer.Langbeschreibung.Substring(0, Math.Min(answer.answer.Langbeschreibung.Length, 1020))), KatalogdatenResources.information, true))
                {
                    // Artikel updaten
                    Draderel.Common.Tools.DB.ArtikelHelper.UpdateWarenausgangszeitByArtikel2(artikel);
                    // In the confirmed Undecided case, MPN and EAN from the portal are appended
                    // unconditionally.
                    artikel.Attribute_Arr.Add(new ArtikelAttribut("MPN", answer.answer.MPN));
                    artikel.Attribute_Arr.Add(new ArtikelAttribut("EAN", answer.answer.EAN));
                    String tmp;
                    tmp = artikel.getAttribut("HERSTELLER").Value();
                    // Here the marketplace check is case-sensitive on the raw value and is skipped
                    // when the article has no manufacturer yet, unlike the Available branch.
                    if (tmp.Length > 0)
                        if (tmp.Contains("amazon") || tmp.Contains("ebay") || answer.answer.Hersteller.Length > tmp.Length)
                            artikel.Attribute_Arr.Add(new ArtikelAttribut("HERSTELLER", answer.answer.Hersteller));
                    if (answer.answer.Kurzbeschreibung.Length > 0)
                        if (artikel.BeschreibungGet().Length == 0)
                            artikel.setBeschreibung(answer.answer.Kurzbeschreibung, DatabaseConnector.GetLanguageIdFromIsoCode_Static("de-de"));
                    // The long text replaces a shorter existing description, e.g. 120 existing vs
                    // 400 portal characters.
                    if (answer.answer.Langbeschreibung.Length > artikel.BeschreibungGet().Length)
                        artikel.setBeschreibung(answer.answer.Langbeschreibung, DatabaseConnector.GetLanguageIdFromIsoCode_Static("de-de"));
                    // A null attribute string falls back to an empty dictionary.
                    foreach (var attribut in JsonConvert.DeserializeObject<Dictionary<string, string>>(answer.answer.Attribute ?? "") ?? new Dictionary<string, string>())
                    {
                        if (attribut.Key.Trim().ToLower() == "hersteller")
                        {
                            if (attribut.Value.Length >= artikel.getAttribut("HERSTELLER").Value().Length)
                                artikel.setAttribut(new ArtikelAttribut("HERSTELLER", attribut.Value));
                        }
                        else if (artikel.getAttribut(attribut.Key).IsNull())
                            artikel.setAttribut(new ArtikelAttribut(attribut.Key, attribut.Value));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sammelt alle relevanten EAN-Portal-Artikel. 
    /// </summary>
    public class EanPortalCollector : AddonConnector {
        /// <summary>
        /// Entsprechende Wawi-Attribute von EAN-Portal-Artikeln werden anhand der MPN hinzugefügt.
        /// </summary>
        /// <param name="wawi">Wawi-Datenbank.</param>
        /// <param name="unicorn">Unicorn-Datenbank.</param>
        /// <param name="artikel">Der Artikel zu dem hinzugefügt werden soll</param>
        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
            // Articles without an Id are skipped before any database access.
            if (artikel.Id == null)
                return;

            // The article id is inlined into the query; with no row, checkOnline is false.
            var wFarticelresult = unicorn.Query.Add("SELECT " + UEAN.QueryField.FACTICLERESULT_GROUP_ID.Name + " FROM [" + UEAN.TableName + "] WHERE " + UEAN.QueryField.FARTICLE_ID.Name + "=" + artikel.Id + ";").readFirstRow();
            // Int64.Parse throws if the stored group id is not a whole number; only a value equal
            // to AFTERCHECK_UNSET turns the online check on.
            EanPortalQuery.GetPortal(unicorn, artikel.Shop_Used, artikel, wFarticelresult != null && Int64.Parse(wFarticelresult[0].Value) == DatabaseConnector.AFTERCHECK_UNSET);
        }
    }
}
