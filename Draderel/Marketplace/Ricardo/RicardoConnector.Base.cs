using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Debug;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Common.Text;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Access;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     What the Ricardo connector reads beside its own code: its settings and helper (made in <see cref="Connect"/>),
    ///     the tokens, its log, the texts, and the steps it leaves to its base: listing the seller's articles, taking
    ///     the sales as orders, the checks before an upload.
    /// </summary>
    public partial class RicardoConnector
    {
        public const int MAXIMUM_RETRY_COUNT = 3;

        /// <summary>The keys of the default outer carton's sizes (<see cref="ArtikelDb"/>).</summary>
        private const string Hoehe = "Hoehe";
        private const string Laenge = "Laenge";
        private const string Breite = "Breite";

        private string token;
        private string antiforgeryToken;

        /// <summary>The token credential the requests carry.</summary>
        public string Token
        {
            get { return token; }
            set
            {
                token = value;
                if (helper != null)
                {
                    helper.Token = value;
                }
            }
        }

        public string AntiforgeryToken
        {
            get { return antiforgeryToken; }
            set
            {
                antiforgeryToken = value;
                if (helper != null)
                {
                    helper.AntiforgeryToken = value;
                }
            }
        }

        public Texte L { get; } = new Texte();

        public ArtikelSettings ArtikelSettings => ricardoSettings.Artikel;

        public List<ZahlungsartEinstellung> ActiveZahlungsarten => ricardoSettings.Zahlungsarten;

        /// <summary>The seller's type at Ricardo: 0, private (the connector puts its articles up as private).</summary>
        public int Typ => 0;

        /// <summary>The shop's settings read as Ricardo's, and the helper on the shop's services and login.</summary>
        private void Connect()
        {
            ricardoSettings = base.shopSettings.To<RicardoShopSettings>();
            shopSettings = base.shopSettings;
            marketplaceSettings = base.shopSettings.To<MarketplaceSettings>();
            helper = new RicardoHelper(ricardoSettings);
            AntiforgeryToken = ricardoSettings.AntiforgeryToken;
        }

        public void AddLog(string message)
        {
            AddLog(message, LogStatus.INFO);
        }

        public void AddLog(string message, LogStatus status)
        {
            if (status == LogStatus.ERROR)
            {
                Log.Error("{0}: {1}", Shop, message);
            }
            else
            {
                Log.Info("{0}: {1}", Shop, message);
            }
        }

        public void AddLog(Exception e, LogStatus status)
        {
            AddLog(e.ToString(), status);
        }

        public void AddLog(Exception e, Hauptform form)
        {
            AddLog(e.ToString(), LogStatus.ERROR);
        }

        /// <summary>
        ///     The sales since <paramref name="ab"/> (at most the shop's days back) of the sale state given, as orders:
        ///     the paid ones, or all where <paramref name="akzeptieren"/>, of the payment state given (-1: any).
        /// </summary>
        private List<Bestellung> GetBestellungen(DateTime ab, bool akzeptieren, int soldStatus, int salesStatus)
        {
            CheckToken();
            List<Zahlungsart> zahlungsarten = ActiveZahlungsarten.Where(za => za.Aktiv)
                .SelectMany(za => za.VersandZahlungen.SelectMany(vz => (vz.ZahlungsartenDuMarktplatz ?? string.Empty).Split(',')))
                .Select(name => RicardoPayments.Methods.FirstOrDefault(m => m.Id == name.Trim()))
                .Where(m => m != null)
                .Select(m => m.Zahlungsart)
                .ToList();
            SoldArticleQueryResult sold = helper.GetSoldArticles(new global::Marketplace.RicardoSellerAccount.ArticleInformationParameter { MaxEntries_eq = 1000 }, 0, Shop.BestellAbgleichMarktplatzTage);
            List<Bestellung> bestellungen = new List<Bestellung>();
            // The cancelled sales (states 1 to 3) too: GetStorno finds its cancellations among them.
            foreach (SoldArticleResult s in sold.SoldArticles.Where(s => s.SaleTime >= ab && (s.SaleState == soldStatus || s.SaleState >= 1 && s.SaleState <= 3)
                && (akzeptieren || s.PaymentState == 0) && (salesStatus < 0 || s.PaymentState == salesStatus)))
            {
                bestellungen.AddRange(CreateBestellungsList(s, zahlungsarten) ?? new List<Bestellung>());
            }
            return bestellungen;
        }

        /// <summary>Hands each article of the page to <paramref name="onArtikel"/>, with its Ricardo id as its id.</summary>
        private void GetArtikelPart(Action<Artikel> onArtikel, ArticleListParameterV2 parameter, int offset, bool ended = false)
        {
            foreach (Article article in helper.GetArticles(parameter))
            {
                onArtikel(new Artikel
                {
                    MarktPlatzId = article.ArticleId,
                    Name = article.Title,
                    Nummer = article.ArticleNumber,
                    ModellNr = article.ArticleNumber,
                    MarktplatzBezeichnung = article.Title,
                });
            }
        }

        /// <summary>False, with an error, when the article is at Ricardo already (it has an id there).</summary>
        private bool CheckIfProductAlreadyExists(DatabaseConnector unicorn, Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            if (artikel.MarktPlatzId == 0)
            {
                return true;
            }
            onError(new List<ItemError> { new ItemError { Fields = "MarktPlatzId", Message = $"{artikel.ArtikelId} is at Ricardo already ({artikel.MarktPlatzId})" } });
            return false;
        }

        /// <summary>False, with an error, when the article has no id at Ricardo.</summary>
        private bool CheckIfMarketplaceIdAvailable(DatabaseConnector unicorn, Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            if (artikel.MarktPlatzId != 0)
            {
                return true;
            }
            onError(new List<ItemError> { new ItemError { Fields = "MarktPlatzId", Message = $"{artikel.ArtikelId} has no id at Ricardo" } });
            return false;
        }

        /// <summary>Whether Ricardo's article has the title the article would get.</summary>
        private bool IsArticleUpToDate(Article article, Artikel artikel, List<ZahlungsartEinstellung> zahlungsarten)
        {
            return article.Title == helper.TransformArtikelName(artikel.Name) + (!string.IsNullOrWhiteSpace(artikel.Herkunft.Trim()) ? "; " + artikel.Herkunft.Trim() : "");
        }

        /// <summary>The article's offer price (gross; 0: none).</summary>
        private double GetAktionspreis(RicardoShopSettings settings, Artikel artikel, MarketplaceSettings marketplace)
        {
            return artikel.Aktionspreis > 0 ? artikel.Aktionspreis : 0;
        }

        /// <summary>The shipping cost of the article: the shop's parcel cost (<see cref="RicardoShopSettings.Versandkosten"/>).</summary>
        private static double GetVersandkosten2(UShop shop, Artikel artikel, double preis, DatabaseConnector unicorn, bool abholung)
        {
            double kosten = 0;
            DatabaseConnector.DoWithUnicorn(db => kosten = SettingsConnector.LoadSettings(db, shop).To<RicardoShopSettings>().Versandkosten);
            return kosten;
        }

        private Order GetOrder(SoldArticleResult sold)
        {
            return new Order { OrderID = sold.SalesID.ToString() };
        }

        private string GetAltHash(SoldArticleResult sold)
        {
            return $"{sold.ArticleId}/{sold.SalesID}/{sold.BuyerUserID}";
        }
    }
}
