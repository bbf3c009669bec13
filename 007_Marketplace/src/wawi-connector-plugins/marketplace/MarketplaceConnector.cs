/*
 * Defines the abstract base that every marketplace connector extends. Callers use the public
 * wrappers with doubled letters in their names (AdddArtikel, SettKategorie, DeleteeVako and so
 * on). Each wrapper first runs local checks, then calls the matching virtual Add/Set/Delete method
 * that a subclass overrides. The wrapper passes onSuccess through unchanged and wraps onError so
 * that raw errors go through MapError first. The base class also holds the connector's settings,
 * two database connections and a lazily filled category cache shared by the category wrappers. It
 * supplies default limits, tag filters and hooks that subclasses may override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Threading;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Interface.Queries;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Logging;
using Draderel.Common.Debug;
using Draderel.Common.Export;
using Draderel.Common.Settings;
using StringBuilder = System.Text.StringBuilder;

namespace Draderel.Marketplace
{
    // Marketplace connector to implement for each marketplace. 
    public abstract partial class MarketplaceConnector : ILifecycle, IDisposable
    {
        /// <summary>
        /// The public properties Shop and Name are the ones the constructor assigns and the methods
        /// below read.
        /// </summary>
        private UShop _uShop;
        private string _name;
        /// <summary>
        /// Unicorn database connection. It is used for purging and for category lookups in
        /// AdddKategorie and SettKategorie. Dispose disconnects it when it is non-null.
        /// </summary>
        protected readonly DatabaseConnector unicorn;
        protected string licenceKey = null;
        protected bool isBrandfree = false;
        /// <summary>
        /// Read by the three article wrappers through maxImages. It must be set before those
        /// wrappers run, because they dereference it.
        /// </summary>
        protected MarketplaceSettings marketplaceSettings;
        /// <summary>
        /// The article wrappers read autoAngebotLink from this to decide whether an article without
        /// an offer link gets a warning.
        /// </summary>
        protected ShopSettings shopSettings;
        /// <summary>
        /// Supplies dummyWeight, which the article wrappers write into articles whose weight is
        /// "0", empty or "-1".
        /// </summary>
        protected ApplicationSettings appSettings;
        /// <summary>
        /// Wawi database connection. The article wrappers read Info.Shortname from it to decide
        /// whether to replace a missing weight. Dispose disconnects it when it is non-null.
        /// </summary>
        protected DatabaseConnector wawi;
        /// <summary>
        /// Filled by the constructor from its params array and extended by AddFeature. Being a
        /// HashSet, it keeps each feature once, however often it is added.
        /// </summary>
        private readonly HashSet<Features> supportedFeatures;
        private List<Waehrung> _supportedWaehrungen;
        /// <summary>
        /// Category cache loaded from unicorn on the first AdddKategorie or SettKategorie call
        /// while it is null. Both methods then reuse it. It is public, so setting it back to null
        /// forces a reload on the next call.
        /// </summary>
        public List<UKategorie> uKategorieList;
        public long UploadedArticleCount = 0;
        private List<Zahlungsart> _supportedZahlungsarten;
        private PurgeOrder _purgeOrder;

        #region Abstract Methods
        /// <summary>
        /// Subclasses report the article base fields they need.
        /// </summary>
        public abstract List<ArtikelBase.Fields> AssertBase();
        /// <summary>
        /// Subclasses report the category fields they need.
        /// </summary>
        public abstract List<Kategorie.Fields> AssertKategorien();
        /// <summary>
        /// Subclasses expose the orders fetched from their marketplace.
        /// </summary>
        public abstract List<Bestellung> Bestellungen { get; } 
        #endregion

        #region Internal Getter/Setter

        public UShop Shop { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// Returns the live set itself, so a caller that adds or removes entries changes this
        /// connector's features.
        /// </summary>
        public HashSet<Features> SupportedFeatures
        {
            get { return supportedFeatures; }
        }

        public List<Sprache> SupportedLanguages { get; private set; }

        public List<Waehrung> SupportedWaehrungen { get; private set; }

        public List<Zahlungsart> SupportedZahlungsarten { get; private set; }
        public PurgeOrder purgeOrder { get; set; }
        #endregion

        #region call it in contructors

        /// <summary>
        /// Meant to be called from subclass constructors to extend the set given to the base
        /// constructor.
        /// </summary>
        protected void AddFeature(Features feature)
        {
            supportedFeatures.Add(feature);
        }
        
        #endregion
        
        #region Feature Management
        
        /// <summary>
        /// Returns true for any feature without consulting supportedFeatures, so every caller that
        /// checks it goes ahead.
        /// </summary>
        public bool Supports(Features feature)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any arguments, including an empty array, without looking at the feature
        /// set.
        /// </summary>
        public bool SupportsSome(params Features[] features)
        {
            return true;
        }




        #endregion

        #region C-TOR / D-TOR

        /// <summary>
        /// Runs before the subclass constructor body. The instance is therefore registered with
        /// MainService.AddService before the subclass has set any of its own state.
        /// </summary>
        protected MarketplaceConnector(UShop shop, string name, params Features[] supportedFeatures)
        {
            Name = name;
            Shop = shop;
            this.supportedFeatures = new HashSet<Features>(supportedFeatures);
            MainService.AddService(this);
        }

        #endregion

        #region Lifecycle

        public virtual void OnCreate()
        {
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>
        /// Null-conditional calls let disposal work even if either connection was never assigned.
        /// SuppressFinalize is called whether or not a connection existed.
        /// </summary>
        public void Dispose()
        {
            unicorn?.Disconnect();
            wawi?.Disconnect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Flush, OnArtikelFinished and Finish are empty here. Subclasses override them to run work
        /// at those points.
        /// </summary>
        public virtual void Flush()
        {
        }

        public virtual void OnArtikelFinished()
        {
        }

        public virtual void Finish()
        {
        }

        #endregion

        #region Purge

        /// <summary>
        /// Sends one delete request to unicorn, scoped to this connector's Shop through
        /// request.Shop, instead of deleting categories one by one.
        /// </summary>
        public void PurgeKategorien()
        {
            Log.Info("Purging all categories.");
            DeleteKategorieRequest request = new DeleteKategorieRequest(0, "");
            request.Shop = Shop;
            unicorn.DeleteKategorie(request);
        }

        /// <summary>
        /// Like PurgeKategorien, this issues a single unicorn delete request for articles, bound to
        /// this Shop.
        /// </summary>
        public void PurgeArtikel()
        {
            Log.Info("Purging all items.");
            DeleteArtikelRequest request = new DeleteArtikelRequest("");
            request.Shop = Shop;
            unicorn.DeleteArtikel(request);
        }


        /// <summary>
        /// Categories are purged first and articles second. An override that calls base keeps this
        /// order.
        /// </summary>
        public virtual void Purge()
        {
            PurgeKategorien();
            PurgeArtikel();
        }


        #endregion

        #region Tag Filters
        /// <summary>
        /// Each read builds a new empty list, so entries a caller adds are lost on the next read.
        /// Subclasses override it to return real tags.
        /// </summary>
        public virtual List<string> DisallowedTags
        {
            get { return new List<string>(); }
        }
        /// <summary>
        /// Also returns a fresh empty list on every read unless a subclass overrides it.
        /// </summary>
        public virtual List<string> OnlyAllowedTags
        {
            get { return new List<string>(); }
        }
        #endregion

        #region MaxArticleOnMarketplace
        /// <summary>
        /// The base returns 0. Subclasses override it with their marketplace's own value.
        /// </summary>
        public virtual long MaxArticleOnMarketplace { get { return 0; } }
        #endregion

        #region MaxPicturesOnMarketplace
        /// <summary>
        /// The base returns 0. This is separate from marketplaceSettings.maxImages, which the
        /// article wrappers use for their picture warning.
        /// </summary>
        public virtual int MaxPicturesOnMarketplace { get { return 0; } }
        #endregion
        
        /// <summary>
        /// The base returns 0. Subclasses override it to give their own minute count.
        /// </summary>
        public virtual int SuppressMinutes { get { return 0; } }


        #region On Error Hook
        /// <summary>
        /// Per-item error hooks for articles, variation articles and categories. The base returns
        /// true for every error code, so each failure is treated as retryable unless a subclass
        /// decides otherwise.
        /// </summary>
        public virtual bool HandleError(Artikel artikel, long errorCode)
        {
            return true; // Try again
        }

        public virtual bool HandleError(VakoArtikel vako, long errorCode)
        {
            return true; // Try again
        }

        public virtual bool HandleError(Kategorie kategorie, long errorCode)
        {
            return true; // Try again
        }

        #endregion

        #region Artikelcount

        /// <summary>
        /// Throws unless a subclass overrides it. The message names the connector through Name.
        /// </summary>
        public virtual long CheckUploadedArticleCount()
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region ErrorHandling

        /// <summary>
        /// The default ignores method, code and both params. It wraps the raw message in an inner
        /// Exception under the fixed text "Request failed!". Subclasses override it to turn
        /// marketplace-specific errors into meaningful ItemErrors.
        /// </summary>
        public virtual ItemError MapError(string method, string message, int code, object param1, object param2)
        {
            return new ItemError("Request failed!", new Exception(message));
        }

        /// <summary>
        /// Maps each raw error through MapError, passing the calling method's name, the error's
        /// message and params, and always code 0. Order is kept one-to-one, so three raw errors
        /// yield three mapped errors. An empty list yields an empty list, which is still passed to
        /// onError.
        /// </summary>
        private List<ItemError> HandleError(string method, List<ItemError> rawErrorList)
        {
            List<ItemError> finalErrorList = new List<ItemError>();
            foreach (var rawError in rawErrorList)
            {
                ItemError finalError = MapError(method, rawError.message, 0, rawError.param1, rawError.param2);
                finalErrorList.Add(finalError);
            }
            return finalErrorList;
        }




        #endregion

        #region Article
        /// <summary>
        /// Pre-upload checks for a new article. The picture count only causes a warning. A
        /// .jpg/.png format failure throws an ExportException before AddArtikel runs, so the caller
        /// sees that exception instead of an onError call. A missing weight is replaced, and a
        /// missing offer link is only logged.
        /// </summary>
        public void AdddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // One slot is kept back when the article has its own article image. For example, with
            // maxImages 5 and IsArtikelImage true, imageCount is 4. With IsArtikelImage false it
            // stays 5.
            var imageCount = artikel.IsArtikelImage == false ? marketplaceSettings.maxImages :  marketplaceSettings.maxImages - 1 ;         
            // The count inside does not depend on b. The first pass either logs and breaks or
            // finds no excess, so at most one warning is written. An article with no pictures
            // skips the loop entirely.
            foreach (var b in artikel.ArtikelBild)           
                if (artikel.ArtikelBild.Count(bild => bild.Bildtyp == Bildtyp.Angebot || bild.Bildtyp == Bildtyp.BildOhneText) > imageCount){
                    // Clamped at 0 so the message never shows a negative number. With maxImages 5
                    // and five offer or no-text pictures against imageCount 4, the log reads
                    // "...is 5 in Wawi, but your marketplace allows 4 pictures."
                    var marketplaceImgCount = marketplaceSettings.maxImages - 1 < 0 ? 0 : marketplaceSettings.maxImages - 1;
                    var message = marketplaceSettings.maxImages == 0 ? ", Your marketplace doesn't support any pictures." : " in Wawi, but your marketplace allows " + (marketplaceImgCount) + " pictures.";
                    UploadLog(new Message(artikel.Artikelnummer + ": The maximum count of pictures is " + artikel.ArtikelBild.Count(bild => bild.Bildtyp == Bildtyp.Angebot || bild.Bildtyp == Bildtyp.BildOhneText) + message, MessageType.Warning));   
                    break;
                }
            CheckImages(artikel.ArtikelBild);
            if (artikel.Parent != null)
                CheckImages(artikel.Parent.ArtikelBild);
            // The values "0", "" and "-1" all count as missing weight. The replacement is skipped
            // when the Wawi short name, lowercased, contains the fixed marker text.
            if ((artikel.Gewicht == "0" || artikel.Gewicht == "" || artikel.Gewicht == "-1") && !wawi.Info.Shortname.ToLower().Contains("talvanix")){
                artikel.Gewicht = appSettings.dummyWeight;
                UploadLog(new Message(artikel.Artikelnummer + ": Unable to upload articles with 0 weight, setting dummy weight: " + appSettings.dummyWeight, MessageType.Warning));
            }
            // This only writes a warning. The article is still handed to AddArtikel below.
            if ((artikel.AngebotLink == "" || artikel.AngebotLink == null) && undefinedOrNo(shopSettings.autoAngebotLink) == true){
                UploadLog(new Message(artikel.Artikelnummer + ": Unable to upload articles without angebotlink", MessageType.Warning));
            }
            // The subclass reports raw errors. The lambda maps them under the name "AddArtikel"
            // before the caller's onError sees them.
            AddArtikel(artikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddArtikel", rawErrorList));
            });
        }

        /// <summary>
        /// Default implementation for connectors that cannot create articles. It throws instead of
        /// calling onError.
        /// </summary>
        public virtual void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Runs the same picture warning, format checks, weight fix and link warning as
        /// AdddArtikel, then forwards to SetArtikel with errors mapped under "SetArtikel".
        /// </summary>
        public void SettArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            var imageCount = artikel.IsArtikelImage == false ? marketplaceSettings.maxImages : marketplaceSettings.maxImages - 1;
            foreach (var b in artikel.ArtikelBild)
                if (artikel.ArtikelBild.Count(bild => bild.Bildtyp == Bildtyp.Angebot || bild.Bildtyp == Bildtyp.BildOhneText) > imageCount)
                {
                    var marketplaceImgCount = marketplaceSettings.maxImages - 1 < 0 ? 0 : marketplaceSettings.maxImages - 1;
                    var message = marketplaceSettings.maxImages == 0 ? ", Your marketplace doesn't support any pictures." : " in Wawi, but your marketplace allows " + (marketplaceImgCount) + " pictures.";
                    UploadLog(new Message(artikel.Artikelnummer + ": The maximum count of pictures is " + artikel.ArtikelBild.Count(bild => bild.Bildtyp == Bildtyp.Angebot || bild.Bildtyp == Bildtyp.BildOhneText) + message, MessageType.Warning));
                    break;
                }
            CheckImages(artikel.ArtikelBild);
            if (artikel.Parent != null)
                CheckImages(artikel.Parent.ArtikelBild);
            if ((artikel.Gewicht == "0" || artikel.Gewicht == "" || artikel.Gewicht == "-1") && !wawi.Info.Shortname.ToLower().Contains("talvanix")){
                artikel.Gewicht = appSettings.dummyWeight;
                UploadLog(new Message(artikel.Artikelnummer + ": Unable to upload articles with 0 weight, setting dummy weight: " + appSettings.dummyWeight, MessageType.Warning));
            }
            if ((artikel.AngebotLink == "" || artikel.AngebotLink == null) && undefinedOrNo(shopSettings.autoAngebotLink) == true){
                UploadLog(new Message(artikel.Artikelnummer + ": Unable to upload articles without angebotlink", MessageType.Warning));
            }
            SetArtikel(artikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetArtikel", rawErrorList));
            });
        }

        public virtual void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Like SettArtikel, except that only the parent's pictures go through CheckImages. The
        /// article's own pictures are counted for the warning but not checked for their format
        /// here.
        /// </summary>
        public void SettArtikelQuick(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            var imageCount = artikel.IsArtikelImage == false ? marketplaceSettings.maxImages : marketplaceSettings.maxImages - 1;   
            foreach (var b in artikel.ArtikelBild)
                if (artikel.ArtikelBild.Count(bild => bild.Bildtyp == Bildtyp.Angebot || bild.Bildtyp == Bildtyp.BildOhneText) > imageCount)
                {
                    var marketplaceImgCount = marketplaceSettings.maxImages - 1 < 0 ? 0 : marketplaceSettings.maxImages - 1;
                    var message = marketplaceSettings.maxImages == 0 ? ", Your marketplace doesn't support any pictures." : " in Wawi, but your marketplace allows " + (marketplaceImgCount) + " pictures.";
                    UploadLog(new Message(artikel.Artikelnummer + ": The maximum count of pictures is " + artikel.ArtikelBild.Count(bild => bild.Bildtyp == Bildtyp.Angebot || bild.Bildtyp == Bildtyp.BildOhneText) + message, MessageType.Warning));
                    break;
                }
            if (artikel.Parent != null)
                CheckImages(artikel.Parent.ArtikelBild);
            if ((artikel.Gewicht == "0" || artikel.Gewicht == "" || artikel.Gewicht == "-1") && !wawi.Info.Shortname.ToLower().Contains("talvanix")){
                    artikel.Gewicht = appSettings.dummyWeight;
                    UploadLog(new Message(artikel.Artikelnummer + ": Unable to upload articles with 0 weight, setting dummy weight: " + appSettings.dummyWeight, MessageType.Warning));
            }
            if ((artikel.AngebotLink == "" || artikel.AngebotLink == null) && undefinedOrNo(shopSettings.autoAngebotLink) == true){
                UploadLog(new Message(artikel.Artikelnummer + ": Unable to upload articles without angebotlink", MessageType.Warning));
            }
            SetArtikelQuick(artikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetArtikelQuick", rawErrorList));
            });
        }

        /// <summary>
        /// Subclasses override this for their quick update path. The base throws.
        /// </summary>
        public virtual void SetArtikelQuick(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Streams articles to onArtikel. Subclasses define what reverse changes.
        /// </summary>
        public virtual void GetArtikel(Action<Artikel> onArtikel, bool reverse)
        {
            throw new Exception(Name + " does not support this method!");
        }
        /// <summary>
        /// Single-article lookup. The base throws.
        /// </summary>
        public virtual Artikel GetArtikel(Artikel artikel)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Performs no checks before forwarding. It only maps errors under "DeleteArtikel".
        /// </summary>
        public void DeleteeArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteArtikel(artikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("DeleteArtikel", rawErrorList));
            });
        }

        public virtual void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        #endregion

        #region Crossselling
        /// <summary>
        /// Cross-selling wrappers add no checks. They only route errors through HandleError under
        /// the virtual method's name.
        /// </summary>
        public void AdddCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddCrossselling(artikel, crossArtikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddCrossselling", rawErrorList));
            });
        }

        public virtual void AddCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        public void DeleteeCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteCrossselling(artikel, crossArtikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("DeleteCrossselling", rawErrorList));
            });
        }

        public virtual void DeleteCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region ArtikelAttribut
        /// <summary>
        /// Attribute wrappers for add, set and delete follow the same pass-through pattern, with no
        /// local validation.
        /// </summary>
        public void AdddArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddArtikelAttribut(artikel, artikelAttribut, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddArtikelAttribut", rawErrorList));
            });
        }

        public virtual void AddArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        public void SettArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetArtikelAttribut(artikel, artikelAttribut, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetArtikelAttribut", rawErrorList));
            });
        }

        public virtual void SetArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        public void DeleteeArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteArtikelAttribut(artikel, artikelAttribut, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("DeleteArtikelAttribut", rawErrorList));
            });
        }

        public virtual void DeleteArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region Vakoartikel
        /// <summary>
        /// Variation articles are checked with CheckImages before upload, so one bad extension
        /// aborts with ExportException. An empty picture list is allowed and only logged at info
        /// level.
        /// </summary>
        public void AdddVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            CheckImages(vakoArtikel.ArtikelBild);
            if (vakoArtikel.ArtikelBild.Count == 0)
                Log.Info(vakoArtikel.Artikelnummer + ": Vako has 0 images");
            AddVako(artikel, vakoArtikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddVako", rawErrorList));
            });
        }

        public virtual void AddVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Same checks as AdddVako, forwarded to SetVako.
        /// </summary>
        public void SettVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            CheckImages(vakoArtikel.ArtikelBild);
            if (vakoArtikel.ArtikelBild.Count == 0)
                Log.Info(vakoArtikel.Artikelnummer + ": Vako has 0 images");
            SetVako(artikel, vakoArtikel, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetVako", rawErrorList));
            });
        }

        public virtual void SetVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// No checks before forwarding. Errors are mapped under "DeleteVako".
        /// </summary>
        public void DeleteeVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteVako(artikel, vakoArtikel, onSuccess, (List<ItemError> rawErrorList) =>
            {
                onError(HandleError("DeleteVako", rawErrorList));
            }
            );
        }

        public virtual void DeleteVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region ArtikelBild
        /// <summary>
        /// A single picture is checked before upload. Comparison is on the lowercased name, so
        /// "PHOTO.JPG" passes while "photo.jpeg" or "photo.gif" throws ExportException and never
        /// reaches AddArtikelBild.
        /// </summary>
        public void AdddArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            if (!artikelBild.FileName.ToLower().EndsWith(".jpg") && !artikelBild.FileName.ToLower().EndsWith(".png"))
            {
                throw new ExportException("The format of the image " + artikelBild.FileName + " is not supported at " + Name + ". Please use .jpg or .png.");
            }
            AddArtikelBild(artikel, artikelBild, onSuccess, (List<ItemError> rawErrorList) =>
                {
                    onError(HandleError("AddArtikelBild", rawErrorList));
                }
            );
        }

        public virtual void AddArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Same extension rule as AdddArtikelBild, forwarded to SetArtikelBild.
        /// </summary>
        public void SettArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            if (!artikelBild.FileName.ToLower().EndsWith(".jpg") && !artikelBild.FileName.ToLower().EndsWith(".png"))
            {
                throw new ExportException("The format of the image " + artikelBild.FileName + " is not supported at " + Name + ". Please use .jpg or .png.");
            }
            SetArtikelBild(artikel, artikelBild, onSuccess, (List<ItemError> rawErrorList) =>
                {
                    onError(HandleError("SetArtikelBild", rawErrorList));
                }
            );
        }

        public virtual void SetArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Deletion skips the extension check, so pictures of any format can be removed.
        /// </summary>
        public void DeleteeArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteArtikelBild(artikel, artikelBild, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("DeleteArtikelBild", rawErrorList));
            });
        }

        public virtual void DeleteArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region VakoArtikelBild
        /// <summary>
        /// Variation-article pictures use the same .jpg/.png rule as article pictures.
        /// </summary>
        public void AdddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            if (!artikelBild.FileName.ToLower().EndsWith(".jpg") && !artikelBild.FileName.ToLower().EndsWith(".png"))
            {
                throw new ExportException("The format of the image " + artikelBild.FileName + " is not supported at " + Name + ". Please use .jpg or .png.");
            }
            AddVakoBild(artikel, vakoArtikel, artikelBild, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddVakoBild", rawErrorList));
            });
        }

        public virtual void AddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        public void SettVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            if (!artikelBild.FileName.ToLower().EndsWith(".jpg") && !artikelBild.FileName.ToLower().EndsWith(".png"))
            {
                throw new ExportException("The format of the image " + artikelBild.FileName + " is not supported at " + Name + ". Please use .jpg or .png.");
            }
            SetVakoBild(artikel, vakoArtikel, artikelBild, onSuccess, (List<ItemError> rawErrorList) =>
                {
                    onError(HandleError("SetVakoBild", rawErrorList));
                }
            );
        }

        public virtual void SetVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// No format check on delete. Errors are mapped under "DeleteVakoBild".
        /// </summary>
        public void DeleteeVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteVakoBild(artikel, vakoArtikel, artikelBild, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("DeleteVakoBild", rawErrorList));
            });
        }

        public virtual void DeleteVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region Kategorie
        /// <summary>
        /// Enriches the category before upload. It takes the display name from unicorn, copies
        /// parent id, Unicorn id and picture data from the cached list, and sends the category once
        /// as a normal category. When KategorieLinkID has a value, it sends the category a second
        /// time flagged as a link. Both calls share onSuccess and onError.
        /// </summary>
        public void AdddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Assert the root category
            var cat = unicorn.GetKategorie(new GetKategorieRequest(kategorie.KategorieID));
            // Only the first result is used. If the lookup returns nothing or a blank name, the
            // fixed lowercase default name is written instead.
            if (cat.Count > 0 && !string.IsNullOrWhiteSpace(cat[0].AngezeigterName))
                kategorie.AngezeigterName = cat[0].AngezeigterName;
            else
                kategorie.AngezeigterName = "TALVEVEL_MAIN".ToLower();
            // Loaded once for this Shop and then reused by every later call to this method and
            // SettKategorie. Categories added after loading are not seen until the field is reset
            // to null.
            if (uKategorieList == null)
                uKategorieList = unicorn.GetKategorie(new GetKategorieRequest() { Shop = Shop });
            // SingleOrDefault throws InvalidOperationException if two cached entries share the
            // KategorieId. It returns null when none match, which leaves ParentId, UnicornId and
            // the picture fields as the caller set them.
            var uKategorie = uKategorieList.SingleOrDefault(k => k.KategorieId == kategorie.KategorieID);
            {
                if (uKategorie != null)
                {
                    kategorie.ParentId = uKategorie.ParentId;
                    kategorie.UnicornId = uKategorie.UnicornId;
                    kategorie.PictureName = uKategorie.PictureFile;
                    kategorie.PictureBase64 = uKategorie.PictureBase64;
                }
                // Marks the first call as a plain category. This is set whether or not a cached
                // match was found.
                kategorie.IsKategorieLink = 0;
            }
            AddKategorie(kategorie, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddKategorie", rawErrorList));
            });
            // The flag is set to 1 even when no link call follows, so the category object leaves
            // this method with IsKategorieLink 1.
            kategorie.IsKategorieLink = 1;
            if (kategorie.KategorieLinkID.HasValue)
                AddKategorie(kategorie, onSuccess, (List<ItemError> rawErrorList) =>
                {
                    onError(HandleError("AddKategorie", rawErrorList));
                });
        }

        /// <summary>
        /// Forwards directly, without the display-name lookup, cache enrichment or link handling of
        /// AdddKategorie.
        /// </summary>
        public void AddddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddKategorie(kategorie, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddKategorie", rawErrorList));
            });
        }

        public virtual void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Mirrors AdddKategorie step for step, including the shared cache and the second call for
        /// links, but forwards to SetKategorie.
        /// </summary>
        public void SettKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Assert the root category
            var cat = unicorn.GetKategorie(new GetKategorieRequest(kategorie.KategorieID));
            if (cat.Count > 0 && !string.IsNullOrWhiteSpace(cat[0].AngezeigterName))
                kategorie.AngezeigterName = cat[0].AngezeigterName;
            else
                kategorie.AngezeigterName = "TALVEVEL_MAIN".ToLower();
            if (uKategorieList == null)
                uKategorieList = unicorn.GetKategorie(new GetKategorieRequest() { Shop = Shop });
            var uKategorie = uKategorieList.SingleOrDefault(k => k.KategorieId == kategorie.KategorieID);
            {
                if (uKategorie != null)
                {
                    kategorie.ParentId = uKategorie.ParentId;
                    kategorie.UnicornId = uKategorie.UnicornId;
                    kategorie.PictureName = uKategorie.PictureFile;
                    kategorie.PictureBase64 = uKategorie.PictureBase64;
                }
                kategorie.IsKategorieLink = 0;
            }
            SetKategorie(kategorie, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetKategorie", rawErrorList));
            });
            kategorie.IsKategorieLink = 1;
            if (kategorie.KategorieLinkID.HasValue)
                SetKategorie(kategorie, onSuccess, (List<ItemError> rawErrorList) =>
                {
                    onError(HandleError("SetKategorie", rawErrorList));
                });
        }

        public virtual void SetKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Streams categories to onKategorie. The base throws.
        /// </summary>
        public virtual void GetKategorie(Action<Kategorie> onKategorie, bool reverse)
        {
            throw new Exception(Name + " does not support this method!");
        }

        public virtual Kategorie GetKategorie(Kategorie kategorie)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Forwards without enrichment. Errors are mapped under "DeleteKategorie".
        /// </summary>
        public void DeleteeKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteKategorie(kategorie, onSuccess, (List<ItemError> rawErrorList) =>
            {
                onError(HandleError("DeleteKategorie", rawErrorList));
            }
            );
        }

        public virtual void DeleteKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region Kategorielinks
        /// <summary>
        /// Links an article to a category. There are no checks, only error mapping.
        /// </summary>
        public void AdddKategorieLink(Artikel artikel, Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddKategorieLink(artikel, kategorie, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("AddKategorieLink", rawErrorList));
            });
        }

        public virtual void AddKategorieLink(Artikel artikel, Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        public void DeleteeKategorieLink(Artikel artikel, Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteKategorieLink(artikel, kategorie, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("DeleteKategorieLink", rawErrorList));
            });
        }

        public virtual void DeleteKategorieLink(Artikel artikel, Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region endpoint Anmeldung

        /// <summary>
        /// Shipment confirmation. Unlike most wrappers, onSuccess here receives a VersandInfo
        /// instead of a string.
        /// </summary>
        public void SettVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            SetVersendet(info, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetVersendet", rawErrorList));
            });
        }

        public virtual void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Payment confirmation, forwarded with errors mapped under "SetBezahlt".
        /// </summary>
        public void SettBezahlt(BestellungsInfo info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetBezahlt(info, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetBezahlt", rawErrorList));
            });
        }

        public virtual void SetBezahlt(BestellungsInfo info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Returns cancellations for the given number of days. There is no wrapper, so any errors
        /// surface as exceptions.
        /// </summary>
        public virtual List<Storno> GetStorno(int days)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Forwards one cancellation to SetStorno with mapped errors.
        /// </summary>
        public void SettStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetStorno(info, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetStorno", rawErrorList));
            });
        }

        public virtual void SetStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Passes the order and feedback text through unchanged.
        /// </summary>
        public void SettFeedback(Bestellung bestellung, string feedback, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetFeedback(bestellung, feedback, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetFeedback", rawErrorList));
            });
        }

        public virtual void SetFeedback(Bestellung bestellung, string feedback, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Order confirmation. onSuccess receives a Bestellung.
        /// </summary>
        public void SettAuftragsbestätigung(BestellungsInfo info, Action<Bestellung> onSuccess, Action<List<ItemError>> onError)
        {
            SetAuftragsbestätigung(info, onSuccess, (List<ItemError> rawErrorList) => {
                onError(HandleError("SetAuftragsbestätigung", rawErrorList));
            });
        }

        public virtual void SetAuftragsbestätigung(BestellungsInfo info, Action<Bestellung> onSuccess, Action<List<ItemError>> onError)
        {
            throw new Exception(Name + " does not support this method!");
        }

        /// <summary>
        /// Status polling hook. The base throws.
        /// </summary>
        public virtual void CheckStatus()
        {
            throw new Exception(Name + " does not support this method!");
        }
        #endregion

        #region Versandklassen
        /// <summary>
        /// Two default shipping class names, built as a new list on every read. Subclasses override
        /// them with their own classes.
        /// </summary>
        public virtual List<string> VersandKlassen
        {
            get { return new List<string>() { "Kleines Fahrzeug", "Großes Fahrzeug" }; }
        }
        #endregion

        #region Predefined order state
        /// <summary>
        /// Both overloads accept any input and return true unless a subclass overrides them.
        /// </summary>
        public virtual bool ValidateCredentials(ShopSettings shopSettings)
        {
            return true;
        }

        public virtual bool ValidateCredentials(Object param1, Object param2 = null, Object param3 = null, Object param4 = null)
        {
            return true;
        }

        /// <summary>
        /// null means no order-confirmation method is chosen. Subclasses override it to return one.
        /// </summary>
        public virtual OrderBestätigung? OrderBestätigungsMethode
        {
            get { return null; }
        }
        #endregion

        #region privates
        /// <summary>
        /// Throws on the first picture whose lowercased file name ends in neither .jpg nor .png, so
        /// later pictures are not checked. An empty list passes.
        /// </summary>
        private void CheckImages(List<ArtikelBild> pics)
        {
            foreach (var b in pics)
                if (!b.FileName.ToLower().EndsWith(".jpg") && !b.FileName.ToLower().EndsWith(".png"))
                {
                    throw new ExportException("The format of the image " + b.FileName + " is not supported at " + Name + ". Please use .jpg or .png.");
                }
        }        
        #endregion
    }
}
