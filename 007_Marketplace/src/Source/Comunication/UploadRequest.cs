/*
 * Builds and evaluates an XML upload request for the MeinPaket marketplace, serialized under the
 * `uploadRequest` root, and acts as the request side of an `IRequest<UploadResponse>` exchange.
 * The static constructor registers German and English product translations before any instance
 * method looks up texts through Translator. The Add and Delete overloads log their inputs, some
 * open a progress step, and each then takes a lock on the instance. Handle reads a returned
 * `UploadResponse` and logs its successes, errors, warnings and notices. On errors it either
 * throws or shows a warning dialog, depending on `retry` and `type`. The public properties map
 * one-to-one onto the XML elements that are sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Localize;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Access;
using Draderel.Common.Strings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlRoot(ElementName = "uploadRequest", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    public partial class UploadRequest : IRequest<UploadResponse>
    {
        #region static

        /// <summary>
        /// Runs once for the type, before the first instance is created or a static member is used,
        /// so the translation keys used below resolve from the start.
        /// </summary>
        static UploadRequest()
        {
            AddLang();
        }

        private static void AddLang()
        {
            // Binds each language code to the resource type that holds its product texts.
            Translation.AddLanguage("de", typeof(global::Draderel.Lang.de.Products));
            Translation.AddLanguage("en", typeof(global::Draderel.Lang.en.Products));
        }

        #endregion

        /// <summary>
        /// Category task lists for adding and deleting; readonly, so the list references cannot be
        /// swapped after construction.
        /// </summary>
        private readonly List<ResultTask<Kategorie>> addKategoryTaskList;
        private readonly List<ResultTask<Kategorie>> delKategoryTaskList;
        /// <summary>
        /// Read by Handle: Delete selects the deletion wording for errors and exempts the request
        /// from the exception path.
        /// </summary>
        private readonly UploadType type;

        private MeinPaketConnector connector;
        private MarketplaceSettings marketplaceSettings;
        /// <summary>
        /// Read by Handle to choose between throwing an UploadException (false) and showing a
        /// warning dialog (true).
        /// </summary>
        private bool retry;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when
        /// deserializing.
        /// </summary>
        public UploadRequest()
        {
        }

        public UploadRequest(MeinPaketAccess access, UploadType type,
                             MarketplaceSettings marketplaceSettings,
                             MeinPaketConnector connector = null, bool retry = true)
        {
        }

        /// <summary>
        /// Returns true unconditionally, so callers always treat the request as having something to
        /// send.
        /// </summary>
        public bool HasContent()
        {
            return true;
        }

        public void Add(global::Draderel.Common.Database.DatabaseConnector wawi, global::Draderel.Common.Database.DatabaseConnector unicorn,
                        UShop shop, List<ResultTask<Artikel>> artikelList, Dictionary<long, string> versandKlassenMapping,
                        bool quick = false)
        {
            // The two collections are logged by name only, as string literals, while the
            // connectors and shop are passed as objects.
            Logger.MethodBegin(new object[]
                                   {
                                       wawi, unicorn, shop, "artikelList", "versandKlassenMapping"
                                   }, quick);
            // Opens a progress step sized by the number of articles; a null list throws here,
            // before the lock is taken.
            Logger.Start(2, Translator.GetString("UploadStart"), artikelList.Count, 7);

            // Locking on the instance means concurrent Add and Delete calls on the same request
            // run one at a time.
            lock (this)
            {
            }
        }

        private void AddOffer(global::Draderel.Common.Database.DatabaseConnector unicorn, UShop shop,
                              Dictionary<long, string> versandKlassenMapping, Artikel artikel)
        {
            Logger.MethodBegin(new object[]
                                   {
                                       unicorn, shop, "versandKlassenMapping", artikel
                                   });
            // Opens a progress step sized for a single offer.
            Logger.Start(2, Translator.GetString("UploadNextRestArtikel"), 1, 7);
        }

        public void Delete(List<ResultTask<Artikel>> artikelList)
        {
            Logger.MethodBegin(new[]
            {
                "artikelList"
            });
            Logger.Start(2, Translator.GetString("UploadStart"), artikelList.Count, 7);

            lock (this)
            {
            }
        }

        public void Add(global::Draderel.Common.Database.DatabaseConnector wawi, global::Draderel.Common.Database.DatabaseConnector unicorn,
                        UShop shop, Artikel artikel, List<ResultTask<VakoArtikel>> vakoList,
                        Dictionary<long, string> versandKlassenMapping, bool quick = false)
        {
            // Unlike the list overloads, the variant-list overloads open no progress step and only
            // log the call.
            Logger.MethodBegin(new object[]
                                   {
                                       wawi, unicorn, shop, artikel, "vakoList", "versandKlassenMapping"
                                   }, quick);

            lock (this)
            {
            }
        }

        public void Delete(Artikel artikel, List<ResultTask<VakoArtikel>> vakoList)
        {
            Logger.MethodBegin(new object[]
                                   {
                                       artikel, "vakoList"
                                   });

            lock (this)
            {
            }
        }

        public void Add(List<ResultTask<Kategorie>> kategorieList)
        {
            Logger.MethodBegin(new[]
                                   {
                                       "kategorieList"
                                   });
            Logger.Start(2, Translator.GetString("UploadStart"), kategorieList.Count, 7);

            lock (this)
            {
            }
        }

        public void Delete(List<ResultTask<Kategorie>> kategorieList)
        {
            Logger.MethodBegin(new[]
                                   {
                                       "kategorieList"
                                   });
            Logger.Start(2, Translator.GetString("UploadStart"), kategorieList.Count, 7);

            lock (this)
            {
            }
        }

        public void Handle(UploadResponse response)
        {
            Logger.MethodBegin(new object[]
                                   {
                                       response
                                   });
            // Logs which method was sent and the HTTP status before any item results.
            Logger.Message(2, string.Format(Translator.GetString("RequestSend"), GetMethodName()), 7);
            Logger.Message(2, string.Format(Translator.GetString("UploadResult"), response.HttpStatus.AsString()), 7);

            // Each result section of the response is optional and is checked for null before it is
            // iterated.
            if (response.Successful != null)
            {
                foreach (string suc in response.Successful)
                {
                    Logger.Message(Translator.GetString("UploadSucess"), suc);
                }
            }

            if (response.Error != null)
            {
                foreach (UploadError err in response.Error)
                {
                    // Logs one line per affected item, combining the group's message and code with
                    // that item.
                    foreach (ItemError itemError in err.ItemError)
                    {
                        Logger.Error(2,
                                     string.Format(
                                         (type == UploadType.Delete) ? Translator.GetString("EvaluationErrorDel") : Translator.GetString("EvaluationError"),
                                         err.Message, itemError.ErrorItem, err.Code), 7, false);
                    }
                }

                // Without retry, the exception is thrown only when the status is not Created and
                // the upload is not a deletion. A product upload with errors and a non-Created
                // status throws, while a deletion with errors only logs them.
                if (!retry)
                {
                    if (response.HttpStatus != HttpStatus.Created)
                    {
                        if (type != UploadType.Delete)
                        {
                            throw new global::Draderel.Interface.Exceptions.UploadException(
                                Translator.GetString("EvaluationErrorHappened"));
                        }
                    }
                }
                else
                {
                    // With retry, one dialog is shown per response however many errors there are.
                    // The noun is the product plural for ProdErstellen, ProdAktualisieren and
                    // Delete, and the category text for any other type.
                    MessageHelper.Show(
                        string.Format(Translator.GetString("EvaluationErrorRetry"), (type == UploadType.ProdErstellen ||
                                                                     type == UploadType.ProdAktualisieren) ?
                                                                                                               Translator.GetString("ProductPlural") :
                                      (type == UploadType.Delete) ?
                                                                      Translator.GetString("ProductPlural") : Translator.GetString("ProductCategories")
                                  ),
                        global::Draderel.Common.Translations.Trans.GetString("WarningGeneric"),
                        MessageHelper.Buttons.OK,
                        MessageHelper.Icons.Warning);
                }
            }

            if (response.Warning != null)
            {
                foreach (UploadError warning in response.Warning)
                {
                    foreach (ItemError itemError in warning.ItemError)
                    {
                        // Warnings are logged through the same error channel with their own text,
                        // but they never throw or open a dialog.
                        Logger.Error(2,
                                     string.Format(Translator.GetString("EvaluationWarning"), warning.Message, itemError.ErrorItem, warning.Code),
                                     7, false);
                    }
                }
            }

            if (response.Notice != null)
            {
                foreach (UploadError notice in response.Notice)
                {
                    foreach (ItemError itemError in notice.ItemError)
                    {
                        // Notices are handled like warnings, with only the message template
                        // differing.
                        Logger.Error(2,
                                     string.Format(Translator.GetString("EvaluationNotice"), notice.Message, itemError.ErrorItem, notice.Code),
                                     7,
                                     false);
                    }
                }
            }

            // Reached only when no UploadException was thrown above.
            Logger.Finish(2, Translator.GetString("UploadEnd"));
        }

        #region PROPERTIES

        /// <summary>
        /// The header uses the common namespace; the other elements use the products namespace from
        /// the root.
        /// </summary>
        [XmlElement(ElementName = "header", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public Header Header { get; set; }

        /// <summary>
        /// Serialized as a `descriptions` wrapper element holding one child per item.
        /// </summary>
        [XmlArray(ElementName = "descriptions")]
        public List<ProductDescription> ProductDescriptions { get; set; }

        [XmlArray(ElementName = "offers")]
        public List<ProductOffer> ProductOffers { get; set; }

        [XmlArray(ElementName = "internationalPrices")]
        public List<InternationalPrice> InternationalPrices { get; set; }

        [XmlArray(ElementName = "categories")]
        public List<Category> Categories { get; set; }

        /// <summary>
        /// A single `deletions` element rather than a wrapped list.
        /// </summary>
        [XmlElement(ElementName = "deletions")]
        public Deletions Deletions { get; set; }

        #endregion
    }
}
