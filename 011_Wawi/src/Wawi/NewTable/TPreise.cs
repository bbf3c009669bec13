/*
 * Computes article prices for a shop from the Unicorn database and writes them to the Wawi
 * database as TKundenGruppe rows. Both lookups start from the article's UArtikelVarPreise setting
 * for the shop and fall back to the mother article's setting. Get turns that setting into a single
 * PreisKombi, and GetStaffelpreise builds a map from quantity to price that always contains
 * quantity 1. GetStaffel turns that map into PreisKombi objects. SetPreis first writes the result
 * of Get as one row, then writes every tier from GetStaffelpreise except quantity 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Common.Database.Unicorn;
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Extension;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Beinhaltet die Preise der Artikel.
    /// </summary>
    public sealed class TPreise : WawiTable
    {
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public override string TableName => nameof(TPreise);

        /// <summary>
        /// Der zugehörige Artikel.
        /// </summary>
        public int Artikel { get; set; }

        /// <summary>
        /// Die Kundengruppe.
        /// </summary>
        public int KundenGruppe { get; set; }

        /// <summary>
        /// Der Shop.
        /// </summary>
        public int Shop { get; set; }

        /// <summary>
        /// Der Kunde.
        /// </summary>
        public int Kunde { get; set; }

        /// <summary>
        /// Setzt die Spalten der Preise.
        /// </summary>
        protected override void RegisterColumns() { }

        /// <summary>
        /// Setzt die Preise eines Artikels im Shop.
        /// </summary>
        public static void SetPreis(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel, int shopId)
        {
            // Get returns a new object on every path, so the base price row is written on each
            // call.
            var preisKombi = Get(wawi, unicorn, shop, artikel, shopId);
            if (preisKombi != null)
            {
                // Looks up a stored row for this shop, article and quantity, so that an existing
                // row is updated rather than added again. Anzahl is 0 unless Get took a tier in
                // its SONDERPREISE branch.
                var tKundenGruppe = wawi.Find<TKundenGruppe>($"Shop = {shopId} AND Artikel = {artikel.Id.WId} AND nAnzahlAb = {preisKombi.Anzahl}");
                if (tKundenGruppe == null)
                {
                    // For a new row, customer group, shop, article and quantity come from the
                    // combination. The net price is set below for both new and found rows.
                    tKundenGruppe = new TKundenGruppe()
                    {
                        Artikel = preisKombi.Artikel,
                        KundenGruppe = preisKombi.KundenGruppe,
                        Shop = preisKombi.Shop,
                        Anzahl = preisKombi.Anzahl
                    };
                }

                // On a found row only the net price changes. Its stored customer group and
                // quantity are kept.
                tKundenGruppe.NettoPreis = preisKombi.NettoPreis;
                tKundenGruppe.UpdateValues(nameof(TKundenGruppe.Artikel), nameof(TKundenGruppe.NettoPreis));
                wawi.SaveShortRaw(tKundenGruppe);
            }

            // GetStaffelpreise always seeds key 1, so this loop runs at least once for its result.
            var staffelPreise = GetStaffelpreise(wawi, unicorn, shop, artikel, shopId);
            if (staffelPreise != null && staffelPreise.Count > 0)
            {
                foreach(var kvpPreis in staffelPreise)
                {
                    // Quantity 1 holds the plain article price or the gross total, and it is not
                    // stored as a tier. For example, the map {1: 10, 5: 9, 10: 8} writes rows for
                    // quantities 5 and 10 only.
                    if (kvpPreis.Key == 1)
                        continue;

                    // Finds the stored tier row for this shop, article and quantity. A found row
                    // keeps its customer group and only receives the new net price.
                    var preisKombiStaffel = wawi.MaxWhere<TKundenGruppe>($"Shop = {shopId} AND Artikel = {artikel.Id.WId} AND nAnzahlAb = {kvpPreis.Key}", nameof(TKundenGruppe.Id));

                    if (preisKombiStaffel == null)
                    {
                        // A new tier row always uses the default customer group from the Wawi
                        // settings, together with the tier's quantity and price.
                        preisKombiStaffel = new TKundenGruppe()
                        {
                            Artikel = artikel.Id.WId,
                            KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                            Shop = shopId,
                            NettoPreis = kvpPreis.Value,
                            Anzahl = kvpPreis.Key
                        };
                    }
                    else
                    {
                        preisKombiStaffel.NettoPreis = kvpPreis.Value;
                    }

                    if (preisKombiStaffel != null)
                    {
                        preisKombiStaffel.UpdateValues(nameof(TKundenGruppe.Artikel), nameof(TKundenGruppe.NettoPreis));
                        wawi.SaveShortRaw(preisKombiStaffel);
                    }
                }
            }
        }

        /// <summary>
        /// Gibt die Staffelpreise eines Artikels für einen Shop zurück.
        /// </summary>
        public static Dictionary<int, decimal> GetStaffelpreise(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel, int shopId)
        {
            // Die globalen Einstellungen für den Preis holen
            var artikelVarPreis = unicorn.Find<UArtikelVarPreise>($"ID_ARTIKEL = {artikel.Id} AND ID_SHOP = {shop.Id}");
            // If the article has no setting for this shop, the mother article's setting is used
            // instead, so a variant follows its parent's price mode.
            if (artikelVarPreis == null)
                artikelVarPreis = unicorn.Find<UArtikelVarPreise>($"ID_ARTIKEL = {artikel.Mutterartikel} AND ID_SHOP = {shop.Id}");

            // The map starts with quantity 1 set to the article price, converted through double.
            // The result is therefore never empty, even with no setting or with a mode other than
            // STAFFELPREISGRUPPE.
            var d = new Dictionary<int, decimal>();
            d.Add(1, (decimal)Convert.ToDouble(artikel.Preis));

            // With the null-conditional operator a missing setting compares unequal, so only the
            // seeded entry is returned.
            if (artikelVarPreis?.PreisSetting == PreisInhalt.STAFFELPREISGRUPPE)
            {
                // Welche Staffelpreisgruppe hat der Artikel
                var sgG = unicorn.Find<UStaPreisGruppe>($"ID_STAPREISGRUPPE = {artikelVarPreis.Typ} AND ID_SHOP = {shop.Id}");
                
                // Falls gefunden, lade die Staffelpreise dazu
                if (sgG != null)
                {
                    // Tiers are read in ascending NAB order. Writing through the indexer lets a
                    // tier with NAB 1 replace the seeded price, and a later duplicate NAB
                    // overwrites an earlier one.
                    var staffelPreise = unicorn.Where<UStaPreis>($"ID_STAPREISGRUPPE = {sgG.ID_STAPREISGRUPPE} ORDER BY NAB", "NAB");
                    foreach (var staffelPreis in staffelPreise)
                    {
                        // Only entries whose NField is 0 become tiers; all others are skipped.
                        if (staffelPreis.NField == 0)
                        {
                            // The tier price is computed by UStaPreis.Preis from the article
                            // price, the article's MwSt and the company's MwSt value.
                            d[staffelPreis.NAB] = staffelPreis.Preis(artikel.Preis, artikel.MwSt, (decimal)wawi.Firma().MwSt);
                        }
                    }
                }
                // Falls nicht gefunden, lade den Standardpreis
                else
                {
                    // Without a matching tier group, the gross total stored under the article's Id
                    // replaces the quantity-1 price. If no such record exists, the seeded article
                    // price stays.
                    var git = unicorn.Get<UGesamtBrutto>(artikel.Id.ToString());
                    if (git != null)
                    {
                        d[1] = git.Brutto;
                    }
                }
            }

            return d;
        }

        /// <summary>
        /// Get das Preiskreuz eines Artikels für einen Shop.
        /// </summary>
        public static PreisKombi Get(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel, int shopId)
        {
            // Preis bestimmen
            var artikelVarPreis = unicorn.Find<UArtikelVarPreise>($"ID_ARTIKEL = {artikel.Id} AND ID_SHOP = {shop.Id}");
            // Same fallback as in GetStaffelpreise: the mother article's setting is used when the
            // article has none for this shop.
            if (artikelVarPreis == null)
                artikelVarPreis = unicorn.Find<UArtikelVarPreise>($"ID_ARTIKEL = {artikel.Mutterartikel} AND ID_SHOP = {shop.Id}");

            // With no setting or with PREIS, the plain article price is returned with quantity 0
            // and the default customer group.
            if (artikelVarPreis == null || (artikelVarPreis.PreisSetting == PreisInhalt.PREIS))
            {
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.Preis),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                return preisKombi;
            }
            // Einfacher SpecialPrice
            else if (artikelVarPreis.PreisSetting == PreisInhalt.SPECIALPRICE)
            {
                // SPECIALPRICE uses the article's Specialprice field in place of Preis; all other
                // fields are as in the PREIS case.
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.Specialprice),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                return preisKombi;
            }
            // Sonderpreise für Kundengruppen
            else if (artikelVarPreis.PreisSetting == PreisInhalt.SONDERPREISE)
            {
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.Preis),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                // The special price is looked up by the article's own Id and the default customer
                // group only, never by the mother article. When a record is found, it replaces the
                // base price.
                var uSeonderPreis = unicorn.Find<USonderPreise>($"ID_ARTIKEL = {artikel.Id} AND ID_KUNDENGRUPPE = {Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId}");
                if (uSeonderPreis != null)
                {
                    preisKombi.NettoPreis = uSeonderPreis.FPreis;
                }

                // Groups are fetched by article Id, and only the one whose ID_STAPREISGRUPPE
                // equals the setting's Typ is used.
                var preise = unicorn.Where<UStaPreisGruppe>($"ID_ARTIKEL = {artikel.Id}");

                foreach (var preisGruppe in preise)
                {
                    if (preisGruppe.ID_STAPREISGRUPPE != artikelVarPreis.Typ)
                        continue;

                    // The first matching group wins and overrides the special price found above,
                    // carrying its NAB as the quantity. If no group matches, the special or base
                    // price is returned with quantity 0.
                    PreisKombi preisKombi2 = new PreisKombi()
                    {
                        Anzahl = preisGruppe.NAB,
                        Shop = shopId,
                        Artikel = artikel.Id.WId,
                        KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                        NettoPreis = preisGruppe.Preis(artikel.Preis, artikel.MwSt, (decimal)wawi.Firma().MwSt),
                    };

                    return preisKombi2;
                }

                return preisKombi;
            }
            // Allgemeine Preiskreuz
            else if (artikelVarPreis.PreisSetting == PreisInhalt.STAFFELPREISGRUPPE)
            {
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.Preis),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                // The group must belong to this shop. If it is not found, the base article price
                // is returned unchanged.
                var sgG = unicorn.Find<UStaPreisGruppe>($"ID_STAPREISGRUPPE = {artikelVarPreis.Typ} AND ID_SHOP = {shop.Id}");

                if (sgG != null)
                {
                    // Since tiers are read in ascending NAB order, the break keeps the
                    // lowest-quantity tier with NField 0 as the single price. Anzahl stays 0, so
                    // SetPreis writes this price under quantity 0.
                    var staffelPreise = unicorn.Where<UStaPreis>($"ID_STAPREISGRUPPE = {sgG.ID_STAPREISGRUPPE} ORDER BY NAB", "NAB");
                    foreach (var staffelPreis in staffelPreise)
                    {
                        if (staffelPreis.NField == 0)
                        {
                            preisKombi.NettoPreis = staffelPreis.Preis(artikel.Preis, artikel.MwSt, (decimal)wawi.Firma().MwSt);
                            break;
                        }
                    }
                }

                return preisKombi;
            }
            // Nimm und skaliere Ladenpreis
            else if (artikelVarPreis.PreisSetting == PreisInhalt.LADENVK)
            {
                // LADENVK takes the article's Ladenpreis as the net price as it is, converted
                // through double.
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.Ladenpreis),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                return preisKombi;
            }
            // Nimm und skaliere UVP
            else if (artikelVarPreis.PreisSetting == PreisInhalt.UVP)
            {
                // UVP takes the article's UVP field as the net price, converted through double in
                // the same way.
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.UVP),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                return preisKombi;
            }

            {
                // Any other price setting falls back to the plain article price with quantity 0.
                var preisKombi = new PreisKombi()
                {
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Anzahl = 0,
                    NettoPreis = (decimal)Convert.ToDouble(artikel.Preis),
                    Shop = shopId,
                    Artikel = artikel.Id.WId,
                };

                return preisKombi;
            }
        }

        /// <summary>
        /// Gibt die Staffelpreise eines Artikels für einen Shop als Preiskombinationen zurück.
        /// </summary>
        public static List<PreisKombi> GetStaffel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel, int shopId)
        {
            // Unlike SetPreis, this keeps the quantity-1 entry, so the list has one combination
            // per map entry and is never empty.
            var staffel = new List<PreisKombi>();

            var staffelPreise = GetStaffelpreise(wawi, unicorn, shop, artikel, shopId);
            foreach (var kvpPreis in staffelPreise)
            {
                // Every combination uses the default customer group from the settings, whatever
                // group the source setting named.
                staffel.Add(new PreisKombi()
                {
                    Artikel = artikel.Id.WId,
                    KundenGruppe = Draderel.Common.Settings.WawiSettings.SelfStatic.KundenGruppeDefaultId,
                    Shop = shopId,
                    NettoPreis = kvpPreis.Value,
                    Anzahl = kvpPreis.Key
                });
            }

            return staffel;
        }

        /// <summary>
        /// Kombiniert Kundengruppe, Artikel, Shop, Nettopreis und Anzahl eines Preises.
        /// </summary>
        public class PreisKombi
        {
            /// <summary>
            /// Die Kundengruppe.
            /// </summary>
            public int KundenGruppe { get; set; }

            /// <summary>
            /// Der Artikel.
            /// </summary>
            public int Artikel { get; set; }

            /// <summary>
            /// Der Shop.
            /// </summary>
            public int Shop { get; set; }

            /// <summary>
            /// Der Nettopreis.
            /// </summary>
            public decimal NettoPreis { get; set; }

            /// <summary>
            /// Die Anzahl an Artikeln.
            /// </summary>
            public int Anzahl { get; set; }
        }
    }
}
