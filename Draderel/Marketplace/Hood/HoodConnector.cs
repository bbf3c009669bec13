using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Hood.Requests;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     The connector of a Hood shop: its work is done by Hood's request classes (XML over HTTP to
    ///     <see cref="GlobalSettings.HSAPIURI"/>): the auctions listed (<see cref="AuctionList"/>), put up
    ///     (<see cref="AuctionInsert"/>), their stock set and ended (<see cref="AuctionStatus"/>), the orders fetched
    ///     (<see cref="OrderList"/>) and their shipping told (<see cref="UpdateOrderStatus"/>).
    /// </summary>
    public class HoodConnector : MarketplaceConnector
    {
        /// <summary>The state of the auctions the listing reads: those running.</summary>
        public const string Running = "running";

        private readonly HoodShopSettings hoodSettings;

        public HoodConnector(UShop shop) : base(shop)
        {
            NLogToLog.Setup();
            hoodSettings = shopSettings.To<HoodShopSettings>();
            GlobalSettings.HSAPIURI = hoodSettings.ApiUrl;
            HoodRequest.User = hoodSettings.Username ?? string.Empty;
            HoodRequest.Password = hoodSettings.Password ?? string.Empty;
        }

        public override List<ArtikelBase.Fields> AssertBase()
        {
            return new List<ArtikelBase.Fields>();
        }

        public override List<Kategorie.Fields> AssertKategorien()
        {
            return new List<Kategorie.Fields>();
        }

        public override List<Artikel.ArtikelFields> AssertArtikel()
        {
            return new List<Artikel.ArtikelFields>();
        }

        #region Auctions

        /// <summary>Puts the article up as an auction; its number is the auction's MPN and what success reports.</summary>
        public override void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            var request = new AuctionInsert(this) { shop = Shop, unicorn = unicorn, Wawi = wawi, marketplaceSettings = marketplaceSettings };
            request.AddArtikel(new ResultTask<Artikel>(artikel, onSuccess, onError));
            SyralioArtikel result = request.Result.Artikel.LastOrDefault();
            if (result != null && result.status == AuctionInsert.StatusError)
            {
                onError(new List<ItemError> { new ItemError(result.errortext) });
                return;
            }
            request.Send();
            Answer(request, request.AnswerOk, () => onSuccess(artikel.Artikelnummer), onError);
        }

        /// <summary>Sets the auction's stock and price (<c>SetAuctionStatus</c>).</summary>
        public override void SetArtikelQuick(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            var request = new AuctionStatus { StatusArtikel = artikel };
            request.Send();
            Answer(request, request.Status == RequestStatus.Success, () => onSuccess(artikel.Artikelnummer), onError);
        }

        /// <summary>Ends the auction: nothing of it is left to sell (<c>SetAuctionStatus</c> with quantity 0).</summary>
        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            artikel.Menge = 0;
            SetArtikelQuick(artikel, id =>
            {
                Shop.CheckoutAuctionDeletedDao.MarkDeleted(id);
                onSuccess(id);
            }, onError);
        }

        /// <summary>The running auctions, page by page (<c>GetAuctionList</c>): each an article named by its MPN.</summary>
        public override void GetArtikel(Action<Artikel> onArtikel, bool reverse)
        {
            int pages = 1;
            for (int page = 1; page <= pages; page++)
            {
                var request = new AuctionList { Page = page, AuctionStatus = Running };
                request.Send();
                XmlDocument answer = request.ResponseAuctions;
                if (answer == null || !request.AnswerOk)
                {
                    throw new InvalidOperationException("Hood did not list the auctions: " + (request.ErrorText ?? "no answer"));
                }
                pages = int.Parse(answer.SelectSingleNode("//pages")?.InnerText ?? "1", CultureInfo.InvariantCulture);
                foreach (XmlNode auction in answer.SelectNodes("//auctions/auction"))
                {
                    string mpn = auction.SelectSingleNode("MPN")?.InnerText;
                    onArtikel(new Artikel { Artikelnummer = mpn, Id = mpn });
                }
            }
        }

        #endregion

        #region Orders

        /// <summary>The orders of the last days (<see cref="HoodShopSettings.BestellungenTage"/>, <c>orderList</c>).</summary>
        public override List<Bestellung> Bestellungen
        {
            get
            {
                var request = new OrderList { DateFrom = DateTime.Now.AddDays(-hoodSettings.BestellungenTage).ToString("yyyy-MM-dd") };
                request.Send();
                if (request.Status != RequestStatus.Success)
                {
                    throw new InvalidOperationException("Hood did not list the orders: " + (request.Notify ?? "no answer"));
                }
                return request.ResponseOrder.SelectNodes("//orders/order").Cast<XmlNode>().Select(ToBestellung).ToList();
            }
        }

        /// <summary>Tells Hood the order was sent, with the tracking code and carrier (<c>updateOrderStatus</c>).</summary>
        public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            VersandInfo versandInfo = info.VersandInfo();
            var request = new UpdateOrderStatus
            {
                OrderId = info.Bestellung.Id,
                Versendet = true,
                TrackingCode = versandInfo?.Trackingnummern.FirstOrDefault(),
                Carrier = versandInfo == null ? null : UpdateOrderStatus.CarrierOf(versandInfo.TryMapVersandDienstleister())
            };
            request.Send();
            Answer(request, request.Status == RequestStatus.Success, () => onSuccess(versandInfo), onError);
        }

        private static Bestellung ToBestellung(XmlNode order)
        {
            Func<XmlNode, string, string> text = (node, name) => node.SelectSingleNode(name)?.InnerText;
            XmlNode buyer = order.SelectSingleNode("buyer");
            var bestellung = new Bestellung
            {
                Id = text(order, "orderID"),
                BestellNr = text(order, "orderID"),
                MarktPlatz = Marketplaces.Hood,
                Shopinfo = nameof(Marketplaces.Hood),
                Bestelldatum = DateTime.Parse(text(order, "date") ?? DateTime.Now.ToString("s"), CultureInfo.InvariantCulture),
                Lieferanschrift = buyer == null ? null : new Anschrift
                {
                    Vorname = text(buyer, "firstName"),
                    Nachname = text(buyer, "lastName"),
                    Email = text(buyer, "email"),
                    Adresse = new Adresse { Straße = text(buyer, "address"), PLZ = text(buyer, "zip"), Ort = text(buyer, "city") }
                }
            };
            foreach (XmlNode item in order.SelectNodes("items/item"))
            {
                bestellung.Bestellposition.Add(new Bestellposition
                {
                    ArtNr = text(item, "MPN"),
                    Bezeichnung = text(item, "prodName"),
                    Anzahl = decimal.Parse(text(item, "quantity") ?? "0", CultureInfo.InvariantCulture),
                    Preis = decimal.Parse(text(item, "price") ?? "0", CultureInfo.InvariantCulture)
                });
            }
            return bestellung;
        }

        #endregion

        #region What AuctionInsert asks

        /// <summary>Hood names the auction by the article's number; renaming it at Hood is nothing to do.</summary>
        internal ShopRenameProcessResult ShopRenameArtikelMarketplace(UShop shop, ArtikelModel artikel)
        {
            return ShopRenameProcessResult.Ok;
        }

        /// <summary>Whether the shop offers the article: it has a number and a category.</summary>
        internal ShopItemState IsArtikelAvailable(ArtikelModel artikel, UShop shop)
        {
            if (string.IsNullOrEmpty(artikel.ID))
            {
                return ShopItemState.ArtikelNotFound;
            }
            return artikel.ArtikelKategorien.Any(k => !string.IsNullOrEmpty(k.Category)) ? ShopItemState.Ok : ShopItemState.ArtikelIsNotInShopCategory;
        }

        /// <summary>
        ///     The shipping cost of the article: the shop's (<see cref="HoodShopSettings.Versandkosten"/>), set by hand when
        ///     the shop names one.
        /// </summary>
        internal ShippingEntry[] CalculateShippingCost(DatabaseConnector wawiConnector, MarketplaceSettings settings, ArtikelModel artikel, UShop shop,
            ShippingAddress address, out bool isManually, out double shippingCostManually)
        {
            isManually = hoodSettings.Versandkosten > 0;
            shippingCostManually = hoodSettings.Versandkosten;
            return new[] { new ShippingEntry { Land = address.Land, Kosten = hoodSettings.Versandkosten } };
        }

        /// <summary>The link to the article's offer, which the auction's picture leads to; none when it has no offer link.</summary>
        internal ShopArtikelLinkState GetArtikelLink(UShop shop, MarketplaceSettings settings, Artikel artikel, string version, out string error)
        {
            error = null;
            return string.IsNullOrEmpty(artikel.AngebotLink) ? ShopArtikelLinkState.NoLink : ShopArtikelLinkState.Ok;
        }

        #endregion

        private void Answer(HoodRequest request, bool ok, Action onSuccess, Action<List<ItemError>> onError)
        {
            if (ok)
            {
                onSuccess();
                return;
            }
            string error = request.Notify ?? request.ErrorText ?? "Hood did not answer " + request.FunctionName;
            Log.Warning("{0}: {1}: {2}", Shop, request.FunctionName, error);
            onError(new List<ItemError> { new ItemError(error) });
        }
    }
}
