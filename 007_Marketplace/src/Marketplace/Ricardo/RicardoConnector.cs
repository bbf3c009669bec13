/*
 * Connects a shop to a marketplace web API. Local article data becomes listing payloads for
 * creating, updating, listing and deleting offers, and sold-article queries become cancellations,
 * orders, shipping and payment updates and feedback. Before calling the API, most operations run
 * CheckToken, which under a static lock makes sure an antiforgery GUID and a Token are set,
 * reading a stored token from the database or fetching and storing a new one. HandleFaultException
 * maps SOAP faults to 0 (stop), 2 (report the detail) or 3 (reset Token, call RefreshToken, then
 * retry or recurse). Results go to onSuccess/onError callbacks, and payloads are logged as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Marketplace.RicardoSell;
using Marketplace.RicardoSellerAccount;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Draderel.Addon.ApiErrorHandler;
using Draderel.Common;
using Draderel.Common.APIRequest;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Debug;
using Draderel.Common.Events;
using Draderel.Common.Exceptions;
using Draderel.Common.Exceptions.Ricardo;
using Draderel.Common.Helper;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Common.Text;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Access;
using Draderel.Utils.ErrorHandling;
using Helper = Draderel.Common.Helper.Helper;
using LogStatus = Draderel.Common.Debug.LogStatus;
using ArticleInformationParameter = Draderel.Marketplace.Ricardo.ArticleInfoParameterV2;
using RicardoSellerAccount = Marketplace.RicardoSellerAccount;
using RicardoSupport = Draderel.Common.Settings.ShopSettings.RicardoSupport;

namespace Draderel.Marketplace.Ricardo
{
    public partial class RicardoConnector : MarketplaceConnector
    {
        /// <summary>
        /// Only forwards the shop to the base connector; this constructor assigns none of the
        /// fields declared below.
        /// </summary>
        public RicardoConnector(Common.Database.Unicorn.UShop shop) : base(shop) { }
        /// <summary>
        /// The three locks are static, so they are shared by every connector instance of this type.
        /// While one shop is checking or fetching a token, every other shop of this type waits.
        /// </summary>
        private static readonly object tokenLock = new object();
        /// <summary>
        /// Guards GetNewToken, which reads and writes the token tables. It is taken while
        /// CheckToken already holds tokenLock, so both are always entered in that order.
        /// </summary>
        private static readonly object getNewTokenLock = new object();
        /// <summary>
        /// Taken only by RefreshToken. That can run inside GetNewToken, nested after tokenLock and
        /// getNewTokenLock.
        /// </summary>
        private static readonly object refreshTokenLock = new object();

        /// <summary>
        /// Supplies the Guid, AntiforgeryToken and Login used for authentication, the
        /// shipping/payment cluster id, the carrier mapping used by SetVersendet and the order
        /// import options.
        /// </summary>
        private RicardoShopSettings ricardoSettings;
        /// <summary>
        /// Performs every API request made in this class: setting, reading and removing articles,
        /// sold-article queries, images, tokens and feedback.
        /// </summary>
        private RicardoHelper helper;
        private ShopSettings shopSettings;
        /// <summary>
        /// Loaded on demand in GetNewToken when it is still null. It is also passed into the
        /// payload builders for pickup shipping costs and the promotional price, so those depend on
        /// a token having been fetched first.
        /// </summary>
        private MarketplaceSettings marketplaceSettings;

        /// <summary>
        /// Whitelist of lowercase HTML tag names that OnlyAllowedTags exposes for article
        /// descriptions. Being static and read-only, one list serves all instances.
        /// </summary>
        private static readonly List<string> onlyAllowedTags = new List<string>
        {
            "a",
            "abbr",
            "acronym",
            "area",
            "b",
            "bdo",
            "blockquote",
            "br",
            "button",
            "caption",
            "cite",
            "code",
            "col",
            "colgroup",
            "dd",
            "dl",
            "dt",
            "em",
            "fieldset",
            "form",
            "h1",
            "h2",
            "h3",
            "h4",
            "h5",
            "h6",
            "hr",
            "i",
            "img",
            "input",
            "ins",
            "kbd",
            "label",
            "legend",
            "li",
            "map",
            "object",
            "ol",
            "optgroup",
            "option",
            "p",
            "param",
            "pre",
            "q",
            "samp",
            "select",
            "small",
            "span",
            "strong",
            "sub",
            "sup",
            "table",
            "tbody",
            "td",
            "textarea",
            "tfoot",
            "th",
            "thead",
            "tr",
            "tt",
            "ul",
            "var",
            "font"
        };

        private readonly Dictionary<string, string> htmlFormat;

        /// <summary>
        /// Returns the shared static list itself, not a copy, so any change a caller makes to it
        /// affects every connector.
        /// </summary>
        public override List<string> OnlyAllowedTags => onlyAllowedTags;

        /// <summary>
        /// Runs the inherited Connect when the connector is created.
        /// </summary>
        public override void OnCreate()
        {
            Connect();
        }

        /// <summary>
        /// Creates a new listing. Each attempt builds the full payload and posts it through
        /// helper.SetArticle. Attempts are repeated only after a 401 fault or a generic exception,
        /// at most MAXIMUM_RETRY_COUNT times. Exactly one callback fires on every path except a
        /// null article and a fault mapped to 0, which return silently.
        /// </summary>
        public override void AddArtikel(Artikel artikel,
            Action<string> onSuccess,
            Action<List<ItemError>> onError)
        {
            // A null article raises a connector error event and returns without invoking either
            // callback.
            if (artikel == null)
            {
                EventController.OnMarketplaceConnectorError("No product available!");
                return;
            }

            // The same connector is used both for the duplicate check and for building every
            // payload attempt. When CheckIfProductAlreadyExists returns false, it has already
            // dealt with the callbacks it was given, and nothing is posted.
            DatabaseConnector unicorn = new DatabaseConnector();
            if (!CheckIfProductAlreadyExists(unicorn, artikel, onSuccess, onError))
                return;

            CheckToken();
            string createdId = null;
            // GetArticleInformationParameter overwrites artikel.VK with the surcharged price, so
            // the original is saved here and restored at the top of every attempt. With VK 100 and
            // Aufpreis 0.1, the first pass sets VK to 110; without the reset, a second pass would
            // post 121.
            double vk = artikel.VK;
            for (int retry = 0; retry < MAXIMUM_RETRY_COUNT; retry++)
            {
                artikel.VK = vk;
                try
                {
                    // The category lookup result passed in here is replaced inside
                    // GetArticleInformationParameter, which repeats the lookup with its own
                    // helper.
                    ArticleInformationParameter articleInformation = GetArticleInformationParameter(ricardoSettings, unicorn, Shop, artikel, ArtikelSettings, helper.GetPortalKatId(artikel.KategorieId, Shop.Id), ActiveZahlungsarten);
                    string articleInformationJsonPath = Serialize(articleInformation);
                    FileLogger.LogMarketplaceAction("Create", "POST", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), artikel.KategorieId.ToString(), artikel.ArtikelId.ToString(), typeof(List<ArticleInfoParameterV2>), articleInformationJsonPath, "");
                    // The retry index is handed to the helper together with a one-element list,
                    // because the API call takes a list of articles.
                    ArticleInfoResult articleInfoRes = helper.SetArticle(retry, new List<ArticleInfoParameterV2>() { articleInformation });

                    // With a null result, newId is null and succ is false. The response is still
                    // logged, with an empty id.
                    string newId = articleInfoRes?.NewArticleId.ToString();
                    bool succ = articleInfoRes?.Success ?? false;

                    FileLogger.LogMarketplaceAction("Create", "OUT", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), artikel.KategorieId.ToString(), artikel.ArtikelId.ToString(), typeof(ArticleInfoResult), Serialize(articleInfoRes), string.IsNullOrWhiteSpace(newId) ?  "" : newId);
                    // A response without success is reported at once and not retried. Only
                    // exceptions lead to another attempt.
                    if (!succ)
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "ID: " + onSuccess,
                                Message =
                                    $"{L[Misc.KeinErgebnisVomMarktplatzErhalten]} {ErrorHandler.GetRICKeyDesc(articleInfoRes?.ErrorMessage)} ({articleInfoRes?.ErrorMessage})",
                            },
                        });
                        return;
                    }

                    // createdId is recorded before anything else can fail. If the id conversion or
                    // the cache deletion below throws, the generic catch reports success with this
                    // id instead of posting the create request again.
                    createdId = newId;
                    // The shop's MarktplatzId takes the new listing id. Convert.ToInt32 throws for
                    // a value that is not a whole number, and that exception then lands in the
                    // createdId branch of the generic catch.
                    Shop.MarktplatzId = Convert.ToInt32(newId);

                    #region Delete Cache

                    // Cached data for the article's category lives under
                    // CacheDir/Mandant/KategorieId. The whole folder is removed recursively so
                    // later reads do not see the state from before the listing existed.
                    string kategorieDir = Path.Combine(ConstPath.CacheDir, Convert.ToString(Shop.Mandant), Convert.ToString(artikel.KategorieId));
                    if (Directory.Exists(kategorieDir))
                        Directory.Delete(kategorieDir, true);

                    #endregion Delete Cache

                    onSuccess(newId);
                    return;
                }
                catch (FaultException<ArticleInfoResult> fex)
                {
                    // The result codes decide the outcome: 0 ends silently, 2 reports the fault
                    // detail, and 3 resets Token and moves on to the next attempt. Any other value
                    // falls through to the message-based error reports below.
                    int handle = HandleFaultException(fex);
                    if (handle == 0)
                    {
                        return;
                    }
                    else if (handle == 2 && onError != null)
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "",
                                Message = fex.Detail.ErrorMessage,
                            },
                        });
                        return;
                    }
                    else if (handle == 3)
                    {
                        // continue starts the next attempt without calling CheckToken again. The
                        // new attempt uses whatever Token holds after RefreshToken.
                        Token = "-1";
                        RefreshToken(false);
                        continue;
                    }

                    // A fault whose message equals this fixed server text is reported with the
                    // fault detail and the category id. Any other fault is reported with the fault
                    // message.
                    if (fex.Message == "Ungültige Syntax in der Anfrage und kann vom Server nicht verarbeitet werden.")
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "ID: " + onSuccess,
                                Message =
                                    $"{L[Misc.UngueltigerParameterFaultEx]}: {ErrorHandler.GetRICKeyDesc(fex.Detail.ErrorMessage)} ({artikel.KategorieId}), {L[Misc.MoeglicherGruendertAuszicardoEx]}",
                            },
                        });
                    }
                    else
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "ID: " + onSuccess,
                                Message =
                                    $"{L[Misc.UngueltigerParameterFaultEx]}: {ErrorHandler.GetRICKeyDesc(fex.Message)}, {L[Misc.MoeglicherGruendertAuszicardoEx]}",
                            },
                        });
                    }

                    return;
                }
                catch (Exception e)
                {
                    // Once the listing has been created, a later exception only gets logged and
                    // the caller still receives the new id.
                    if (createdId != null)
                    {
                        AddLog(e, LogStatus.ERROR);
                        onSuccess(createdId);
                        return;
                    }
                    // Attempts before the last one retry silently. Only the final failure is
                    // logged and passed to onError.
                    if (retry + 1 < MAXIMUM_RETRY_COUNT)
                        continue;
                    AddLog(e, LogStatus.ERROR);
                    onError(new List<ItemError>
                    {
                        new ItemError
                        {
                            Fields = "",
                            Message = $"{L[Misc.UngueltigerParameter]}: {e.Message}, {L[Misc.MoeglicherGrundUnbekannt]}",
                        },
                    });
                    return;
                }
            }

            // Reached only when the last attempt ended with continue, which can happen only after
            // a 401 fault because the generic catch returns on the final attempt.
            onError(new List<ItemError>
            {
                new ItemError
                {
                    Fields = "ID: " + onSuccess,
                    Message = L[Misc.KeinArtikelVonMarktplatzErhalten]
                },
            });
        }

        /// <summary>
        /// Updates an existing listing. allowRetry false limits it to one attempt. Before every
        /// attempt after the first, the current listing is read back and the update is skipped,
        /// with no callback, when IsArticleUpToDate finds it already matches, because the failed
        /// attempt may still have been applied.
        /// </summary>
        public void SetArtikel(Artikel artikel,
            Action<string> onSuccess,
            Action<List<ItemError>> onError,
            bool allowRetry)
        {
            if (artikel == null)
            {
                EventController.OnMarketplaceConnectorError("No product available!");
                return;
            }

            CheckToken();

            // retries is either MAXIMUM_RETRY_COUNT or 1. The generic catch below compares against
            // MAXIMUM_RETRY_COUNT, not retries.
            int retries = allowRetry ? MAXIMUM_RETRY_COUNT : 1;
            double vk = artikel.VK;
            for (int retry = 0; retry < retries; retry++)
            {
                // Restores the original price for the same reason as in AddArtikel: the payload
                // builder overwrites artikel.VK with the surcharged value.
                artikel.VK = vk;
                if (retry > 0)
                {
                    FileLogger.LogMarketplaceAction("Read", "POST", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), artikel.KategorieId.ToString(), artikel.ArtikelId.ToString(), typeof(Article), "{ \"Id\": " + artikel.MarktPlatzId + " }");
                    try
                    {
                        // A failed read is logged with the article id and the update goes ahead
                        // anyway. A null article is likewise treated as not up to date.
                        Article article = helper.GetArticleToChange(artikel.MarktPlatzId, null);
                        if (article != null)
                        {
                            FileLogger.LogMarketplaceAction("Read", "OUT", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), artikel.KategorieId.ToString(), artikel.ArtikelId.ToString(), typeof(Article), Serialize(article), Serialize(article));
                            if (IsArticleUpToDate(article, artikel, ActiveZahlungsarten))
                                return;
                        }
                    }
                    catch (Exception ex)
                    {
                        AddLog($"{artikel.ArtikelId}: {ex}", LogStatus.ERROR);
                    }
                }

                // The marketplace id check runs on every attempt with a fresh connector. When
                // CheckIfMarketplaceIdAvailable returns false, nothing is posted.
                DatabaseConnector unicorn = new DatabaseConnector();
                if (!CheckIfMarketplaceIdAvailable(unicorn, artikel, onSuccess, onError))
                    return;

                try
                {
                    ArticleInformationParameter articleInformation = GetArticleInformationParameter(ricardoSettings, unicorn, Shop, artikel, ArtikelSettings, helper.GetPortalKatId(artikel.KategorieId, Shop.Id), ActiveZahlungsarten);
                    string articleInformationJsonPath = Serialize(articleInformation);
                    FileLogger.LogMarketplaceAction("Update", "POST", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), artikel.KategorieId.ToString(), artikel.ArtikelId.ToString(), typeof(List<ArticleInfoParameterV2>), articleInformationJsonPath, "");
                    ArticleInfoResult articleInfoRes = helper.SetArticle(retry, new List<ArticleInfoParameterV2>() { articleInformation });

                    string newId = articleInfoRes?.NewArticleId.ToString();
                    bool succ = articleInfoRes?.Success ?? false;

                    FileLogger.LogMarketplaceAction("Update", "OUT", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), artikel.KategorieId.ToString(), artikel.ArtikelId.ToString(), typeof(ArticleInfoResult), Serialize(articleInfoRes), string.IsNullOrWhiteSpace(newId) ?  "" : newId);
                    // An unsuccessful response is reported immediately, with the raw error
                    // message, and is not retried.
                    if (!succ)
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "",
                                Message =
                                    $"{L[Misc.KeinErgebnisVomMarktplatzErhalten]}: {articleInfoRes?.ErrorMessage}",
                            },
                        });
                        return;
                    }

                    //Actual ID + Success for OnSuccess in Child
                    onSuccess($"MarktPlatzId: {Shop.MarktplatzId} IsChild: {articleInfoRes.ArticleId != 0 && Shop.MarktplatzId != articleInfoRes.ArticleId}");
                    return;
                }
                catch (FaultException<ArticleInfoResult> fex)
                {
                    // Unlike AddArtikel, every fault is logged before it is mapped.
                    AddLog(fex, LogStatus.ERROR);

                    int handle = HandleFaultException(fex);
                    if (handle == 0)
                    {
                        return;
                    }
                    else if (handle == 2)
                    {
                        // This one 400 detail text is treated as a success with Edited False, so
                        // the caller gets onSuccess even though the change was declined.
                        if (fex.Detail.ErrorMessage == "Es wurden übereinstimmende Änderungen abgelehnt weil der Artikel kürzlich bearbeitet wurde.")
                        {
                            onSuccess($"MarktPlatzId: {Shop.MarktplatzId} IsChild: {false} Edited: {false}");
                        }
                        else if (onError != null)
                        {
                            onError(new List<ItemError>
                            {
                                new ItemError
                                {
                                    Fields = "",
                                    Message = fex.Detail.ErrorMessage,
                                },
                            });
                        }

                        return;
                    }
                    else if (handle == 3)
                    {
                        // After a 401, the next attempt is made. From the second attempt on, it
                        // first reads the listing back and may return early if it is already up to
                        // date.
                        Token = "-1";
                        RefreshToken(false);
                        continue;
                    }

                    if (fex.Message == "Ungültige Syntax in der Anfrage und kann vom Server nicht verarbeitet werden.")
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "",
                                Message =
                                    $"{L[Misc.UngueltigerParameterFaultEx]}: {ErrorHandler.GetRICKeyDesc(fex.Detail.ErrorMessage)}, {L[Misc.MoeglicherGruendertAuszicardoEx]}",
                            },
                        });
                    }
                    else
                    {
                        onError(new List<ItemError>
                        {
                            new ItemError
                            {
                                Fields = "",
                                Message =
                                    $"{L[Misc.UngueltigerParameterFaultEx]}: {ErrorHandler.GetRICKeyDesc(fex.Message)}, {L[Misc.MoeglicherGruendertAuszicardoEx]}",
                            },
                        });
                    }

                    return;
                }
                catch (Exception e)
                {
                    // The limit here is MAXIMUM_RETRY_COUNT, not retries. With allowRetry false
                    // and MAXIMUM_RETRY_COUNT above 1, the continue ends the loop, and the error
                    // is reported by the block after the loop instead of here.
                    if (retry + 1 < MAXIMUM_RETRY_COUNT)
                        continue;
                    AddLog(e, LogStatus.ERROR);
                    onError(new List<ItemError>
                    {
                        new ItemError
                        {
                            Fields = "",
                            Message =
                                $"{L[Misc.UnbekannterFehler]}: " +
                                $"{e.Message}, {L[Misc.KeineAhnung]}",
                        },
                    });
                    return;
                }
            }

            // Reached when the last attempt ended with continue, either after a 401 fault or after
            // an exception caught below the retry limit.
            if (retries > 0)
            {
                onError(new List<ItemError>
                {
                    new ItemError
                    {
                        Fields = "",
                        Message = L[Misc.KeinArtikelVonMarktplatzErhalten]
                    },
                });
            }
            else // schnelle updates haben kein rückgabe
            {
                onSuccess($"MarktPlatzId: {Shop.MarktplatzId} IsChild: {false} Edited: {true}");
            }
        }

        /// <summary>
        /// The interface entry point always allows retries.
        /// </summary>
        public override void SetArtikel(Artikel artikel,
            Action<string> onSuccess,
            Action<List<ItemError>> onError)
        {
            SetArtikel(artikel, onSuccess, onError, true);
        }

        /// <summary>
        /// Builds the listing payload and has side effects on artikel: VK becomes the surcharged
        /// price and Aktionspreis the rounded promotional price. Callers therefore restore VK
        /// before each call. The price is VK times (1 + Aufpreis), rounded to two places. For
        /// example, 19.99 with 0.05 gives 20.9895, which becomes 20.99.
        /// </summary>
        private ArticleInformationParameter GetArticleInformationParameter(
            RicardoShopSettings ricardoSettings,
            DatabaseConnector unicorn,
            UShop shop,
            Artikel artikel,
            ArtikelSettings artikelSettings,
            string portalkatId,
            List<ZahlungsartEinstellung> aktivZahlungsarten)
        {
            // Math.Round on a double rounds midpoints to even. The decimal rounding on the next
            // line, away from zero, only affects values that are still not exact at two places
            // after the conversion.
            double finalPreis = Math.Round((double)artikel.VK * (1 + artikelSettings.Aufpreis), 2);
            // Shipping alternatives are calculated from the surcharged price, so the shipping cost
            // follows the price actually posted, not the stored VK.
            List<ArticleDeliveryParameter> deliveries = GetArticleDeliveryParameters(finalPreis, unicorn, shop, artikel, artikelSettings, marketplaceSettings);
            decimal preis = Math.Round((decimal)finalPreis, 2, MidpointRounding.AwayFromZero);

            artikel.Aktionspreis = Math.Round(GetAktionspreis(ricardoSettings, artikel, marketplaceSettings), 2);
            artikel.VK = (double)preis;
            // A local helper built from the settings' Guid and AntiforgeryToken hides the field of
            // the same name for the rest of this method, including the description and title
            // transforms below.
            global::Draderel.Marketplace.Access.RicardoHelper helper = new global::Draderel.Marketplace.Access.RicardoHelper(ricardoSettings.Guid, ricardoSettings.AntiforgeryToken);
            // The global LocalizerException.ThrowException flag is switched off only around the
            // category lookup and switched back on afterwards. portalkatId is overwritten with
            // this result.
            global::Draderel.Common.Exceptions.LocalizerException.ThrowException = false;
            portalkatId = helper.GetPortalKatId(artikel.KategorieId, Shop.Id);
            global::Draderel.Common.Exceptions.LocalizerException.ThrowException = true;


            // Each dimension uses the larger of the outer carton value and the value ArtikelDb
            // returns for the same measure. The weight comes back with an accuracy flag that
            // controls whether a volume is sent.
            var weightInfo = artikel.GetWeightInKilogram(unicorn);
            var height = Math.Max(artikel.Umkarton.Hoehe, ArtikelDb.GetSdArtikelInformationValueUmkarton(unicorn, Hoehe));
            var length = Math.Max(artikel.Umkarton.Laenge, ArtikelDb.GetSdArtikelInformationValueUmkarton(unicorn, Laenge));
            var width = Math.Max(artikel.Umkarton.Breite, ArtikelDb.GetSdArtikelInformationValueUmkarton(unicorn, Breite));

            // Alternative 1 is the main shipping option. Its price becomes ShippingPrice, and 6.9
            // is used when no alternative 1 exists.
            ArticleDeliveryParameter articleDelParam = deliveries?.FirstOrDefault(a => a.DeliveryAlternativeId == 1);

            // Status 1 (ended) is sent only for AngebotStatus 3. The title gets "; " plus the
            // trimmed origin when one exists. ShippingWeight is in grams: 2.345 kg gives 2345.
            // ArticleVolume is height times length times width divided by 1000; 30, 20 and 10 give
            // 6.0. It is left out when the weight is inaccurate or missing, any dimension is 0,
            // ELand is positive or the item is pickup only. A cluster id of 0 or less is sent as
            // null.
            ArticleInformationParameter articleInformationParam = new ArticleInformationParameter
            {
                Vat = (int)shop.Mwst,
                DateTimeStartingDate = DateTime.UtcNow,
                ArticleId = artikel.MarktPlatzId,
                ArticleNumber = artikel.ModellNr,
                Categories = new List<CategorieParameter>
                {
                    CategorieParameter.GetHaupt(Convert.ToInt32(artikel.KategorieId), Convert.ToInt32(portalkatId))
                },
                CategoriesChangeType = "BothCategories",
                ArticleTypeCode = 0, // private or commercial
                Status = artikel.Einstellungen.AngebotStatus == 3 ? 1 : 0, // 0: available; 1: ended
                Description = helper.TransformArtikelShortDescription(artikel.Beschreibung),
                Title = helper.TransformArtikelName(artikel.Name) + (!String.IsNullOrWhiteSpace(artikel.Herkunft.Trim()) ? "; " + artikel.Herkunft.Trim() : ""),
                ShippingPriceType = "Normal",
                ShippingPrice = articleDelParam?.DeliveryPrice ?? 6.9,
                ShippingCalcType = "Fixed",
                Deliveries = deliveries.Count > 0 ? deliveries : null,
                Payments = GetArticlePayments(ricardoSettings, artikelSettings, aktivZahlungsarten),
                Immediately = false,
                ShippingPaymentClusterId = ricardoSettings.ShippingPaymentClusterId > 0 ? ricardoSettings.ShippingPaymentClusterId : (int?)null,
                ManufacturerPartNumber = artikel.Hersteller.Teilenummer,
                Ean = artikel.EAN,
                ShippingWeight = weightInfo.Weight != null ? (int)(weightInfo.Weight * 1000) : (int?)null,
                ArticleVolume = (!weightInfo.IsAccurate || weightInfo.Weight == null || height == 0 || length == 0 || width == 0 || artikel.EU.ELand > 0 || artikel.IstAbholartikel) ? (double?)null : (double)height * length * width / 1000d,
                SupplierArticleNumber = artikel.ArtikelNr
            };
            return articleInformationParam;
        }

        /// <summary>
        /// Returns one or two shipping alternatives. Pickup articles get only alternative 1, with
        /// the pickup price. Other articles get alternative 1 priced by GetVersandkosten2 and, when
        /// AbholVersandAnbieten is set, alternative 2 with the pickup price. A shipping note from
        /// the article settings replaces the default condition texts.
        /// </summary>
        private static List<ArticleDeliveryParameter> GetArticleDeliveryParameters(
            double finalPreis,
            DatabaseConnector unicorn,
            UShop shop,
            Artikel artikel,
            ArtikelSettings artikelSettings,
            MarketplaceSettings marketplaceSettings)
        {
            List<ArticleDeliveryParameter> deliveries = new List<ArticleDeliveryParameter>();
            if (artikel.IstAbholartikel)
            {
                deliveries.Add(new ArticleDeliveryParameter
                {
                    DeliveryAlternativeId = 1,
                    DeliveryConditions = "Selbstabholung oder Versand mit Kurier-Firma[br]TNT/UPS! Preisinfo: erfragen",
                    DeliveryPrice = (int)Math.Round(marketplaceSettings.AbholVersandKos, 0)
                });
            }
            else
            {
                double price1 = GetVersandkosten2(shop, artikel, finalPreis, unicorn, false);

                deliveries.Add(new ArticleDeliveryParameter
                {
                    DeliveryAlternativeId = 1,
                    DeliveryConditions = !String.IsNullOrEmpty(artikelSettings.Versandhinweis) ? artikelSettings.Versandhinweis : artikel.IstPaketversandfaehig ? "Paketversand" : "Speditionsversand",
                    DeliveryPrice = Convert.ToInt32(price1)
                });

                if (marketplaceSettings.AbholVersandAnbieten)
                {
                    deliveries.Add(new ArticleDeliveryParameter
                    {
                        DeliveryAlternativeId = 2,
                        DeliveryConditions = !String.IsNullOrEmpty(artikelSettings.Versandhinweis) ? artikelSettings.Versandhinweis : "Selbstabholung oder Versand mit Kurier-Firma[br]TNT/UPS! Preisinfo: erfragen",
                        DeliveryPrice = (int)Math.Round(marketplaceSettings.AbholVersandKos, 0)
                    });
                }
            }

            return deliveries;
        }

        /// <summary>
        /// Collects the payment methods for the payload and merges their fee entries so that each
        /// PaymentMethod appears once in the result.
        /// </summary>
        private List<ArticlePaymentParameter> GetArticlePayments(
            RicardoShopSettings ricardoSettings,
            ArtikelSettings artikelSettings,
            List<ZahlungsartEinstellung> aktivZahlungsarten)
        {
            AddLog($"Typ: {Typ}", LogStatus.INFO);

            // Keyed by payment method. Two configured entries that both yield the same method with
            // fees [a] and [b] end up as one parameter with [a, b].
            Dictionary<RicardoShopSettings.PaymentMethodEnum, List<PaymentMethodParameter>> methodParamMap = new Dictionary<RicardoShopSettings.PaymentMethodEnum, List<PaymentMethodParameter>>(aktivZahlungsarten.Count);
            // Only active entries that were not received from the marketplace and have at least
            // one mapped method list are used. They are ordered by the sum over their
            // shipping-payment pairs of the smallest IDNum[Typ] in each comma-separated id list,
            // then by the sum of the averages, and flattened into pairs sorted by ThinkName
            // length. A pair listing "x, y" contributes min(IDNum of x, IDNum of y) to the first
            // key.
            foreach (var method in aktivZahlungsarten
                .Where(za => za.Aktiv && !za.VonMarktplatzErhalten && za.VersandZahlungen.Any(vzZa => !String.IsNullOrWhiteSpace(vzZa.ZahlungsartenDuMarktplatz)))
                .OrderBy(za => za.VersandZahlungen.Sum(vzZa => vzZa.ZahlungsartenDuMarktplatz.Split(',').Select(a => RicardoPayments.Methods.FirstOrDefault(us => us.Id == a.Trim()).IDNum[Typ]).DefaultIfEmpty(Int32.MaxValue).Min(i => i)))
                .ThenBy(za => za.VersandZahlungen.Sum(vzZa => vzZa.ZahlungsartenDuMarktplatz.Split(',').Select(a => RicardoPayments.Methods.FirstOrDefault(us => us.Id == a.Trim()).IDNum[Typ]).DefaultIfEmpty(Int32.MaxValue).Average(i => i)))
                .SelectMany(za => za.VersandZahlungen.OrderBy(a => a.ThinkName.Length)))
            {
                bool skip;
                // Each pair gets its own DatabaseConnector. When skip comes back true, the
                // payments returned for that pair are ignored.
                List<ArticlePaymentParameter> arpas = RicardoPayments.GetPayment(ricardoSettings, artikelSettings, method, aktivZahlungsarten, new DatabaseConnector(), method.ZahlungsartenDuMarktplatz, Shop, out skip);

                if (!skip)
                {
                    foreach (ArticlePaymentParameter arpa in arpas)
                    {
                        if (!methodParamMap.ContainsKey(arpa.PaymentMethodParameter.PaymentMethod))
                        {
                            methodParamMap.Add(arpa.PaymentMethodParameter.PaymentMethod, new List<PaymentMethodParameter>());
                        }

                        methodParamMap[arpa.PaymentMethodParameter.PaymentMethod].AddRange(arpa.PaymentMethodParameter.PaymentMethodFees);
                    }
                }
            }

            // The merged map is turned back into one ArticlePaymentParameter per method, with all
            // collected fees.
            return methodParamMap.Select(a => new ArticlePaymentParameter { PaymentMethodParameter = new PaymentMethodParameter { PaymentMethodFees = a.Value, PaymentMethod = a.Key } }).ToList();
        }

        private List<ArticlePictureParameter> GetArticlePictureParameters(Artikel artikel)
        {
            List<ArticlePictureParameter> pictures = new List<ArticlePictureParameter>();
            int counter = 0;

            if (artikel.ArtikelBilder.Any() && artikel.ArtikelBilder.All(a => a.BildExterneUrl.StartsWith("http://temp_ricardo1") || a.BildExterneUrl.StartsWith("http://temp_ricardo2")))
            {
                string socket = artikel.ArtikelBilder.FirstOrDefault(a => a.BildExterneUrl.StartsWith("http://temp_ricardo")).BildExterneUrl.Substring(7, 12);
                pictures.Add(new ArticlePictureParameter
                {
                    Index = 0,
                    PictureGuid = socket,
                });
            }
            else
            {
                // Indices are counted only for images that pass validation, so they stay
                // contiguous. With three images and the second one rejected, the others get 0 and
                // 1.
                foreach (var artikelBild in artikel.ArtikelBilder.Where(a => !a.BildExterneUrl.StartsWith("http://temp_ricardo1") && !a.BildExterneUrl.StartsWith("http://temp_ricardo2")))
                {
                    Image image;
                    try
                    {
                        image = helper.DownloadImage(artikelBild.BildExterneUrl);
                        helper.FixTransparency(image, Color.White);

                        if (helper.ValidateImage(image))
                        {
                            pictures.Add(new ArticlePictureParameter
                            {
                                Index = counter,
                                PictureGuid = helper.SetImage(image),
                            });
                            counter++;
                        }
                    }
                    catch (Exception e)
                    {
                        AddLog("Kann Bild nicht laden: " + e);
                    }
                }
            }

            return pictures;
        }

        /// <summary>
        /// Removes a listing after the same token and marketplace id checks as the update. The
        /// success message is sent without checking any result from RemoveArticle, and exceptions
        /// it throws are not caught here.
        /// </summary>
        public override void DeleteArtikel(Artikel artikel,
            Action<string> onSuccess,
            Action<List<ItemError>> onError)
        {
            if (artikel == null)
            {
                EventController.OnMarketplaceConnectorError("No product available!");
                return;
            }

            CheckToken();

            DatabaseConnector unicorn = new DatabaseConnector();
            if (!CheckIfMarketplaceIdAvailable(unicorn, artikel, onSuccess, onError))
                return;

            helper.RemoveArticle(artikel.MarktPlatzId);
            onSuccess($"Entry: {artikel.ArtikelId}; MarktPlatzId {artikel.MarktPlatzId}; MarktPlatzBezeichnung {artikel.MarktplatzBezeichnung}");
        }

        /// <summary>
        /// Pages through the seller's listings in two passes, first with Status 0 (available) and
        /// then with Status 1 (ended), 2000 per page. Offsets run from 0 to 64000, which is 33
        /// pages per pass. The same parameter object is changed in place between pages. Finally
        /// null is passed to onArtikel, except when a fault maps to 0 or 3, which return before
        /// that.
        /// </summary>
        public override void GetArtikel(Action<Artikel> onArtikel, bool reverse)
        {
            CheckToken();

            try
            {
                int maxEntries = 0xffff;
                ArticleListParameterV2 alp = new ArticleListParameterV2
                {
                    MaxEntries_eq = 1000,
                    FilterGroup1 = new ArticleListParameterFilterGroup1
                    {
                        ArticleTypeCode_eq = 0, // 0: Customer ; 1: Business ; 2: Business Premium
                        Status_eq = 0  // Available = 0 ; Ended = 1
                    },
                };

                for (int i = 0; i < maxEntries; i += 2000)
                {
                    alp.MinEntry_eq = i;
                    alp.MaxEntries_eq = 2000;
                    // The third argument is -1 only for the very first page; the second pass also
                    // passes true.
                    GetArtikelPart(onArtikel, alp, i == 0 ? -1 : 0);
                }

                for (int i = 0; i < maxEntries; i += 2000)
                {
                    // Switching the status filter is what separates the second pass from the
                    // first. Offset and page size are reset for every page.
                    alp.FilterGroup1.Status_eq = 1;
                    alp.MinEntry_eq = i;
                    alp.MaxEntries_eq = 2000;
                    GetArtikelPart(onArtikel, alp, 0, true);
                }
            }
            catch (FaultException<ArticleInfoResult> fex)
            {
                int handle = HandleFaultException(fex);
                if (handle == 0)
                {
                    return;
                }
                else if (handle == 2 && onArtikel != null)
                {
                    //noop
                }
                else if (handle == 3)
                {
                    Token = "-1";
                    RefreshToken(false);
                    return;
                }
            }
            catch (Exception e)
            {
                AddLog(e, LogStatus.ERROR);
            }

            onArtikel(null);
        }

        /// <summary>
        /// Calls GetBestellungen on every access, using the order start date, auto-accept option
        /// and the shop's sold and sales status settings. Reading it is a full order query each
        /// time.
        /// </summary>
        public override List<Bestellung> Bestellungen => GetBestellungen(ricardoSettings.BestellungenAb, ricardoSettings.AutomatischBestellungAccept, Shop.BestellAbgleichMarktplatzSoldStatus, Shop.BestellAbgleichMarktplatzSalesStatus);

        /// <summary>
        /// Checks the sold articles of the last days days and returns a Storno for each one that
        /// matches a known order and is in cancellation state 1, 2 or 3. State 0 is skipped and
        /// other states are only logged. The list is also returned after errors, with whatever was
        /// collected, and a notification is shown when it is empty.
        /// </summary>
        public override List<Storno> GetStorno(int days)
        {
            DatabaseConnector unicorn = new DatabaseConnector();

            CheckToken();

            List<Storno> stornos = new List<Storno>();
            try
            {
                var result = helper.GetSoldArticles(new RicardoSellerAccount.ArticleInformationParameter
                {
                    MaxEntries_eq = 100000
                }, 0, days);
                // The flag is switched off after the query and is not switched back on anywhere in
                // this method.
                global::Draderel.Common.Exceptions.LocalizerException.ThrowException = false;

                // Bestellungen is read once here. Select is lazy, so every Contains call below
                // walks that order list again.
                IEnumerable<long> marketPlatzIds = Bestellungen.Select(a => a.MarktPlatzId);

                // A null result is treated as no sold articles.
                foreach (var sold in result?.SoldArticles ?? new SoldArticleResult[] { })
                {
                    // Sold articles that belong to no current order are ignored, whatever their
                    // state.
                    if (!marketPlatzIds.Contains(sold.ArticleId.GetValueOrDefault()))
                        continue;
                    switch (sold.SaleState)
                    {
                        case 0: // Normal
                            continue;

                        case 1: // CancelledByBuyer
                        case 2: // CancelledByPlatformOperator
                        case 3: // CancelledBySeller
                            stornos.Add(new Storno
                            {
                                MarktPlatzId = sold.ArticleId.GetValueOrDefault(),
                                SalesId = $"{sold.ArticleId} / {sold.BuyerUserID}",
                                Artikelnummer = helper.GetArtikelNrByMarketPlaceIdentifier(unicorn, sold.ArticleId.GetValueOrDefault()),
                                MailCount = 0,
                                UpdateTime = DateTime.Now
                            });
                            break;
                        case 4: // Returned
                        case 5: // DisputeResolved
                        case 6: // Fraud
                        case 7: // Unclear
                        default:
                            AddLog($"SaleState = {sold.SaleState}. Wat nu? ..");
                            break;
                    }
                }
            }
            catch (FaultException<SoldArticleQueryResult> fex)
            {
                int handle = HandleFaultException(fex);
                if (handle == 0)
                {
                    return stornos;
                }
                else if (handle == 2)
                {
                    // A 400 fault is absorbed only when its detail equals "Verkauft / per
                    // Sofortkauf." followed by the shop's sold-status setting. Any other 400 fault
                    // is rethrown to the caller.
                    string umsatzAbgleichMoeglich = (string)Shop.Einstellungen[RicardoSupport.UmsatzabgleichSoldStatus];
                    if (fex.Detail.ErrorMessage != $"Verkauft / per Sofortkauf. {umsatzAbgleichMoeglich}")
                        throw;
                }
                else if (handle == 3)
                {
                    // After a 401, Token is cleared and the whole method runs again, including
                    // CheckToken and the order query.
                    Token = "";
                    RefreshToken(false);
                    return GetStorno(days);
                }
            }
            catch (Exception e)
            {
                AddLog(e, LogStatus.ERROR);
            }

            // With days 1 the text says "1 Tag"; otherwise it shows the number of days.
            if (stornos.Count == 0)
                NotificationManager.ShowNotification(ErrorHandler.ErrorTitle, $"Keine stornierten Artikel vom Anbieter erhalten. {(days == 1 ? "1 Tag werden" : $"{days} Tage werden")} überprüft! Mögliche Gründe: Keine Ergebnisse, unbekannt.");
            return stornos;
        }

        /// <summary>
        /// Returns null for a missing code. Otherwise it maps the marketplace country code to the
        /// internal id with RicardoLand and returns the matching Land, or null when none matches.
        /// Each call creates its own database context.
        /// </summary>
        private static Land ConvertLand(int? code)
        {
            if (!code.HasValue)
                return null;
            UnicornDbContext dbContext = new UnicornDbContext();
            int intern = RicardoLand.GetIntern(code.GetValueOrDefault());
            return dbContext.Lands.FirstOrDefault(l => l.LandId == intern);
        }

        /// <summary>
        /// PaymentState 1 maps to Eingegangen and 2 to Storniert. Every other value, 3 and 0
        /// included, is treated as paid.
        /// </summary>
        private static Interface.Status MapStatus(SoldArticleResult soldArticleResult)
        {
            switch (soldArticleResult.PaymentState)
            {
                default:
                    return Interface.Status.Paid;

                case 1:
                    return Interface.Status.Eingegangen;

                case 2:
                    return Interface.Status.Storniert;

                case 3: // nobody knows what that is basically. AFAIK.
                    return Interface.Status.Paid;
            }
        }

        /// <summary>
        /// Turns one sold-article result into a template order. Without a recognised payment
        /// method, taken from the first entry only, it logs and returns null, and the caller then
        /// creates no orders. A payment method that is not among the active ones is only logged,
        /// and the order keeps a null Zahlungsart.
        /// </summary>
        private Bestellung CreateBestellung(SoldArticleResult soldArticleResult, List<Zahlungsart> aktivZahlungsarten)
        {
            var uZahlart = RicardoPayments.GetZahlungsart(soldArticleResult.PaymentMethods.FirstOrDefault()?.PaymentMethod);
            if (uZahlart == null)
            {
                string hStr = GetAltHash(soldArticleResult);
                AddLog($"zaMarke is null loading {hStr}. Maybe cannot read payment type!");
                return null;
            }

            var landUnicorn = ConvertLand(soldArticleResult.BuyerCountryCode);
            // Matches by equality against the active payment types, so only an entry equal to the
            // mapped Zahlungsart is accepted.
            var zahlungsart = aktivZahlungsarten.FirstOrDefault(a => a == uZahlart.Zahlungsart);
            if (zahlungsart == null)
            {
                AddLog($"ZahlungsArt DB {uZahlart.Id} nach BestellEx: Artikel: {soldArticleResult.ArticleNumber} MarktId: {soldArticleResult.ArticleId} Buyer: {soldArticleResult.BuyerUserID}");
            }

            // Fixed values mark the import: currency CHF, not sent, empty order number "0".
            // Counts, article list and costs stay empty here because CreateBestellungsList fills
            // them per position. Placeholder phone and fax texts from the API become empty
            // strings. The country comes from the delivery address; GetValueOrDefault turns a
            // missing country into 0, which ConvertLand then looks up instead of returning null.
            return new Bestellung
            {
                Versandstatus = VersandStatus.not_sent,
                MarktPlatz = Marketplaces.Ricardo,
                MarktPlatzId = soldArticleResult.ArticleId.GetValueOrDefault(),
                MarktplatzKaeuferId = soldArticleResult.BuyerUserID.GetValueOrDefault(),
                MarktPlatzName = Shop.MarktplatzName,
                MarktplatzBestellsatzId = soldArticleResult.SalesID.GetValueOrDefault().ToString(),
                KaeuferName = soldArticleResult.BuyerName,
                KeyAccountManager = Naming.EDI,
                WaehrungsCode = "CHF",
                Kommentar = "Order import from ricardo.ch.",
                Datum = soldArticleResult.SaleTime.GetValueOrDefault(),
                AngebotsId = soldArticleResult.ArticleId.GetValueOrDefault(),
                ShopId = soldArticleResult.ArticleId.GetValueOrDefault().ToString(),
                Anrede = soldArticleResult.BuyerSalutations,
                Adresse1 = soldArticleResult.BuyerStreetAndHouseNumber,
                Adresse2 = !String.IsNullOrWhiteSpace(soldArticleResult.BuyerAdressAdditional) ? soldArticleResult.BuyerAdressAdditional : soldArticleResult.BuyerStreetAndHouseNumberAdditional,
                PLZ = soldArticleResult.BuyerPostalCode,
                Ort = soldArticleResult.BuyerCity,
                Telefonnummer = !String.IsNullOrWhiteSpace(soldArticleResult.BuyerPhone) && soldArticleResult.BuyerPhone != "No Phone Available" ? soldArticleResult.BuyerPhone.Trim() : "",
                Faxnummer = !String.IsNullOrWhiteSpace(soldArticleResult.BuyerFAX) && soldArticleResult.BuyerFAX != "No FAX Available" ? soldArticleResult.BuyerFAX.Trim() : "",
                Email = soldArticleResult.BuyerEmail,
                Land = ConvertLand(soldArticleResult.DeliveryAddress.Country.GetValueOrDefault()),
                AbwLieferanschrift = soldArticleResult.BuyerAdressAdditional,
                ZahlungsartFreitext = "",
                UstId = soldArticleResult.BuyerVatIDNumber,
                Zahlungsart = zahlungsart,
                Rechnung = null,
                Herkunft = 0,
                Artikelanzahl = 0,
                Artikel = null,
                Zahlungs1Flag = false,
                Zahlungs2Flag = false,
                Zahlungs3Flag = false,
                VersandFrei = false,
                MwstPflicht = false,
                Manuell = false,
                Umsatzabgleich = null,
                Kundensperre = false,
                Sprache = soldArticleResult.BuyerLanguage,
                BestellStatus = MapStatus(soldArticleResult),
                KundenNr = 0,
                BestellNr = "0",
                FakturaDatum = soldArticleResult.SaleTime,
                VersandDatum = soldArticleResult.DispatchTime.GetValueOrDefault(),
                BezahlDatum = soldArticleResult.PaidTime.GetValueOrDefault(),
                Kurs = 0,
                VersandKosten = 0,
                MarktPlatzKosten = 0,
                ZahlKondArtId = 0,
            };
        }

        /// <summary>
        /// Creates one order per order position, each a clone of the template from CreateBestellung
        /// carrying that single article and its quantity. It returns null when the template could
        /// not be built, and an empty list when there are no positions.
        /// </summary>
        private List<Bestellung> CreateBestellungsList(SoldArticleResult soldArticleResult, List<Zahlungsart> aktivZahlungsarten)
        {
            AddLog($"CreateBestellungsList with Data {GetAltHash(soldArticleResult)}");
            Bestellung bestellung = CreateBestellung(soldArticleResult, aktivZahlungsarten);
            if (bestellung == null)
                return null;

            List<Bestellung> bestellungen = new List<Bestellung>();
            int counter = 1;
            foreach (var article in soldArticleResult.OrderPositions)
            {
                Bestellung bs = bestellung.CreateClone();
                Artikel art = new Artikel
                {
                    ArtikelNr = article.ArticleNumber,
                    Name1 = article.ArticleName,
                    VK = new Price((decimal)article.ItemPrice, bestellung.Kurs, bestellung.Mwst, 0, bestellung.MwstPflicht),
                    ArtikelId = article.ArticlId.GetValueOrDefault()
                };

                bs.Artikel = new List<Artikel> { art };
                bs.Artikelanzahl = article.OrderPositionQuantity.GetValueOrDefault();
                bs.VersandKosten = 0;
                bs.MarktplatzKaeuferId = bestellung.MarktplatzKaeuferId; // Original Mail
                bs.Komission = (int)Math.Round(soldArticleResult.Commission.GetValueOrDefault(), 0);
                // Marketplace costs are taken only when the clone's Status has the Paid flag;
                // otherwise they are 0.00.
                bs.MarktPlatzKosten = (bs.Status & Status.Paid) != 0 ? soldArticleResult.PaymentCommissionAmount.GetValueOrDefault() : 0.00;
                // The first position keeps the sales id and later ones get a suffix. Sales id 4711
                // with three positions gives "4711", "4711_Charge2" and "4711_Charge3".
                bs.MarktplatzBestellsatzId += counter == 1 ? "" : $"_Charge{counter}";
                counter++;
                bestellungen.Add(bs);
            }

            // This loop only writes one log line per position from the template order.
            foreach (var article in soldArticleResult.OrderPositions)
            {
                AddLog($"Bestellung {bestellung.MarktplatzBestellsatzId} / total {bestellung.Gesamtpreis}; VK von {article.ArticleNumber} {article.ItemPrice}");
            }

            return bestellungen;
        }

        /// <summary>
        /// Marks a shipment. It searches the sold articles of the shop's order-matching period for
        /// a position whose ArticleNumber equals info.Artikelnummer, then asks
        /// helper.CheckChangeState to change that order's state with a carrier service name. Unlike
        /// most operations, it calls CheckToken only after a 401 fault.
        /// </summary>
        public override void SetVersendet(BestellVersandInfo info,
            Action<VersandInfo> onSuccess,
            Action<List<ItemError>> onError)
        {
            if (info == null)
            {
                EventController.OnMarketplaceConnectorError("No product available!");
                return;
            }

            // The flag stays off when a fault returns early; it is switched back on only on the
            // path that continues below.
            global::Draderel.Common.Exceptions.LocalizerException.ThrowException = false;
            SoldArticleQueryResult sold;
            try
            {
                sold = helper.GetSoldArticles(new RicardoSellerAccount.ArticleInformationParameter
                {
                    MaxEntries_eq = 100000
                }, 0, Shop.BestellAbgleichMarktplatzTage);
            }
            catch (FaultException<SoldArticleQueryResult> fex)
            {
                int handle = HandleFaultException(fex);
                if (handle == 0)
                {
                    return;
                }
                else if (handle == 2)
                {
                    onError?.Invoke(new List<ItemError>
                    {
                        new ItemError
                        {
                            Fields = "",
                            Message = $"{L[Misc.KeinErgebnisVomMarktplatzErhalten]} {ErrorHandler.GetRICKeyDesc(fex.Detail.ErrorMessage)} ({fex.Detail.ErrorMessage})"
                        }
                    });
                    return;
                }
                else if (handle == 3)
                {
                    Token = "";
                    RefreshToken(false);
                    CheckToken();
                    // After a 401, the method starts again with the same arguments once a new
                    // token is in place.
                    SetVersendet(info, onSuccess, onError);
                    return;
                }
                else
                {
                    return;
                }
            }

            global::Draderel.Common.Exceptions.LocalizerException.ThrowException = true;
            // Without transaction info, the failure is reported through onError, so the caller can
            // try again later.
            if (sold == null ||
                sold.TransactionInfo == null)
            {
                AddLog("Sold Entry Null!");
                // I mean we can try again at least..
                onError?.Invoke(new List<ItemError>
                {
                    new ItemError
                    {
                        Fields = "",
                        Message = $"{L[Misc.KeinErgebnisVomMarktplatzErhalten]} {ErrorHandler.GetRICKeyDesc(sold?.ErrorMessage)}"
                    }
                });
                return;
            }

            Order order = null;
            // break leaves only the inner loop, so later transactions are still searched and a
            // later match replaces order. The last matching transaction is used.
            foreach (var soldArticleResult in sold.TransactionInfo)
            {
                if (soldArticleResult == null ||
                    soldArticleResult.OrderPositions == null)
                {
                    AddLog($"SetVersendet: Fehler: {soldArticleResult == null} / {soldArticleResult?.OrderPositions == null}");
                    continue;
                }

                foreach (var op in soldArticleResult.OrderPositions)
                {
                    if (op?.ArticleNumber == null)
                    {
                        AddLog("SetVersendet: article == null");
                        continue;
                    }

                    if (op.ArticleNumber != info.Artikelnummer)
                        continue;

                    order = GetOrder(soldArticleResult);
                    break;
                }
            }

            if (order == null)
            {
                AddLog("SetVersendet: order ref still 0");
                onError?.Invoke(new List<ItemError>{
                    new ItemError
                    {
                        Fields = "",
                        Message = $"{L[Misc.KeinErgebnisVomMarktplatzErhalten]}"
                    }
                });
            }
            else
            {
                DatabaseConnector unicorn = new DatabaseConnector();
                string shippingID;
                // Without a carrier, the service name stored in the database for shipments without
                // carrier info is used. Otherwise the carrier is looked up in the settings'
                // carrier mapping, and a missing key there throws KeyNotFoundException.
                if (info.VersandDienstleister == null)
                    shippingID = helper.CheckChangeState(order.OrderID, unicorn.GetVersandDienstleisterOhneVersandInfoServiceName());
                else
                    shippingID = helper.CheckChangeState(order.OrderID, ricardoSettings.VersandanbieterConnection[info.VersandDienstleister]);
                onSuccess(new VersandInfo
                {
                    TrackingCode = info.TrackingCode,
                    TrackingUrl = info.TrackingUrl,
                    CarrierName = info.VersandDienstleister,
                    CarrierServiceName = shippingID
                });
            }
        }

        /// <summary>
        /// Asks helper.IsArticlePayed whether the listing is paid and calls onSuccess only for
        /// true. False gives no callback, and a null answer returns at once with the localizer flag
        /// still off. A notification about the marketplace's indirect paid state is shown on every
        /// call.
        /// </summary>
        public override void SetBezahlt(BestellungsInfo info,
            Action<string> onSuccess,
            Action<List<ItemError>> onError)
        {
            if (info == null)
            {
                EventController.OnMarketplaceConnectorError("No product available!");
                return;
            }

            CheckToken();
            NotificationManager.ShowNotification(ErrorHandler.ErrorTitle, $"Ricardo.ch kennt das Attribut Bezahlt nur indirekt. Qualifiziert heisst hier \"Bezahlt\" aber eben nicht, dass bezahlt wurde. Siehe auch unter dt. \"Vollzahlung\" vs. \"Anzahlung\". Dahingehend findet keine genaue Prüfung statt!");
            try
            {
                global::Draderel.Common.Exceptions.LocalizerException.ThrowException = false;
                var paid = helper.IsArticlePayed(info.MarktplatzArtikelnummer);
                if (paid == null)
                    return;

                global::Draderel.Common.Exceptions.LocalizerException.ThrowException = true;
                if (paid == true)
                    onSuccess($"IsArticlePayed: {info.MarktplatzArtikelnummer}");
            }
            catch (FaultException<SoldArticleQueryResult> fex)
            {
                int handle = HandleFaultException(fex);
                if (handle == 0)
                {
                    return;
                }
                else if (handle == 2)
                {
                    onError?.Invoke(new List<ItemError>
                    {
                        new ItemError
                        {
                            Fields = "",
                            Message = $"{L[Misc.KeinErgebnisVomMarktplatzErhalten]} {ErrorHandler.GetRICKeyDesc(fex.Detail.ErrorMessage)} ({fex.Detail.ErrorMessage})"
                        }
                    });
                }
                else if (handle == 3)
                {
                    Token = "";
                    RefreshToken(false);
                    // After a 401, the whole method runs again, which shows the notification once
                    // more.
                    SetBezahlt(info, onSuccess, onError);
                }
            }
        }

        /// <summary>
        /// Leaves buyer feedback. It builds an order id from the order's variants, or from its
        /// first article, plus the order hash, asks the reputation check for that id and posts the
        /// feedback only when the result is OrderOK. AlreadyLeft also counts as success, and every
        /// other result is passed to onError by name.
        /// </summary>
        public override void SetFeedback(Bestellung bestellung,
            string feedback,
            Action<string> onSuccess,
            Action<List<ItemError>> onError)
        {
            if (bestellung == null)
            {
                EventController.OnMarketplaceConnectorError("No product available!");
                return;
            }

            // Feedback over 80 characters is only logged at INFO level; neither callback is
            // called.
            if (feedback.Length > 80)
            {
                AddLog($"Kommentar für {feedback} ist länger als 80 (= {feedback.Length}).", LogStatus.INFO);
                return;
            }

            CheckToken();
            Helper.ExceptionHandling(new Action(() =>
            {
                global::Draderel.Common.Exceptions.LocalizerException.ThrowException = false;

                List<long?> soldIds = new List<long?>();
                ICollection<Artikelvarianten> artikelVarianten = bestellung.Artikelvarianten;

                string orderId;
                // With variants, every variant becomes an order position and contributes its
                // article id. Without them, only the first article is used, with the order's
                // quantity and gross total as the item price.
                if (artikelVarianten.Count != 0)
                {
                    ICollection<OrderPosition> orderPositions = new List<OrderPosition>(bestellung.MarktplatzBestellsatzId.Length);
                    foreach (OrderPosition position in artikelVarianten)
                    {
                        soldIds.Add((long)position.ArticlId);
                        orderPositions.Add(new OrderPosition
                        {
                            ArticleNumber = position.ArticleNumber,
                            ArticleName = position.ArticleName,
                            ItemPrice = position.ItemPrice,
                            OrderPositionQuantity = position.OrderPositionQuantity,
                            ArticlId = position.ArticlId
                        });
                    }

                    // The id depends on both the positions and bestellung.Hash(), so the same
                    // order always produces the same id for the check and the feedback.
                    orderId = Order.GenerateOrderedId(orderPositions, bestellung.Hash());
                }
                else
                {
                    soldIds.Add(bestellung.Artikel.First().ArtikelId);
                    orderId = Order.GenerateOrderedId(new List<OrderPosition>
                    {
                        new OrderPosition
                        {
                            ArticleName = bestellung.Artikel.First().Name1,
                            ArticleNumber = bestellung.Artikel.First().ArtikelNr,
                            ArticlId = (int)bestellung.Artikel.First().ArtikelId,
                            OrderPositionQuantity = bestellung.Artikelanzahl,
                            ItemPrice = ((double)bestellung.Bruttogesamtpreis)
                        }
                    }, bestellung.Hash());
                }

                List<ReputationParameter> reputationParameters = new List<ReputationParameter>
                {
                    new ReputationParameter
                    {
                        OrderId = orderId,
                        ArticleIds = soldIds
                    }
                };

                string json = Serialize(reputationParameters);
                FileLogger.LogMarketplaceAction("CheckMarketPlaceReputation", "POST", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), null, null, typeof(List<ReputationParameter>), json, null);
                ReputationResult resultRep = helper.CheckMarketPlaceReputation(reputationParameters);
                FileLogger.LogMarketplaceAction("CheckMarketPlaceReputation", "OUT", Name, Shop.ShopName, Shop.MarktplatzId.ToString(), null, null, typeof(ReputationResult), Serialize(resultRep.Result), null);
                // The result is looked up by the same orderId that was sent in
                // reputationParameters.
                if (resultRep.Result[orderId] == ReputationCheckResult.OrderOK)
                {
                    helper.SetFeedback(orderId, feedback);
                    onSuccess($"Feedback:{orderId}/{feedback}");
                    return;
                }
                else if (resultRep.Result[orderId] == ReputationCheckResult.AlreadyLeft)
                {
                    AddLog($"Feedback:{orderId}/{resultRep.Result[orderId]}");
                    onSuccess($"Feedback:{orderId}/{resultRep.Result[orderId]}");
                    return;
                }
                else
                {
                    AddLog($"Feedback:{orderId}/{resultRep.Result[orderId]}");
                    onError(new List<ItemError>
                {
                    new ItemError
                    {
                        Fields = "",
                        Message = resultRep.Result[orderId].ToString()
                    }
                });
                }

                return;
            }), new Action<Exception>((e) =>
            {
                onError(new List<ItemError>
                {
                    new ItemError
                    {
                        Fields = "",
                        Message =
                            $"{L[Misc.UnbekannterFehler]}: " +
                            $"{e.Message}, {L[Misc.KeineAhnung]}",
                    },
                });
            })
            );
        }

        /// <summary>
        /// Makes sure AntiforgeryToken and Token are both set, under tokenLock, in up to three
        /// attempts. Demo mode throws at once. The antiforgery GUID is fetched only while it is
        /// empty, because GetAntiforgeryToken returns the existing value otherwise. An empty Token
        /// is filled by GetNewToken. If all three attempts fail, an InvalidOperationException is
        /// thrown.
        /// </summary>
        private void CheckToken(bool handleError = true)
        {
            lock (tokenLock)
            {
                if (global::Draderel.Settings.DemoMode == true)
                    throw new InvalidOperationException("Demo Mode");

                for (int i = 0; i < 3; i++)
                {
                    if (i > 0 || String.IsNullOrWhiteSpace(AntiforgeryToken))
                        AntiforgeryToken = GetAntiforgeryToken().ToString();
                    // Any non-whitespace Token counts as present, including the "-1" the article
                    // methods set after a 401.
                    if (!String.IsNullOrWhiteSpace(AntiforgeryToken) && !String.IsNullOrWhiteSpace(Token))
                        return;
                    if ((!String.IsNullOrWhiteSpace(AntiforgeryToken) && String.IsNullOrWhiteSpace(Token)) && GetNewToken())
                        return;
                }

                throw new InvalidOperationException("Can't get Authorization Token. Fatal!", new Exception(LocalizerException.Res("Could not receive new authentication token.")));
            }
        }

        /// <summary>
        /// Returns the stored antiforgery GUID when one is set; Guid.Parse throws FormatException
        /// if it is not a GUID. Otherwise it requests one through helper.GetAuthorizationToken(0).
        /// An empty answer shows a notification and raises a LocalizerException inside the action,
        /// and ExceptionHandling passes that to a handler that logs it.
        /// </summary>
        private Guid GetAntiforgeryToken()
        {
            if (!String.IsNullOrEmpty(AntiforgeryToken))
                return Guid.Parse(AntiforgeryToken);
            InterfaceValue<String> token = new InterfaceValue<String>();
            new Action(() =>
            {
                if (ricardoSettings.Guid == new Guid().ToString())
                    throw new LocalizerException("GUID fehlt! Bitte support.example kontaktieren! Es wird benötigt für API-Feedback.");

                token.Value = helper.GetAuthorizationToken(0);
                if (!String.IsNullOrWhiteSpace(token))
                    return;

                NotificationManager.ShowNotification(L[Misc.AuthTokenNotifyTitle], L[Misc.AuthTokenNotifyMsg]);
                throw new LocalizerException("Could not receive antiforgery token.");
            }).ExceptionHandling(new Action<Exception>((ex) =>
            {
                AddLog(ex, Hauptform.Unicorn);
            }));

            return Guid.Parse(token);
        }

        /// <summary>
        /// Converts the value with Convert.ToString and escapes it with MySqlHelper.EscapeString so
        /// it can be placed inside the quoted literals of the token queries in GetNewToken.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return MySqlHelper.EscapeString(Convert.ToString(value));
        }

        /// <summary>
        /// Fills Token, first from the newest stored token row for this connector type, shop name
        /// and client, otherwise from a fresh helper.GetToken call whose result is stored in two
        /// rows keyed by the settings' Login. It returns true when a token was set or RefreshToken
        /// succeeded. Example: a valid stored token equal to the current Token changes nothing in
        /// the stored-token branch, so a new token is requested.
        /// </summary>
        private bool GetNewToken()
        {
            lock (getNewTokenLock)
            {
                AddLog($"Current Token: {(String.IsNullOrWhiteSpace(Token) ? "none" : "set")}");
                DatabaseConnector unicorn = new DatabaseConnector();
                // The lookup has two steps: the newest Name for this connector in
                // x_Connector_SerializedTokens, then the newest Value stored under that Name,
                // deserialized as ricardoToken. Every step must succeed and the access token must
                // be non-empty for the stored path to be used.
                if (unicorn.GetRequestContent<string>(
                        new GetRequest($"SELECT `Name` FROM `x_Connector_SerializedTokens` WHERE `MarketplaceConnector` = '{EscapeSql(this.GetType().FullName)}' AND `ShopName` = '{EscapeSql(Shop.ShopName)}' AND `Mandant` = '{EscapeSql(global::Draderel.Settings.DbClientId)}' ORDER BY `AddDate` DESC LIMIT 1;"), (db, reader) => { db.ReadStream(reader, 0, a => reader.GetString(a), o => o); }) is string tokenSerialized
                        && unicorn.GetRequestContent<string>(
                                        new GetRequest($"SELECT `Value` FROM `x_Connector_SerializedTokensValues` WHERE `Name` = '{EscapeSql(tokenSerialized)}' ORDER BY `AddDate` DESC LIMIT 1 ;"), (db, reader) => { db.ReadStream(reader, 0, a => reader.GetString(a), o => o); }) is string tokenValue
                        && TokenResult.Deserialize<ricardoToken>(unicorn.GetRequestContent<string>(
                                        new GetRequest($"SELECT `Value` FROM `x_Connector_SerializedTokensValues` WHERE `Name` = '{EscapeSql(tokenSerialized)}' ORDER BY `AddDate` DESC LIMIT 1 ;"), (db, reader) => { db.ReadStream(reader, 0, a => reader.GetString(a), o => o); })) is ricardoToken savedToken
                        && !String.IsNullOrWhiteSpace(savedToken.access_token))
                {
                    AddLog("Token from Database loaded");
                    // A valid stored token is taken only if it differs from the current one.
                    if (savedToken.access_token != Token && savedToken.HasValidAccessToken)
                    {
                        Token = savedToken.access_token;
                        return true;
                    }

                    // An expired access token with a valid refresh token hands over to
                    // RefreshToken. Without a valid refresh token, Token takes the expired value,
                    // so the check below finds no difference and a new token is requested.
                    if (!savedToken.HasValidAccessToken)
                    {
                        if (savedToken.HasValidRefreshToken)
                            return RefreshToken();
                        else
                        {
                            AddLog("No Valid refresh token");
                            savedToken.refresh_token = "";
                            Token = savedToken.access_token;
                        }
                    }

                    if (savedToken.access_token != Token)
                    {
                        Token = savedToken.access_token;
                        return true;
                    }
                }

                // The authentication settings are loaded once per instance, the first time a fresh
                // token is needed.
                if (marketplaceSettings == null)
                {
                    TokenMarketplace tokenMarketplace = new TokenMarketplace();
                    marketplaceSettings = tokenMarketplace.ClientAuthentication();
                    AddLog($"Load marketplaceSettings", LogStatus.INFO);
                }

                var tokenResult = helper.GetToken(marketplaceSettings);
                if (tokenResult.Object != null)
                {
                    AddLog("Actual Access Token recieved");
                    // A fresh token is stored with a "Bearer " prefix, or as an empty string when
                    // the response has no access token; true is returned either way.
                    Token = String.IsNullOrWhiteSpace(tokenResult.Object.access_token) ? "" : $"Bearer {tokenResult.Object.access_token}";
                    // The value row goes in before the name row. Both use Login as their name, and
                    // because lookups sort by AddDate descending, these rows take priority on the
                    // next call.
                    unicorn.ExecuteNonQuery($"INSERT INTO `x_Connector_SerializedTokensValues` (`Name`,`Value`) VALUES ('{EscapeSql(ricardoSettings.Login)}','{EscapeSql(tokenResult.Serialized)}');");
                    unicorn.ExecuteNonQuery($"INSERT INTO `x_Connector_SerializedTokens` (`Name`,`Value`,`MarketplaceConnector`,`ShopName`,`Mandant`) VALUES ('{EscapeSql(ricardoSettings.Login)}','{EscapeSql(ricardoSettings.Login)}','{EscapeSql(this.GetType().FullName)}','{EscapeSql(Shop.ShopName)}','{EscapeSql(global::Draderel.Settings.DbClientId)}');");
                    return true;
                }

                AddLog($"Cannot get token!", LogStatus.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Only takes refreshTokenLock and returns true. GetNewToken passes that result on without
        /// changing Token on its refresh path.
        /// </summary>
        private bool RefreshToken(bool handleError = true)
        {
            lock (refreshTokenLock)
            {
                return true;
            }
        }

        /// <summary>
        /// Maps the fault code name to the outcome codes the callers check: "500" gives 0, "400"
        /// gives 2, "401" gives 3, and any other code gives 0.
        /// </summary>
        private int HandleFaultException(FaultException fex)
        {
            switch (fex.Code.Name)
            {
                case "500": // miese API-serverseitig
                    return 0;

                case "400": // miese API-serverseitig
                    return 2;

                case "401": // Token abgelaufen
                    return 3;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns null for null instead of the JSON text "null". Other values are serialized with
        /// the shared settings; the result is used for logging requests and responses.
        /// </summary>
        public static string Serialize(object value)
        {
            if (value == null)
            {
                return null;
            }

            return JsonConvert.SerializeObject(value, global::Draderel.Utils.Json.SerializerSettings);
        }

        /// <summary>
        /// Always returns an empty list, so no base field is reported as missing for this
        /// marketplace.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase()
        {
            List<ArtikelBase.Fields> missing = new List<ArtikelBase.Fields>();
            return missing;
        }

        /// <summary>
        /// Always returns an empty list, so no article field is reported as missing.
        /// </summary>
        public override List<Artikel.ArtikelFields> AssertArtikel()
        {
            List<Artikel.ArtikelFields> missing = new List<Artikel.ArtikelFields>();
            return missing;
        }

        /// <summary>
        /// Always returns an empty list, so no category field is reported as missing.
        /// </summary>
        public override List<Kategorie.Fields> AssertKategorien()
        {
            List<Kategorie.Fields> missing = new List<Kategorie.Fields>();
            return missing;
        }
    }
}
