/*
 * Builds one auction request per call in a fresh XML document and sends it. InsertAuctionFromShop
 * writes the article's number, title, picture and categories, then each option and way of payment
 * that is switched on, then one Shipmethod element per entry of shipmethodDic. It throws when the
 * answer is not accepted. GetShipmethodDic reads the shop's Hood settings into a single "Standard"
 * method at the shop's shipping cost. Add writes into basisContainer, so it only works once
 * InsertAuctionFromShop has set that document.
 */
using System.Collections.Generic;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     The auction of a shop's article with its picture (function <c>AuctioninsertBild</c>, the "Session" envelope).
    /// </summary>
    partial class AuctionInsertBild
    {
        /// <summary>The shop's shipping methods and what each costs: its auctions' shipping cost.</summary>
        private Dictionary<string, double> GetShipmethodDic(UShop shop)
        {
            HoodShopSettings settings = SettingsConnector.LoadSettings(unicorn, shop).To<HoodShopSettings>();
            // There is only one entry: for a shop whose shipping cost is 4.9, the dictionary holds
            // Standard → 4.9.
            return new Dictionary<string, double> { { "Standard", settings.Versandkosten } };
        }

        /// <summary>
        ///     Puts the auction of the shop's article up at the marketplace, with its picture, categories, options and ways
        ///     of payment; the auction is named by its id.
        /// </summary>
        private void InsertAuctionFromShop(DatabaseConnector database, UShop fromShop, string marketplace, string id, ShopArtikel shopArtikel, string image)
        {
            // A new document on each call means nothing of an earlier auction is carried into this
            // one.
            basisContainer = new XmlDocument();
            XmlElement container = CreateApiContainer();
            basisContainer.AppendChild(container);
            XmlElement parameter = (XmlElement)container.AppendChild(basisContainer.CreateElement("Parameter"));
            Add(parameter, "Marketplace", marketplace);
            Add(parameter, "AuctionId", id);
            Add(parameter, "MPN", shopArtikel.Artikel.Artikelnummer);
            Add(parameter, "Title", shopArtikel.Artikel.Name);
            Add(parameter, "Image", image);
            Add(parameter, "Category", Category);
            // Category2 is left out entirely unless the second category is switched on.
            if (UseSecondCategory)
            {
                Add(parameter, "Category2", Category2);
            }
            Add(parameter, "IfIsSoldOut", IfIsSoldOut);
            foreach (KeyValuePair<string, bool> flag in new Dictionary<string, bool>
            {
                { "UseBold", UseBold }, { "UseBackground", UseBackground }, { "UseGallery", UseGallery },
                { "UseCategory", UseCategory }, { "UseXXLImage", UseXXLImage }, { "UseHomepage", UseHomepage },
                { "UseHomepageImage", UseHomepageImage }, { "wireTransfer", WireTransfer }, { "cashOnDelivery", CashOnDelivery },
                { "cash", Cash }, { "escrow", Escrow }, { "seeDescription", SeeDescription }, { "clickAndBuy", ClickAndBuy },
                { "payPal", PayPal }, { "moneyBookers", MoneyBookers }, { "moneyBookersEscrow", MoneyBookersEscrow }
            })
            {
                // A switched-off option is not written as false but left out, so the request names
                // only what is on.
                if (flag.Value)
                {
                    Add(parameter, flag.Key, "true");
                }
            }
            // A null shipmethodDic sends no Shipmethod element at all.
            foreach (KeyValuePair<string, double> shipmethod in shipmethodDic ?? new Dictionary<string, double>())
            {
                XmlElement element = (XmlElement)parameter.AppendChild(basisContainer.CreateElement("Shipmethod"));
                element.SetAttribute("name", shipmethod.Key);
                // Invariant culture keeps the decimal point whatever the machine's culture, so 4.9
                // is written as 4.9 and never as 4,9.
                element.InnerText = shipmethod.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            Send();
            if (!Response)
            {
                // A refused auction stops the caller with an exception that names its id.
                throw new System.InvalidOperationException("Hood did not take the auction " + id);
            }
        }

        private void Add(XmlElement parameter, string name, string value)
        {
            // A null value becomes an empty element, so the element is still sent.
            parameter.AppendChild(basisContainer.CreateElement(name)).InnerText = value ?? "";
        }
    }
}
