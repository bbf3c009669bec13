/*
 * Collects articles for one SetAuction call and turns them into the request XML. AddArtikel checks
 * each ResultTask<Artikel> against the shop and against the stored SyralioArtikel snapshots. It
 * writes a status record to Result for each input, and adds the task to artikels only when the
 * whole check passes. ToXml later walks artikels and writes one Article element per entry, using
 * the single set of option, category and payment settings on this instance for all of them.
 * AddArtikel dereferences shop and marketplaceSettings, so assign them first, and call AddArtikel
 * before the request is serialized.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn.Checkout;
using Draderel.Common.Database.Unicorn.Store;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Utils;
using Draderel.Utilities;

using Draderel.Common.Database.Unicorn;

namespace Draderel.Marketplace.Hood.Requests
{
    internal partial class AuctionInsert : HoodRequest
    {
        #region Properties

        /// <summary>
        /// Supplies the rename and availability checks, the CheckoutAuctionDeletedDao used for
        /// insert, update and delete, and the detail-text builder in AddArtikel.
        /// </summary>
        public UShop shop { get; set; }
        /// <summary>
        /// Kept alongside Wawi; AddArtikel does not read this connection.
        /// </summary>
        public DatabaseConnector unicorn { get; set; }
        /// <summary>
        /// Connection used by SyralioArtikelDao for status updates and deletes, and passed into the
        /// shipping cost calculation.
        /// </summary>
        public DatabaseConnector Wawi { get; set; }
        /// <summary>
        /// Gives JavaScriptShort for the description merge and is passed to shipping cost and
        /// picture-link generation.
        /// </summary>
        public MarketplaceSettings marketplaceSettings { get; set; }

        #endregion

        #region Constructor & locals

        private bool renew;
        private bool useSecondCategory;
        /// <summary>
        /// Padded to eight characters when set through Category, but AddArtikel assigns it raw from
        /// each article's first category. Each later call overwrites the earlier value.
        /// </summary>
        private string category;
        /// <summary>
        /// Starts as the empty string, which ToXml sends as Category2 if UseSecondCategory is on
        /// and Category2 was never set.
        /// </summary>
        private string category2;
        private bool useBold;
        private bool useBackground;
        private bool useGallery;
        private bool useCategory;
        private bool useXXLImage;
        private bool useHomepage;
        private bool useHomepageImage;
        /// <summary>
        /// Only BUY or NONE ever get stored here; see IfIsSoldOut.
        /// </summary>
        private string ifIsSoldOutOption = "BUY";
        private readonly HoodConnector connector;
        /// <summary>
        /// When non-empty, ToXml creates a licencekey element; null or empty leaves it out
        /// entirely.
        /// </summary>
        public string licencekey;

        /// <summary>
        /// Every display option starts off and all twelve payment flags start on, so by default
        /// each Article lists every payment element and no display option.
        /// </summary>
        public AuctionInsert(HoodConnector connector)
        {
            this.connector = connector;
            this.renew = false;
            this.useSecondCategory = false;
            this.category2 = "";
            this.useBold = false;
            this.useBackground = false;
            this.useGallery = false;
            this.useCategory = false;
            this.useXXLImage = false;
            this.useHomepage = false;
            this.useHomepageImage = false;
            this.usewireTransfer = true;
            this.usecashOnDelivery = true;
            this.usecash = true;
            this.useescrow = true;
            this.useseeDescription = true;
            this.useclickAndBuy = true;
            this.usepayPal = true;
            this.usemoneyBookers = true;
            this.usemoneyBookersEscrow = true;
            this.useinvoice = true;
            this.useBillSAFE = true;
            this.useSofortueberweisung = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The payment properties wrap the use* flags below. A true flag becomes one element with
        /// text true in every Article, and a false flag omits the element rather than sending
        /// false.
        /// </summary>
        public bool WireTransfer
        {
            get
            {
                return usewireTransfer;
            }
            set
            {
                usewireTransfer = value;
            }
        }

        public bool CashOnDelivery
        {
            get
            {
                return usecashOnDelivery;
            }
            set
            {
                usecashOnDelivery = value;
            }
        }

        public bool Cash
        {
            get
            {
                return usecash;
            }
            set
            {
                usecash = value;
            }
        }

        public bool Escrow
        {
            get
            {
                return useescrow;
            }
            set
            {
                useescrow = value;
            }
        }

        public bool SeeDescription
        {
            get
            {
                return useseeDescription;
            }
            set
            {
                useseeDescription = value;
            }
        }

        public bool ClickAndBuy
        {
            get
            {
                return useclickAndBuy;
            }
            set
            {
                useclickAndBuy = value;
            }
        }

        public bool PayPal
        {
            get
            {
                return usepayPal;
            }
            set
            {
                usepayPal = value;
            }
        }

        public bool MoneyBookers
        {
            get
            {
                return usemoneyBookers;
            }
            set
            {
                usemoneyBookers = value;
            }
        }

        public bool MoneyBookersEscrow
        {
            get
            {
                return usemoneyBookersEscrow;
            }
            set
            {
                usemoneyBookersEscrow = value;
            }
        }

        /// <summary>
        /// Written into the functionality element of the request by ToXml.
        /// </summary>
        public override string FunctionName
        {
            get { return "SetAuction"; }
        }

        #endregion
        #region Nodes

        /// <summary>
        /// Backing flags for the payment options. Inside ToXml, locals with the same names hide
        /// these fields, so the flags are read there through their properties or through this.
        /// </summary>
        private bool usewireTransfer;
        private bool usecashOnDelivery;
        private bool usecash;
        private bool useescrow;
        private bool useseeDescription;
        private bool useclickAndBuy;
        private bool usepayPal;
        private bool usemoneyBookers;
        private bool usemoneyBookersEscrow;
        private bool useinvoice;
        private bool useBillSAFE;
        private bool useSofortueberweisung;
        #endregion

        #region Methods

        /// <summary>
        /// Sets the artikel parameter.
        /// </summary>
        /// <param name="artikel">The artikel.</param>
        public void AddArtikel(ResultTask<Artikel> artikel)
        {
            // One status record per input. Each early error exit sets StatusError and an
            // errortext, passes the record to Result.AddOrSyncSyralioArtikel with null as first
            // argument, and returns without queuing the article.
            SyralioArtikel syralioArtikel = new SyralioArtikel();
            // A failed task is reported with its StatusMessage, line breaks removed. No database
            // or shop state is touched in that case.
            if (artikel.Status != TaskStatus.Success)
            {
                syralioArtikel.status = StatusError;
                if (!string.IsNullOrEmpty(artikel.StatusMessage))
                    syralioArtikel.errortext =
                        "Please check if this value is set correct or call the syralio service: " +
                        artikel.StatusMessage.RemoveLineBreaks();
                else
                    syralioArtikel.errortext =
                    syralioArtikel.errortext = "Please check if this value is set correct or call the syralio service";
                Result.AddOrSyncSyralioArtikel(null, syralioArtikel);
                return;
            }
            complexRequest = artikel.Result != null;
            syralioArtikel.id = artikel.Result.ArtikelModel.ID;

            // Rename outcomes other than Ok only set errortext. Processing continues without
            // setting an error status, and later error branches overwrite this text.
            switch (connector.ShopRenameArtikelMarketplace(shop, artikel.Result.ArtikelModel))
            {
                case ShopRenameProcessResult.Ok:
                    break;
                case ShopRenameProcessResult.AllreadyInProcess:
                    syralioArtikel.errortext = "Currently there is already processed an other renaming process. Please try this article later again or call the Syralio service";
                    break;
                case ShopRenameProcessResult.Error:
                    syralioArtikel.errortext = "Renaming the article caused an error. Please try this article later again or call the Syralio service";
                    break;
            }

            // Check if we have to update the artikel
            bool update = false;
            // The original and update snapshots decide whether the description must be rebuilt.
            // Missing either one forces an update; when both exist, an update is needed only if
            // ComareIfEquals reports a difference.
            SyralioArtikel orginalArtikel = updateControl.GetArtikelOrginal(artikel.Result.ArtikelModel.ID);
            SyralioArtikel updateArtikel = updateControl.GetArtikelUpdate(artikel.Result.ArtikelModel.ID);
            if (orginalArtikel == null || updateArtikel == null)
            {
                update = true;
            }
            else
            {
                if (orginalArtikel.ComareIfEquals(updateArtikel))
                    update = false;
                else
                    update = true;
            }

            // Reset syralio artikel
            if (update)
                SyralioArtikelDao.UpdateStatus(Wawi, artikel.Result.ArtikelModel.ID, SyralioArtikelState.UPDATE);

            // error is filled by GetArtikelLink further down and read for the detail text of the
            // messages that follow it.
            string error = null;
            ShopItemState ret;
            // Only a DatabaseException with code ERR_ARTIKEL_IN_CONFLICT becomes an error record.
            // Any other database error is rethrown and leaves this method, and the list overload,
            // at this point.
            try
            {
                ret = connector.IsArtikelAvailable(artikel.Result.ArtikelModel, shop);
            }
            catch (DatabaseException de)
            {
                if (de.Code == DatabaseException.ERR_ARTIKEL_IN_CONFLICT)
                {
                    syralioArtikel.status = StatusError;
                    if (!string.IsNullOrEmpty(artikel.StatusMessage))
                        syralioArtikel.errortext =
                            "The article is currently in a conflict. Please try this article later again or call the Syralio service: " +
                            artikel.StatusMessage.RemoveLineBreaks();
                    else
                        syralioArtikel.errortext = "The article is currently in a conflict. Please try this article later again or call the Syralio service";
                    Result.AddOrSyncSyralioArtikel(null, syralioArtikel);
                    return;
                }
                throw;
            }

            bool isManually;
            double shippingCostManually;
            // shippingCostManually is later passed to BuildDetailText when the description is
            // rebuilt.
            ShippingEntry[] shipping = connector.CalculateShippingCost(Wawi, marketplaceSettings, artikel.Result.ArtikelModel, shop, shippingDao.ShippingAddress, out isManually, out shippingCostManually);

            // This check runs after the availability and shipping calls, so those calls are made
            // even for articles rejected here.
            if (artikel.Result.Standardvariante == null)
            {
                syralioArtikel.status = StatusError;
                syralioArtikel.errortext = "Standardvariant not assigned. Please set this first in your shop and call then the Syralio service again";
                Result.AddOrSyncSyralioArtikel(null, syralioArtikel);
                return;
            }

            // Check if the article is deleted
            if (shop.CheckoutAuctionDeletedDao.IsArtikelDeleted(artikel.Result.ArtikelModel.ID))
            {
                // Delete Syralio
                SyralioArtikelDao.Delete(Wawi, artikel.Result.ArtikelModel.ID);
                // Delete Unicorn
                shop.CheckoutAuctionDeletedDao.Delete(artikel.Result.ArtikelModel.ID);
                // After both deletes the image fields are cleared. This branch skips the
                // description rebuild, yet the article still reaches the FINISHED record and the
                // artikels list.
                syralioArtikel.image2 = syralioArtikel.error = null;
            }
            else
            {
                // Without an original snapshot the article is new and is inserted. Otherwise it is
                // updated, and while the original is still INITIAL the update must first pass
                // verification.
                if (orginalArtikel == null)
                {
                    // First article
                    shop.CheckoutAuctionDeletedDao.Insert(artikel.Result.ArtikelModel);
                }
                else
                {
                    if (orginalArtikel.state == SyralioArtikelState.INITIAL)
                    {
                        AuctionVerificationItem avt;
                        // Availability picks the verification form. Ok uses the full article, not
                        // found or outside the shop category uses the form with two false flags,
                        // and any other state ends with an error record.
                        switch (ret)
                        {
                            case ShopItemState.Ok:
                                avt = new AuctionVerificationItem(artikel.Result);
                                break;
                            case ShopItemState.ArtikelNotFound:
                            case ShopItemState.ArtikelIsNotInShopCategory:
                                avt = new AuctionVerificationItem(artikel.Result, false, false);
                                break;
                            default:
                                syralioArtikel.status = StatusError;
                                if (!string.IsNullOrEmpty(error))
                                    syralioArtikel.errortext = "Please try this article later again or call the Syralio service: " + error.RemoveLineBreaks();
                                else
                                    syralioArtikel.errortext = "Please try this article later again or call the Syralio service";
                                Result.AddOrSyncSyralioArtikel(null, syralioArtikel);
                                return;
                        }

                        // The stored operator record decides whether the verified article may be
                        // updated. If not, its Error text, line breaks removed, is reported and
                        // the article is dropped.
                        OperatorArtikel operatorArtikel = shop.CheckoutAuctionDeletedDao.GetOperatorArtikel(artikel.Result.ArtikelModel.ID);
                        if (operatorArtikel.IsUpdatePossible(avt))
                        {
                            shop.CheckoutAuctionDeletedDao.Update(artikel.Result.ArtikelModel);
                        }
                        else
                        {
                            syralioArtikel.status = StatusError;
                            if (!string.IsNullOrEmpty(operatorArtikel.Error))
                                syralioArtikel.errortext = "Please insert this article via syralio first. " + operatorArtikel.Error.RemoveLineBreaks();
                            else
                                syralioArtikel.errortext = "Please insert this article first via SYRALIO";

                            Result.AddOrSyncSyralioArtikel(null, syralioArtikel);
                            return;
                        }
                    }
                    else
                    {
                        shop.CheckoutAuctionDeletedDao.Update(artikel.Result.ArtikelModel);
                    }
                }

                if (update)
                {
                    // A picture link is requested only when the article has at least one image,
                    // passing the first image's Version as a string. Ok changes nothing, Error
                    // aborts with the detail, and any other result sets image2 and error from the
                    // availability parameters.
                    if (artikel.Result.ArtikelModel.Bilder.Length > 0)
                    {
                        switch (connector.GetArtikelLink(shop, marketplaceSettings, artikel.Result, artikel.Result.ArtikelModel.Bilder[0].Version.ToString(), out error))
                        {
                            case ShopArtikelLinkState.Ok:
                                break;
                            case ShopArtikelLinkState.Error:
                                syralioArtikel.status = StatusError;
                                if (!string.IsNullOrEmpty(error))
                                    syralioArtikel.errortext = "There is an error generating the picture link from  Unicorn shop interface. Contact the thirdparty. Detail: " + error.RemoveLineBreaks();
                                else
                                    syralioArtikel.errortext = "There is an error generating the picture link from  Unicorn shop interface. Contact the thirdparty.";
                                Result.AddOrSyncSyralioArtikel(null, syralioArtikel);
                                return;
                            default:
                                syralioArtikel.image2 = Parameters.AvailabilityImage;
                                syralioArtikel.error = Parameters.ImageGetAvailable;
                                break;
                        }
                    }

                    // Build the detail text
                    string add = shop.BuildDetailText(user, ret, connector, artikel.Result.ArtikelModel, shippingCostManually, artikel.Result.Preis);
                    // The template is Additionaldata, and its [DETAILTEXT] placeholder is replaced
                    // by the built detail text. When JavaScriptShort is set but absent from the
                    // template, the placeholder is appended after a blank line first; for example,
                    // the template Intro becomes Intro, two CRLFs, then the detail text. When
                    // JavaScriptShort is empty nothing is appended, so the detail text appears
                    // only where the template already has the placeholder.
                    string data = artikel.Result.Additionaldata;
                    if (!string.IsNullOrEmpty(marketplaceSettings.JavaScriptShort))
                    {
                        if (!data.Contains(marketplaceSettings.JavaScriptShort))
                        {
                            data = data + "\r\n\r\n" + "[DETAILTEXT]";
                        }
                    }
                    add = data.Replace("[DETAILTEXT]", add);
                    // Each AliasReplacerRegex match is expanded by VariableItemsGenerator. A null
                    // match yields an empty string.
                    string pattern = Global.AliasReplacerRegex.Replace(add, delegate(Match m)
                    {
                        if (m == null)
                            return "";
                        return VariableItemsGenerator.ItemGeneratorReplacedByPatternInDescriptionHood(m);
                    });
                    // Remaining AliasTemplateRegex matches are removed, and the result becomes the
                    // description of a fresh update snapshot.
                    string itemDescrption = Global.AliasTemplateRegex.Replace(pattern, "");
                    SyralioArtikel syralioArtikelnew = new SyralioArtikel();
                    syralioArtikelnew.beschreibung = itemDescrption;
                    // Storing the snapshot here lets the Populate step below copy the rebuilt
                    // description onto the record.
                    updateControl.UpdateArtikelUpdate(artikel.Result.ArtikelModel.ID, syralioArtikelnew);
                }
            }

            // Only the first category is used, without the eight-character padding of the Category
            // setter, and an article with no categories throws here. Because each call overwrites
            // the value, ToXml writes the last added article's category into every Article.
            this.category = artikel.Result.ArtikelModel.ArtikelKategorien[0].Category;

            // The record starts with the raw Additionaldata as description and the price as a
            // string. Populate then overrides it from the update snapshot when one exists.
            syralioArtikel.state = SyralioArtikelState.FINISHED;
            syralioArtikel.id = artikel.Result.ArtikelModel.ID;
            syralioArtikel.preis = artikel.Result.Preis.ToString();
            syralioArtikel.beschreibung = artikel.Result.Additionaldata;
            SyralioArtikel syralioArtikelUpdated = this.updateControl.GetArtikelUpdate(artikel.Result.ArtikelModel.ID);
            if (syralioArtikelUpdated != null)
            {
                syralioArtikel.Populate(syralioArtikelUpdated);
                // Deleting the snapshot means a later call finds no update snapshot, so the update
                // check above forces a rebuild again.
                this.updateControl.DeleteArtikelUpdate(artikel.Result.ArtikelModel.ID);
            }

            this.Result.AddOrSyncSyralioArtikel(null, syralioArtikel);

            // Only articles that reach this line are serialized by ToXml.
            this.artikels.Add(artikel);
        }

        /// <summary>
        /// Processes tasks in list order. An error record for one task does not stop the rest, but
        /// an exception from one, such as a rethrown DatabaseException, ends the loop there.
        /// </summary>
        public void AddArtikel(List<ResultTask<Artikel>> artikel)
        {
            foreach (var a in artikel)
            {
                this.AddArtikel(a);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Any value other than BUY or NONE is silently ignored and the previous value stays; the
        /// default is BUY.
        /// </summary>
        public string IfIsSoldOut
        {
            get { return ifIsSoldOutOption; }
            set
            {
                if (value == "BUY" || value == "NONE")
                    ifIsSoldOutOption = value;
            }
        }
        /// <summary>
        /// The setter truncates or right-pads with spaces to exactly eight characters: 123 becomes
        /// 123 followed by five spaces, and ABCDEFGHIJ becomes ABCDEFGH. A null value throws.
        /// </summary>
        public string Category
        {
            get { return category; }
            set
            {
                category = value.Substring(0, value.Length > 8 ? 8 : value.Length);
                while (category.Length < 8) category = category + " ";
            }
        }

        /// <summary>
        /// Same eight-character rule as Category. Setting it also turns UseCategory on, but ToXml
        /// writes Category2 only when UseSecondCategory is true.
        /// </summary>
        public string Category2
        {
            get { return category2; }
            set
            {
                UseCategory = true;
                category2 = value.Substring(0, value.Length > 8 ? 8 : value.Length);
                while (category2.Length < 8) category2 = category2 + " ";
            }
        }

        /// <summary>
        /// Display options are off by default. Each true one adds an element with text true to
        /// every Article, and a false one adds nothing.
        /// </summary>
        public bool Renew
        {
            get { return renew; }
            set { renew = value; }
        }

        public bool UseSecondCategory
        {
            get { return useSecondCategory; }
            set { useSecondCategory = value; }
        }

        public bool UseBold
        {
            get { return useBold; }
            set { useBold = value; }
        }

        public bool UseBackground
        {
            get { return useBackground; }
            set { useBackground = value; }
        }

        public bool UseGallery
        {
            get { return useGallery; }
            set { useGallery = value; }
        }

        public bool UseCategory
        {
            get { return useCategory; }
            set { useCategory = value; }
        }

        public bool UseXXLImage
        {
            get { return useXXLImage; }
            set { useXXLImage = value; }
        }

        public bool UseHomepage
        {
            get { return useHomepage; }
            set { useHomepage = value; }
        }

        public bool UseHomepageImage
        {
            get { return useHomepageImage; }
            set { useHomepageImage = value; }
        }

        #endregion

        #region Overrides of HoodRequest

        protected override XmlDocument ToXml()
        {
            // The header, error types and requested detail fields are the same on every call. Only
            // the licence values, credentials and the Auction content built from artikels vary.
            XmlDocument xml = CreatHeader();
            XmlElement request,
                               requesttype,
                               functionality,
                               userid,
                               authsession,
                               finishfeedback,
                               language,
                               errortypes;
            XmlElement detailoutput0,
                               detailoutput1,
                               detailoutput2,
                               detailoutput3,
                               detailoutput4,
                               detailoutput5,
                               detailoutput6,
                               detailoutput7,
                               detailoutput8,
                               detailoutput9,
                               detailoutput10,
                               detailoutput11,
                               detailoutput12,
                               detailoutput13,
                               detailoutput14,
                               detailoutput15,
                               detailoutput16,
                               detailoutput17,
                               detailoutput18,
                               detailoutput19,
                               detailoutput20,
                               detailoutput21,
                               detailoutput22,
                               detailoutput23,
                               detailoutput24,
                               detailoutput25,
                               detailoutput26,
                               detailoutput27,
                               detailoutput28,
                               detailoutput29;
            // These locals share names with the option fields and hide them in this method. That
            // is why the flags are read through their properties or through this.
            XmlElement renew,
                               useSecondCategory,
                               category,
                               category2,
                               useBold,
                               useBackground,
                               useGallery,
                               useCategory,
                               useXXLImage,
                               useHomepage,
                               useHomepageImage;
            XmlElement usewireTransfer,
                               usecashOnDelivery,
                               usecash,
                               useescrow,
                               useseeDescription,
                               useclickAndBuy,
                               usepayPal,
                               usemoneyBookers,
                               usemoneyBookersEscrow,
                               useinvoice,
                               useBillSAFE,
                               useSofortueberweisung;

            // licencekey stays null unless the licencekey field is non-empty, and each later use
            // repeats that same check before touching it.
            XmlElement licence, licencekey = null;
            request = xml.CreateElement("request");
            requesttype = xml.CreateElement("requesttype");
            functionality = xml.CreateElement("functionality");
            userid = xml.CreateElement("userid");
            authsession = xml.CreateElement("authsession");
            finishfeedback = xml.CreateElement("finishfeedback");
            language = xml.CreateElement("language");
            licence = xml.CreateElement("licence");
            if (!string.IsNullOrEmpty(this.licencekey))
            {
                licencekey = xml.CreateElement("licencekey");
            }
            errortypes = xml.CreateElement("errortypes");
            detailoutput0 = xml.CreateElement("detailoutput");
            detailoutput1 = xml.CreateElement("detailoutput");
            detailoutput2 = xml.CreateElement("detailoutput");
            detailoutput3 = xml.CreateElement("detailoutput");
            detailoutput4 = xml.CreateElement("detailoutput");
            detailoutput5 = xml.CreateElement("detailoutput");
            detailoutput6 = xml.CreateElement("detailoutput");
            detailoutput7 = xml.CreateElement("detailoutput");
            detailoutput8 = xml.CreateElement("detailoutput");
            detailoutput9 = xml.CreateElement("detailoutput");
            detailoutput10 = xml.CreateElement("detailoutput");
            detailoutput11 = xml.CreateElement("detailoutput");
            detailoutput12 = xml.CreateElement("detailoutput");
            detailoutput13 = xml.CreateElement("detailoutput");
            detailoutput14 = xml.CreateElement("detailoutput");
            detailoutput15 = xml.CreateElement("detailoutput");
            detailoutput16 = xml.CreateElement("detailoutput");
            detailoutput17 = xml.CreateElement("detailoutput");
            detailoutput18 = xml.CreateElement("detailoutput");
            detailoutput19 = xml.CreateElement("detailoutput");
            detailoutput20 = xml.CreateElement("detailoutput");
            detailoutput21 = xml.CreateElement("detailoutput");
            detailoutput22 = xml.CreateElement("detailoutput");
            detailoutput23 = xml.CreateElement("detailoutput");
            detailoutput24 = xml.CreateElement("detailoutput");
            detailoutput25 = xml.CreateElement("detailoutput");
            detailoutput26 = xml.CreateElement("detailoutput");
            detailoutput27 = xml.CreateElement("detailoutput");
            detailoutput28 = xml.CreateElement("detailoutput");
            detailoutput29 = xml.CreateElement("detailoutput");
            // Twenty error type names are listed under errortypes in this fixed order.
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "wrong_argument"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "unknown_argument"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "missing_argument"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "invalid_value"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "missing_value"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "no_authentification"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "no_authorisation"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "db_error"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "db_deadlock"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "db_circlereference"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "no_view"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "no_delete"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "no_insert"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "no_modify"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "function_missing"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "function_not_implemented"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "function_error"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "faulty_xml"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "invalid_userauth"));
            errortypes.AppendChild(XmlTools.WriteElement(xml, "errortype", "licence_error"));
            licence.InnerText = this.license;
            if (!string.IsNullOrEmpty(this.licencekey))
            {
                licencekey.InnerText = this.licencekey;
            }
            requesttype.InnerText = "functioncall";
            functionality.InnerText = this.FunctionName;
            userid.InnerText = user;
            authsession.InnerText = password;
            // finishfeedback is always false and language always DE for this request.
            finishfeedback.InnerText = "false";
            language.InnerText = "DE";
            // Thirty detailoutput names select the article fields requested back. They are
            // appended to details in the same 0 to 29 order.
            detailoutput0.InnerText = "NET_ERLOESE";
            detailoutput1.InnerText = "NET_PREIS";
            detailoutput2.InnerText = "KURZNAME";
            detailoutput3.InnerText = "MARKE";
            detailoutput4.InnerText = "VARIANTE";
            detailoutput5.InnerText = "BESCHREIBUNG_HTML";
            detailoutput6.InnerText = "MPN";
            detailoutput7.InnerText = "AKTIV";
            detailoutput8.InnerText = "SORTIMENT";
            detailoutput9.InnerText = "EAN";
            detailoutput10.InnerText = "GEWICHT";
            detailoutput11.InnerText = "ARTIKELKATEGORIE";
            detailoutput12.InnerText = "MWST_SCHLUESSEL";
            detailoutput13.InnerText = "VERPACKUNGSEINHEIT";
            detailoutput14.InnerText = "VERSANDGRUPPE";
            detailoutput15.InnerText = "ARTIKELGEWICHT";
            detailoutput16.InnerText = "HERSTELLER";
            detailoutput17.InnerText = "NETTOLADENPREIS";
            detailoutput18.InnerText = "MWST_WAEHRUNG";
            detailoutput19.InnerText = "MINDESTMENGE_BESTELLUNG";
            detailoutput20.InnerText = "VARIANTEN";
            detailoutput21.InnerText = "ZUSATZDATEN";
            detailoutput22.InnerText = "RABATT";
            detailoutput23.InnerText = "INLAND";
            detailoutput24.InnerText = "AUSLAND";
            detailoutput25.InnerText = "RABATTGERUEST";
            detailoutput26.InnerText = "MEDIA_GALLERIE";
            detailoutput27.InnerText = "PORTO";
            detailoutput28.InnerText = "MEDIA_SHOP_MAIN";
            detailoutput29.InnerText = "MEDIA_ITEM_DETAIL";
            XmlElement details = xml.CreateElement("details");
            details.AppendChild(detailoutput0);
            details.AppendChild(detailoutput1);
            details.AppendChild(detailoutput2);
            details.AppendChild(detailoutput3);
            details.AppendChild(detailoutput4);
            details.AppendChild(detailoutput5);
            details.AppendChild(detailoutput6);
            details.AppendChild(detailoutput7);
            details.AppendChild(detailoutput8);
            details.AppendChild(detailoutput9);
            details.AppendChild(detailoutput10);
            details.AppendChild(detailoutput11);
            details.AppendChild(detailoutput12);
            details.AppendChild(detailoutput13);
            details.AppendChild(detailoutput14);
            details.AppendChild(detailoutput15);
            details.AppendChild(detailoutput16);
            details.AppendChild(detailoutput17);
            details.AppendChild(detailoutput18);
            details.AppendChild(detailoutput19);
            details.AppendChild(detailoutput20);
            details.AppendChild(detailoutput21);
            details.AppendChild(detailoutput22);
            details.AppendChild(detailoutput23);
            details.AppendChild(detailoutput24);
            details.AppendChild(detailoutput25);
            details.AppendChild(detailoutput26);
            details.AppendChild(detailoutput27);
            details.AppendChild(detailoutput28);
            details.AppendChild(detailoutput29);
            // Children of request go in this order: requesttype, functionality, userid, licence,
            // authsession, language, finishfeedback, errortypes, details, and finally Auction.
            request.AppendChild(requesttype);
            request.AppendChild(functionality);
            request.AppendChild(userid);
            request.AppendChild(licence);
            request.AppendChild(authsession);
            request.AppendChild(language);
            request.AppendChild(finishfeedback);
            request.AppendChild(errortypes);
            request.AppendChild(details);

            XmlElement theAuction = xml.CreateElement("Auction");
            // One Article element per queued task. All of them share the option, category and
            // payment settings held on this instance.
            foreach (ResultTask<Artikel> artikel in this.artikels)
            {
                #region Circumstances

                XmlElement theArticle = xml.CreateElement("Article");
                if (!string.IsNullOrEmpty(this.licencekey))
                {
                    theArticle.AppendChild(licencekey);
                }

                // MPN carries the article ID, while ArtikelModel.MPN appears only inside
                // optionItemNumber.
                XmlElement mpn = xml.CreateElement("MPN");
                mpn.InnerText = artikel.Result.ArtikelModel.ID;
                theArticle.AppendChild(mpn);

                XmlElement iState = xml.CreateElement("IfIsSoldOut");
                iState.InnerText = IfIsSoldOut;
                theArticle.AppendChild(iState);
                #endregion

                #region Renews
                if (Renew)
                {
                    renew = xml.CreateElement("Renew");
                    renew.InnerText = "true";
                    theArticle.AppendChild(renew);
                }
                #endregion
                #region Categorys
                if (UseCategory)
                {
                    useCategory = xml.CreateElement("UseCategory");
                    useCategory.InnerText = "true";
                    theArticle.AppendChild(useCategory);
                }
                if (UseBackground)
                {
                    useBackground = xml.CreateElement("UseBackground");
                    useBackground.InnerText = "true";
                    theArticle.AppendChild(useBackground);
                }
                if (UseGallery)
                {
                    useGallery = xml.CreateElement("UseGallery");
                    useGallery.InnerText = "true";
                    theArticle.AppendChild(useGallery);
                }
                if (UseBold)
                {
                    useBold = xml.CreateElement("UseBold");
                    useBold.InnerText = "true";
                    theArticle.AppendChild(useBold);
                }
                if (UseXXLImage)
                {
                    useXXLImage = xml.CreateElement("UseXXLImage");
                    useXXLImage.InnerText = "true";
                    theArticle.AppendChild(useXXLImage);
                }
                if (UseHomepage)
                {
                    useHomepage = xml.CreateElement("UseHomepage");
                    useHomepage.InnerText = "true";
                    theArticle.AppendChild(useHomepage);
                }
                if (UseHomepageImage)
                {
                    useHomepageImage = xml.CreateElement("UseHomepageImage");
                    useHomepageImage.InnerText = "true";
                    theArticle.AppendChild(useHomepageImage);
                }
                // Category is non-null once AddArtikel has run. With UseSecondCategory both
                // Category and Category2 are written, otherwise only Category.
                if (Category != null)
                {
                    if (UseSecondCategory)
                    {
                        useSecondCategory = xml.CreateElement("UseSecondCategory");
                        useSecondCategory.InnerText = "true";
                        theArticle.AppendChild(useSecondCategory);
                        category = xml.CreateElement("Category");
                        category.InnerText = Category;
                        theArticle.AppendChild(category);
                        category = xml.CreateElement("Category2");
                        category.InnerText = Category2;
                        theArticle.AppendChild(category);
                    }
                    else
                    {
                        category = xml.CreateElement("Category");
                        category.InnerText = Category;
                        theArticle.AppendChild(category);
                    }
                }
                #endregion

                #region Payment
                // Only enabled payment flags produce an element; a disabled one is simply absent.
                if (WireTransfer)
                {
                    usewireTransfer = xml.CreateElement("wireTransfer");
                    usewireTransfer.InnerText = "true";
                    theArticle.AppendChild(usewireTransfer);
                }
                if (CashOnDelivery)
                {
                    usecashOnDelivery = xml.CreateElement("cashOnDelivery");
                    usecashOnDelivery.InnerText = "true";
                    theArticle.AppendChild(usecashOnDelivery);
                }
                if (Cash)
                {
                    usecash = xml.CreateElement("cash");
                    usecash.InnerText = "true";
                    theArticle.AppendChild(usecash);
                }
                if (Escrow)
                {
                    useescrow = xml.CreateElement("escrow");
                    useescrow.InnerText = "true";
                    theArticle.AppendChild(useescrow);
                }
                if (SeeDescription)
                {
                    useseeDescription = xml.CreateElement("seeDescription");
                    useseeDescription.InnerText = "true";
                    theArticle.AppendChild(useseeDescription);
                }
                if (ClickAndBuy)
                {
                    useclickAndBuy = xml.CreateElement("clickAndBuy");
                    useclickAndBuy.InnerText = "true";
                    theArticle.AppendChild(useclickAndBuy);
                }
                if (PayPal)
                {
                    usepayPal = xml.CreateElement("payPal");
                    usepayPal.InnerText = "true";
                    theArticle.AppendChild(usepayPal);
                }
                if (MoneyBookers)
                {
                    usemoneyBookers = xml.CreateElement("moneyBookers");
                    usemoneyBookers.InnerText = "true";
                    theArticle.AppendChild(usemoneyBookers);
                }
                if (MoneyBookersEscrow)
                {
                    usemoneyBookersEscrow = xml.CreateElement("moneyBookersEscrow");
                    usemoneyBookersEscrow.InnerText = "true";
                    theArticle.AppendChild(usemoneyBookersEscrow);
                }
                if (this.useinvoice)
                {
                    useinvoice = xml.CreateElement("invoice");
                    useinvoice.InnerText = "true";
                    theArticle.AppendChild(useinvoice);
                }
                if (this.useBillSAFE)
                {
                    useBillSAFE = xml.CreateElement("BillSAFE");
                    useBillSAFE.InnerText = "true";
                    theArticle.AppendChild(useBillSAFE);
                }
                if (this.useSofortueberweisung)
                {
                    useSofortueberweisung = xml.CreateElement("Sofortueberweisung");
                    useSofortueberweisung.InnerText = "true";
                    theArticle.AppendChild(useSofortueberweisung);
                }

                #endregion

                #region Options

                // Each variant with a non-null Bezeichnung adds four flat sibling elements in this
                // order, so they belong together only by position; variants with a null
                // Bezeichnung are skipped. productOption is Bezeichnung, a hyphen, then Wert, for
                // example Farbe-Rot.
                if (artikel.Result.ArtikelModel.Varianten != null)
                    foreach (ArtikelVariante variantes in artikel.Result.ArtikelModel.Varianten)
                    {
                        if (variantes.Bezeichnung == null) continue;

                        string bes = variantes.Bezeichnung + "-" + variantes.Wert;
                        XmlElement productOption = xml.CreateElement("productOption");
                        productOption.InnerText = bes;
                        theArticle.AppendChild(productOption);
                        bes = variantes.Bezeichnung + "-" + variantes.Wert;
                        XmlElement optionPrice = xml.CreateElement("optionPrice");
                        // The option price comes from ConvertArticleVariant, given the variant and
                        // the article price.
                        optionPrice.InnerText = ConvertArticleVariant(variantes, artikel.Result.Preis);
                        theArticle.AppendChild(optionPrice);
                        bes = variantes.Bezeichnung + "-" + variantes.Wert;
                        XmlElement optionQuantity = xml.CreateElement("optionQuantity");
                        // Casting to int drops the fraction, so a quantity of 3.9 is sent as 3.
                        optionQuantity.InnerText = ((int)variantes.Quantity).ToString();
                        theArticle.AppendChild(optionQuantity);
                        bes = variantes.Bezeichnung + "-" + variantes.Wert;
                        XmlElement optionItemNumber = xml.CreateElement("optionItemNumber");
                        // Joins the article MPN and the variant ID with a space; MPN A100 and ID 7
                        // give A100 7.
                        optionItemNumber.InnerText = artikel.Result.ArtikelModel.MPN + " " + variantes.ID;
                        theArticle.AppendChild(optionItemNumber);
                    }
                theAuction.AppendChild(theArticle);
                #endregion
            }
            request.AppendChild(theAuction);
            xml.AppendChild(request);
            return xml;
        }

        /// <summary>
        /// Leaves the response unread, so a successful insert records nothing at this point.
        /// </summary>
        protected override void ParseResponse(XmlDocument responseFromServer)
        {

        }

        /// <summary>
        /// Starts from the passed error text, then prefers the first ErrorText element of the
        /// response when there is one.
        /// </summary>
        protected override void OnError(string error)
        {
            this.status = RequestStatus.Error;
            this.notify = error;
            XmlNodeList nodes = this.xmlResponse.GetElementsByTagName("ErrorText");
            // Any exception during the cleanup below is swallowed, keeping whatever notify held at
            // that moment.
            try
            {
                if (nodes.Count > 0)
                {
                    // The encoded line break becomes a space and <br> is removed. The three fixed
                    // strings that follow are removed as literal text.
                    this.notify = nodes[0].InnerText.Replace("&#xD;&#xA;", " ").Replace("<br>", "");
                    this.notify = this.notify.Replace("[0-9]{5} Quezzle\\Exceptions\\Auction\\ValidationException: ", "");
                    this.notify = this.notify.Replace("#0 Quezzle/Inputs/Auction.php(540): Quezzle\\Inputs\\Auction::applyItemValidationSetting(Object(Quezzle\\Models\\Item))", "");
                    this.notify = this.notify.Replace("#1 Quezzle/Models/Item.php(368): Quezzle\\Inputs\\Auction::updateItem(Object(Quezzle\\Models\\Item))", "");
                    // Markers #2 to #99 followed by a space are shortened to #, then a space; for
                    // example, #12 x becomes # x. #0 and #1 are left alone unless they are part of
                    // the removed strings.
                    for (int i = 2; i < 100; i++)
                        this.notify = this.notify.Replace("#" + i + " ", "# ");
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
