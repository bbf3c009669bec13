/*
 * Reads price rows for one article from the wawi connection and either copies them into unicorn
 * price and article records or returns them as a quantity-to-price map. Get is the shared step: it
 * picks one row for the shop and the configured customer groups. SetPreis always starts from it,
 * and GetStaffelpreise does too when Settings.Instance.PreissyncLocal is true. When that flag is
 * false, SetPreis writes nothing, and GetStaffelpreise reads its prices from unicorn instead. Each
 * row carries a net price plus five tiers of quantity, price and percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TPreise : WawiTable
    {
        #region Properties

        public override string TableName { get { return "tPreise"; } }
        public override bool HasId { get { return true; } }

        public Int32 KundenGruppe
        {
            get { return GetValue<Int32>("kKundenGruppe"); }
            set { SetValue("kKundenGruppe", value); }
        }

        public Int32 Artikel
        {
            get { return GetValue<Int32>("kArtikel"); }
            set { SetValue("kArtikel", value); }
        }
        
        public Int32 Shop
        {
            get { return GetValue<Int32>("kShop"); }
            set { SetValue("kShop", value); }
        }

        public Decimal NettoPreis
        {
            get { return GetValue<Decimal>("fNettoPreis"); }
            set { SetValue("fNettoPreis", value); }
        }

        /// <summary>
        /// Anzahl1 to Anzahl5 pair by number with Preis1 to Preis5 and Preis1Proz to Preis5Proz;
        /// GetStaffelpreise skips any tier whose quantity is 0.
        /// </summary>
        public Int32 Anzahl1
        {
            get { return GetValue<Int32>("nAnzahl1"); }
            set { SetValue("nAnzahl1", value); }
        }

        public Int32 Anzahl2
        {
            get { return GetValue<Int32>("nAnzahl2"); }
            set { SetValue("nAnzahl2", value); }
        }

        public Int32 Anzahl3
        {
            get { return GetValue<Int32>("nAnzahl3"); }
            set { SetValue("nAnzahl3", value); }
        }

        public Int32 Anzahl4
        {
            get { return GetValue<Int32>("nAnzahl4"); }
            set { SetValue("nAnzahl4", value); }
        }

        public Int32 Anzahl5
        {
            get { return GetValue<Int32>("nAnzahl5"); }
            set { SetValue("nAnzahl5", value); }
        }

        public Decimal Preis1
        {
            get { return GetValue<Decimal>("fPreis1"); }
            set { SetValue("fPreis1", value); }
        }

        public Decimal Preis2
        {
            get { return GetValue<Decimal>("fPreis2"); }
            set { SetValue("fPreis2", value); }
        }

        public Decimal Preis3
        {
            get { return GetValue<Decimal>("fPreis3"); }
            set { SetValue("fPreis3", value); }
        }

        public Decimal Preis4
        {
            get { return GetValue<Decimal>("fPreis4"); }
            set { SetValue("fPreis4", value); }
        }

        public Decimal Preis5
        {
            get { return GetValue<Decimal>("fPreis5"); }
            set { SetValue("fPreis5", value); }
        }

        public Double Proz
        {
            get { return GetValue<Double>("fProzent"); }
            set { SetValue("fProzent", value); }
        }

        public Double Preis1Proz
        {
            get { return GetValue<Double>("fProzent1"); }
            set { SetValue("fProzent1", value); }
        }

        public Double Preis2Proz
        {
            get { return GetValue<Double>("fProzent2"); }
            set { SetValue("fProzent2", value); }
        }

        public Double Preis3Proz
        {
            get { return GetValue<Double>("fProzent3"); }
            set { SetValue("fProzent3", value); }
        }

        public Double Preis4Proz
        {
            get { return GetValue<Double>("fProzent4"); }
            set { SetValue("fProzent4", value); }
        }

        public Double Preis5Proz
        {
            get { return GetValue<Double>("fProzent5"); }
            set { SetValue("fProzent5", value); }
        }

        #endregion Properties

        protected override void RegisterColumns()
        {
            RegisterColumn(KundenGruppe);
            RegisterColumn(Artikel);
            RegisterColumn(Shop);
            RegisterColumn(NettoPreis);
            RegisterColumn(Anzahl1);
            RegisterColumn(Anzahl2);
            RegisterColumn(Anzahl3);
            RegisterColumn(Anzahl4);
            RegisterColumn(Anzahl5);
            RegisterColumn(Preis1);
            RegisterColumn(Preis2);
            RegisterColumn(Preis3);
            RegisterColumn(Preis4);
            RegisterColumn(Preis5);
            RegisterColumn(Proz);
            RegisterColumn(Preis1Proz);
            RegisterColumn(Preis2Proz);
            RegisterColumn(Preis3Proz);
            RegisterColumn(Preis4Proz);
            RegisterColumn(Preis5Proz);
        }

        public static void SetPreis(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            // Get runs before the flag check, so its exceptions (no matching row, a group id that
            // is not a number) surface even when nothing will be written.
            TPreise preis = Get(wawi, unicorn, shop, artikel);

            if (Settings.Instance.PreissyncLocal)
            {
                UnicornPreise uPreis = new UnicornPreise();

                uPreis.ArtikelId = artikel.ArtikelId;
                uPreis.ShopId = shop.ShopId;

                uPreis.Preis = preis.NettoPreis;

                uPreis.Preis1 = preis.Preis1;
                uPreis.Preis2 = preis.Preis2;
                uPreis.Preis3 = preis.Preis3;
                uPreis.Preis4 = preis.Preis4;
                uPreis.Preis5 = preis.Preis5;
                uPreis.Proz1 = preis.Preis1Proz;
                uPreis.Proz2 = preis.Preis2Proz;
                uPreis.Proz3 = preis.Preis3Proz;
                uPreis.Proz4 = preis.Preis4Proz;
                uPreis.Proz5 = preis.Preis5Proz;
                uPreis.Anzahl1 = preis.Anzahl1;
                uPreis.Anzahl2 = preis.Anzahl2;
                uPreis.Anzahl3 = preis.Anzahl3;
                uPreis.Anzahl4 = preis.Anzahl4;
                uPreis.Anzahl5 = preis.Anzahl5;
                uPreis.Bruttopreis = unicorn.GetSetting(shop.ShopId, "GuiZeigeBruttopreise", true);

                // The tier record is written before the article record, and both carry the same
                // ArtikelId and ShopId set from the arguments.
                unicorn.InsertOnDuplicate(uPreis);

                // Artikel.Preis aktualisieren
                UnicornArtikel uArtikel = new UnicornArtikel();

                uArtikel.ArtikelId = artikel.ArtikelId;
                uArtikel.ShopId = shop.ShopId;

                // Unlike the net price in the tier record, this stores net times (1 + tax/100):
                // with NettoPreis 10.00 and FormattedTax 19 it is 10.00 × 1.19 = 11.90.
                uArtikel.Preis = preis.NettoPreis * (1 + Convert.ToDecimal(artikel.UnicornProduct.FormattedTax) / 100m);

                unicorn.InsertOnDuplicate(uArtikel);
            }
        }

        /// <summary>
        /// Returns a map from quantity to price, with key 0 holding the net price. Tiers with
        /// quantity 0 are skipped so they cannot overwrite that key 0 entry, and if two tiers share
        /// a quantity the later tier's price wins. For example, NettoPreis 10, Anzahl1 5 with
        /// Preis1 9 and Anzahl2 0 give {0: 10, 5: 9}.
        /// </summary>
        public static Dictionary<int, decimal> GetStaffelpreise(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            Dictionary<int, decimal> preise = new Dictionary<int, decimal>();

            if (Settings.Instance.PreissyncLocal)
            {
                TPreise preis = Get(wawi, unicorn, shop, artikel);

                preise[0]                       = preis.NettoPreis;
                if (preis.Anzahl1 != 0)     preise[preis.Anzahl1]           = preis.Preis1;
                if (preis.Anzahl2 != 0)     preise[preis.Anzahl2]           = preis.Preis2;
                if (preis.Anzahl3 != 0)     preise[preis.Anzahl3]           = preis.Preis3;
                if (preis.Anzahl4 != 0)     preise[preis.Anzahl4]           = preis.Preis4;
                if (preis.Anzahl5 != 0)     preise[preis.Anzahl5]           = preis.Preis5;
            }
            else
            {
                // This branch reads the record from unicorn via Selekt, filtered on this article;
                // the tier handling below mirrors the local branch.
                UnicornPreise uPreis = unicorn.Selekt<UnicornPreise>("kArtikel = " + artikel.ArtikelId, "kShop", unicorn.GetSetting(shop.ShopId, "GuiStandardSprache"));

                // Nettopreis
                preise[0] = uPreis.Preis;

                if (uPreis.Anzahl1 != 0)     preise[uPreis.Anzahl1] = uPreis.Preis1;
                if (uPreis.Anzahl2 != 0)     preise[uPreis.Anzahl2] = uPreis.Preis2;
                if (uPreis.Anzahl3 != 0)     preise[uPreis.Anzahl3] = uPreis.Preis3;
                if (uPreis.Anzahl4 != 0)     preise[uPreis.Anzahl4] = uPreis.Preis4;
                if (uPreis.Anzahl5 != 0)     preise[uPreis.Anzahl5] = uPreis.Preis5;
            }

            return preise;
        }

        /// <summary>
        /// Loads every wawi price row for the article, then keeps the rows for this shop whose
        /// customer group appears in the comma-separated setting
        /// kas_jtlconnector_pricesync_groupsall.
        /// </summary>
        public static TPreise Get(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            List<TPreise> preise = wawi.Select<TPreise>("kArtikel = " + artikel.ArtikelId);

            string[] kundengruppen = 
                unicorn.GetSettingsList(shop.ShopId, "kas_jtlconnector_pricesync_groupsall")
                .Split(',');

            // The query pairs every row with every group string. A group string is parsed only for
            // rows that already match the shop, and Convert.ToInt32 throws on any entry that is
            // not an integer, such as the blank one in "1,,2". Matching rows are sorted by
            // Anzahl1, then Anzahl2 and so on, so a row with Anzahl1 0 comes before one with 5.
            // First throws InvalidOperationException when nothing matches. A group listed twice
            // yields a duplicate row but does not change which row comes first.
            TPreise result =
            (
                from TPreise preis in preise
                from string gruppe in kundengruppen
                where preis.Shop == shop.ShopId
                where preis.KundenGruppe == Convert.ToInt32(gruppe)
                orderby preis.Anzahl1, preis.Anzahl2, preis.Anzahl3, preis.Anzahl4, preis.Anzahl5
                select preis
            )
            .First();

            return result;
        }

        static TPreise()
        {
            RegisterTable<TPreise>("kPreise");
        }
    }
}
