/*
 * Holds a shop-bound connector to a merchandise-management database that reads articles,
 * categories, orders, shipping and cancellation data, and writes orders back. Its public methods
 * take a wawi connector and often a second unicorn connector on every call, so the instance itself
 * keeps only the shop. Categories are built from table rows into shared dictionaries: NewKategorie
 * creates each entry once and, when recursive, LoadOberkategorie walks up to the parents and links
 * them. Order positions are written as table rows. The static helpers convert between gross and
 * net prices and tax rates, and collect an order's split orders level by level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Wawi.JTL
{
    /// <summary>
    /// The constructor is protected, so instances come from the static factory or from derived
    /// types, which can override any of the virtual members.
    /// </summary>
    public class JtlConnector
    {
        private UShop ik;
        public static Version MinVersion = new Version("1.0.5948.1890");
        public const int PlatformDraderel = 140;

        public const string NichtFreigegeben = "Bestellung noch nicht freigegeben";
        public const string MarktplatzAttribut = "Marktplatz";
        public const string LieferadresseOriginalAttribut = "Original Lieferadresse";
        public const string LieferadresseChangesAttribut = "Korrekturen der Lieferadresse";

        public const string MailReOriginalAttribut = "Original Rechnungsadressenmail";
        public const string MailLiOriginalAttribut = "Original Lieferadressenmail";

        public static JtlConnector Create(DatabaseConnector wawi, UShop shop)
        {
            return null;
        }

        public static bool CategoryExists(DatabaseConnector wawi, UShop shop, UKategorie kategorie)
        {
            return true;
        }

        public static bool HasImage(DatabaseConnector wawi, UShop shop, Artikel artikel, ArtikelBild artikelBild)
        {
            var connector = JtlConnector.Create(wawi, shop);

            if (connector == null)
                return true;

            return true;
        }

        protected JtlConnector(UShop shop)
        {
            Shop = shop;
        }

        public virtual UShop Shop
        {
            get { return null; }
            private set { }
        }

        public virtual string Name
        {
            get { return null; }
        }

        public virtual long GetArtikelCount(DatabaseConnector wawi)
        {
            return 0;
        }

        public virtual List<I> GetN<D, I>(DatabaseConnector wawi) where D : Draderel.Wawi.JTL.NewTable.WawiTable, ITransformable<I>, new()
        {
            return null;
        }

        public virtual List<I> Get<D, I>(DatabaseConnector wawi) where D : Draderel.Wawi.JTL.Table.WawiTable, ITransformable<I>, new()
        {
            return null;
        }

        public virtual List<string> GetLieferzeit(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            return null;
        }

        public virtual void GetAllActiveArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, List<Sprache> supportedLanguages, List<Features> supportedFeatures, Action<Artikel> onArtikel, Action<Exception> onError, int maxPictures)
        {

        }

        public virtual void GetArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, List<Sprache> supportedLanguages, List<Features> supportedFeatures, bool filterUnreleased, ModuloSplit split, ActionValue objectAction, Artikel customArtikel, Action<Artikel> onArtikel, Action<Artikel> onInactiveArtikel, Action<Exception> onError, int maxPictures)
        {
        }

        public virtual void GetVakoArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, List<Sprache> supportedLanguages, List<Features> supportedFeatures, bool filterUnreleased, ModuloSplit split, ActionValue objectAction, Artikel customArtikel, Action<VakoArtikel> onArtikel, Action<VakoArtikel> onInactiveArtikel, Action<Exception> onError, int maxPictures)
        {
        }

        public virtual Paging<Artikel> GetMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, Paging<Artikel> paging, string query, Action<Artikel> onArtikel, int maxCount, List<Features> supportedFeatures)
        {
            return null;
        }

        private Paging<Artikel> GetArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, List<Sprache> supportedLanguages, List<Features> supportedFeatures, bool filterUnreleased, ModuloSplit split, Paging<Artikel> paging, string query, Action<Artikel> onArtikel, int maxCount, Func<DatabaseConnector, DatabaseConnector, UShop, TArtikel, List<Sprache>, List<Features>, int, Artikel> createArtikel)
        {
            return null;
        }

        private List<Artikel> GetArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, TArtikel tArtikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures, Action<Artikel> onArtikel, Func<DatabaseConnector, DatabaseConnector, UShop, TArtikel, List<Sprache>, List<Features>, int, Artikel> createArtikel)
        {
            return null;
        }

        public virtual void LoadVakos(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, List<Features> supportedFeatures, Action<VakoArtikel> onVako, ShopSettings shopSettings)
        {
        }

        public virtual List<Artikel> FilterDeletedArtikel(DatabaseConnector wawi, List<Artikel> artikelList)
        {
            return null;
        }

        public virtual long GetKategorieCount(DatabaseConnector wawi)
        {
            return 0;
        }

        public virtual long GetChildrenCount(DatabaseConnector wawi, Kategorie parentKategorie)
        {
            return 0;
        }

        public virtual List<Kategorie> GetChildrenKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, Kategorie parentKategorie, Action<long> onProcessed)
        {
            return null;
        }

        public virtual List<Kategorie> GetKategorien(DatabaseConnector wawi, DatabaseConnector unicorn, Action<long> onProcessed)
        {
            return null;
        }

        public virtual bool Exists(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
            return true;
        }

        public virtual bool Exists(DatabaseConnector wawi, DatabaseConnector unicorn, Kategorie kategorie)
        {
            return true;
        }

        public virtual bool Exists(DatabaseConnector wawi, DatabaseConnector unicorn, ArtikelAttribut attribut)
        {
            return true;
        }

        private void NewKategorie(DatabaseConnector wawi, DatabaseConnector unicorn, TKategorie tKategorie, Dictionary<long, TKategorie> tKategorien, Dictionary<long, Kategorie> kategorien, List<Kategorie> kategorieList,UShop shop, bool recursive)
        {
            // The composite key keeps one entry per category and shop, with the shop number as the
            // last decimal digit. For example, category 42 in shop 3 gives 42 * 10 + 3 = 423.
            long key = tKategorie.kKategorie * 10 + tKategorie.kShop;
            Kategorie kategorie;
            // If the key is already present, nothing happens. This keeps a parent that several
            // children share from being built twice. Because the key is registered before any
            // recursion, revisiting a category already on the current chain also stops here.
            if (!kategorien.TryGetValue(key, out kategorie))
            {
                // The entry is added to the list and the dictionary before its parent is loaded.
                // In recursive mode a child therefore appears in kategorieList ahead of the
                // parents created for it.
                kategorieList.Add(kategorie = new Kategorie());
                kategorien.Add(key, kategorie);

                kategorie.Id = tKategorie.kKategorie;
                kategorie.Sort = tKategorie.nSort;
                // Only the German name entry is filled from the row. The title tag, meta fields
                // and SEO text all come from the same row.
                kategorie.Namen = new List<KategorieName>()
                {
                    new KategorieName(Sprache.DEUTSCH)
                    {
                        Name = tKategorie.cName,
                        MetaTitle = tKategorie.cTitleTag,
                        MetaDescription = tKategorie.cMetaDescription,
                        MetaKeywords = tKategorie.cMetaKeywords,
                        Seo = tKategorie.cSeo,
                    }
                };

                kategorie.IstAktiv = tKategorie.cAktiv.ToBool();

                // The visibility table is consulted only in recursive mode. When a row exists for
                // this category and customer group, the category is forced inactive no matter what
                // its active flag says.
                if (recursive)
                {
                    TKategorieSichtbarkeit tKategorieSichtbarkeit;
                    if (wawi.TryGetCustomerEntityByPk<TKategorieSichtbarkeit>(wawi, false,
                        x => tKategorie.kKategorie == x.kKategorie && tKategorie.kKundengruppe == x.kKundengruppe,
                        out tKategorieSichtbarkeit))
                    {
                        kategorie.IstAktiv = false;
                    }
                }

                // A parent id of 0 marks a top-level category. Such a category keeps no
                // OberKategorie link.
                if (tKategorie.kOberKategorie != 0)
                {
                    kategorie.OberKategorieId = tKategorie.kOberKategorie;

                    if (recursive)
                    {

                        // In recursive mode the parent row must already be in tKategorien, keyed
                        // by its plain category id rather than the composite key. Otherwise the
                        // indexer throws KeyNotFoundException.
                        TKategorie oberKat = tKategorien[tKategorie.kOberKategorie.Value];

                        LoadOberkategorie(wawi, unicorn, oberKat, tKategorien, kategorien, kategorieList, shop, kategorie);
                    }
                    else
                    {
                        // In non-recursive mode the parent Kategorie must already be in kategorien
                        // under its composite key. The caller therefore has to process parents
                        // before their children, or this lookup throws.
                        kategorie.OberKategorie = kategorien[tKategorie.kOberKategorie.Value * 10 + tKategorie.kShop];
                    }
                }

            }
        }

        private void LoadOberkategorie(DatabaseConnector wawi, DatabaseConnector unicorn, TKategorie tKategorie, Dictionary<long, TKategorie> tKategorien, Dictionary<long, Kategorie> kategorien, List<Kategorie> kategorieList, UShop shop, Kategorie kategorie)
        {
            // Builds the parent, which in turn recurses through its own ancestors, always in
            // recursive mode. The link to the child is set afterwards, so the entry it refers to
            // is certain to exist.
            NewKategorie(wawi, unicorn, tKategorie, tKategorien, kategorien, kategorieList, shop, true);

            // The lookup uses the parent row's own shop number to form the composite key. This
            // matches the key NewKategorie registered for that parent.
            kategorie.OberKategorie = kategorien[tKategorie.kKategorie * 10 + tKategorie.kShop];
        }

        public virtual bool AddBestellung(DatabaseConnector wawi, DatabaseConnector unicorn, Bestellung bestellung,string licence,string haendlerPlz, Land haendlerLand, Action<Bestellung> checkAddress, Action<Bestellung> onSucces, Action<List<ItemError>> onError)
        {
            return true;
        }

        private void CheckFlags(DatabaseConnector wawi, DatabaseConnector unicorn, Bestellung bestellung, UBestellung uBestellung, TZahlungsart tZahlungsart, string licence, string haendlerPlz, Land haendlerLand, UShop uShop, ShopSettings settings)
        {
        }

        private string GetKundenummer(DatabaseConnector wawi, TBenutzer tBenutzer)
        {
            return null;
        }

        private void RollUp(DatabaseConnector wawi, Dictionary<string, long> rollupDic, Bestellung bestellung)
        {
        }

        private void CreateBestellung(DatabaseConnector wawi, DatabaseConnector unicorn, Bestellung bestellung, TZahlungsart tZahlungsart, string licence, string haendlerPlz, Land haendlerLand, UShop shop, string zahlungsartOriginal, ShopSettings settings, Action<Bestellung> onSucces, Action<List<ItemError>> onError)
        {
        }

        private void LoadArtikelWeights(DatabaseConnector wawi, UShop shop, Artikel artikel, ShopSettings shopSettings)
        {
        }

        private void ProcessArtikel(DatabaseConnector wawi, UShop shop, Artikel artikel, TBestellung tBestellung, Land lieferland, ref int pos, ShopSettings shopSettings)
        {
        }

        private TBestellpos CreateBestellPos(DatabaseConnector wawi, Artikel artikel, TArtikel tArtikel, TBestellung tBestellung, ref int pos)
        {
            // Builds one position row from the order's article and its table row, then inserts it.
            // The ref pos counter is passed in but left unchanged here.
            TBestellpos tBestellpos = new TBestellpos();
            tBestellpos.kBestellung = tBestellung.kBestellung;
            tBestellpos.kArtikel = artikel.ExchangeId;
            tBestellpos.fAnzahl = artikel.Anzahl;
            // The position name is the table article name with the condition name appended
            // directly, without a separator.
            tBestellpos.cName = tArtikel.cName + artikel.ZustandName;
            // The total price, the net unit price and the unit price all receive the same net
            // sales price. The tax percentage comes from Steuer and the VAT value from MwSt.
            tBestellpos.fPreis = (double)artikel.VKNetto;
            tBestellpos.fPreisEinzelNetto = (double)artikel.VKNetto;
            tBestellpos.fPreisEinzel = (double)artikel.VKNetto;
            tBestellpos.fMwSt = artikel.Steuer.Value;
            tBestellpos.fUst = (double)artikel.MwSt.Value;
            tBestellpos.cHinweis = null;
            tBestellpos.cSeriennummer = null;
            tBestellpos.kVersandklasse = 0;
            tBestellpos.cartNr = tArtikel.cArtNr;
            // Parent articles get the Siz2 form type as their position type. All other articles
            // get type 1.
            tBestellpos.nPosTyp = tArtikel.nIstVater ? (int)Artikel.FormType.Siz2 : 1;

            // The method returns whatever Insert returns for the new row, so callers receive the
            // stored position.
            return TBestellpos.Insert(wawi, wawi, tBestellpos);
        }

        private void AddBestellEigenschaften(DatabaseConnector wawi, VakoArtikel vako, long bestellposId)
        {
        }

        private void AddKonfigArtikel(DatabaseConnector wawi, TArtikel vaterArtikel, VakoArtikel vakoArtikel, long bestellId, ref int pos)
        {
        }

        private static void CreateKindBestellPos(DatabaseConnector wawi, VakoArtikel vakoArtikel, long bestellId,
            ref int pos, int i, string unique, bool last, ref decimal sum)
        {
        }

        private string CreateUnique(DatabaseConnector wawi)
        {
            return null;
        }

        private static string ShuffleUnique(int count)
        {
            return null;
        }

        public static decimal CalcNetto(decimal brutto, decimal steuer)
        {
            // The tax rate is a fraction, and the result is rounded to cents with decimal
            // Math.Round, which uses round-half-to-even by default. For example, 119 gross at 0.19
            // gives 119 / 1.19 = 100.00.
            return Math.Round(brutto / (1M + steuer), 2);
        }

        public static decimal CalcNetto(decimal brutto, Steuer steuer)
        {
            // Converting the double rate to decimal throws OverflowException for NaN, infinite or
            // out-of-range values.
            return CalcNetto(brutto, (decimal)steuer.Value);
        }

        public static decimal CalcBrutto(decimal netto, Steuer steuer)
        {
            // This is the inverse of CalcNetto, also rounded to two places. For example, 100 net
            // at 0.19 gives 100 * 1.19 = 119.00.
            return Math.Round(netto * (1M + (decimal)steuer.Value), 2);
        }

        public static Steuer CalcSteuer(double netto, double brutto)
        {
            // The rate is derived in double arithmetic as brutto / netto - 1. For example, 119 and
            // 100 give about 0.19, subject to binary rounding. A zero netto produces infinity or
            // NaN instead of an exception.
            return new Steuer(brutto / netto - 1.0);
        }

        private static string MapWaehrung(Waehrung waehrung)
        {
            return null;
        }

        public virtual List<BestellungsInfo> GetBezahlt(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            return null;
        }

        public virtual List<BestellVersandInfo> GetLogistikerVersand(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            return null;
        }

        public virtual List<BestellVersandInfo> GetVersand(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            return null;
        }

        private void AddLieferscheinVersandInfos(DatabaseConnector wawi, DatabaseConnector unicorn, List<TBestellung> tBestellungen, Bestellung bestellung, BestellVersandInfo bestellVersandInfo)
        {
        }

        private static List<TBestellung> GetSplitBestellungen(DatabaseConnector wawi, long parentId)
        {
            // The first level holds the orders whose split parent is the given order. For example,
            // if order 1 was split into 2 and 3, and 2 was later split into 4, this level returns
            // 2 and 3.
            List<TBestellung> tBestellungen = wawi.GetCustomerEntityByFilter(wawi, new TBestellung(),
                x => x.kSplitParent == parentId);

            List<TBestellung> newEntries = tBestellungen;

            // Each pass queries the orders whose split parent is among the keys found in the
            // previous pass and appends them to the result. The loop stops when a pass finds
            // nothing, so in the example 4 is added and the following pass ends the loop.
            do
            {
                newEntries = wawi.GetCustomerEntityByFilter(wawi, new TBestellung(),
                    parentPks => newEntries.Select(x => x.kBestellung).Contains(parentPks.kSplitParent));

                tBestellungen.AddRange(newEntries);
            } while (newEntries.Count > 0);

            // The result holds all descendants level by level, without the starting order itself.
            // An order with no splits yields an empty list.
            return tBestellungen;
        }

        public virtual List<Storno> GetStorno(DatabaseConnector wawi, DatabaseConnector unicorn, int days)
        {
            return null;
        }

        public virtual void SetStorno(DatabaseConnector wawi, DatabaseConnector unicorn,  Storno storno, string licence, ShopSettings shopSettings, string licenceMail)
        {
        }
    }
}
