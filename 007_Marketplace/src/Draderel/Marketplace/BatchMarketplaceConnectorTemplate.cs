using System;
using System.Collections.Generic;

using Draderel.Common.Database.Unicorn;
using Draderel.Common.Importer;
using Draderel.Common.Marketplace;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using ArtikelFields = Draderel.Interface.Artikel.ArtikelFields;

namespace Draderel.Marketplace
{
    /// <summary>
    /// Batch connector whose write and order operations all throw. Each failure carries the whole
    /// submitted list, so no item is processed.
    /// </summary>
    public class BatchMarketplaceConnectorTemplate : BatchMarketplaceConnector
    {
        /// <summary>
        /// All shop state is handed to the base class. This class keeps no fields of its own.
        /// </summary>
        public BatchMarketplaceConnectorTemplate(UShop shop) : base(shop) { }

        /// <summary>
        /// Builds a new list on every call, so a caller that edits the result does not change later
        /// results. Unlike the single-item template, it leaves out BestandNachBruttomenge,
        /// CrossSelling1 to CrossSelling10, DPD and MPN.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase()
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            return new List<ArtikelBase.Fields>
            {
                ArtikelBase.Fields.AlleBilderVerwenden,
                ArtikelBase.Fields.ArtikelBeschreibung,
                ArtikelBase.Fields.Aufpreis,
                ArtikelBase.Fields.Bild1,
                ArtikelBase.Fields.Bild2,
                ArtikelBase.Fields.Bild3,
                ArtikelBase.Fields.Bild4,
                ArtikelBase.Fields.Bild5,
                ArtikelBase.Fields.Bild6,
                ArtikelBase.Fields.Bild7,
                ArtikelBase.Fields.Bild8,
                ArtikelBase.Fields.Bild9,
                ArtikelBase.Fields.Bild10,
                ArtikelBase.Fields.CategoryFirstLevel,
                ArtikelBase.Fields.CategorySecondLevel,
                ArtikelBase.Fields.CategoryThirdLevel,
                ArtikelBase.Fields.ContainsVideo,
                ArtikelBase.Fields.EAN,
                ArtikelBase.Fields.HerkunftsLand,
                ArtikelBase.Fields.Hitbild,
                ArtikelBase.Fields.ID,
                ArtikelBase.Fields.IDTemplateSourceClassification,
                ArtikelBase.Fields.IDStoreSourceID,
                ArtikelBase.Fields.IDTemplatePopulation,
            };
            // End of generated code
        }
        /// <summary>
        /// Unlike the single-item template, it uses XL instead of XL1. It also omits
        /// AktivierungsDatumBis, EntfernungsDatumBis, EKspeziell, Empfohlen, Gewicht,
        /// ManuellerBestand and UVP.
        /// </summary>
        public override List<ArtikelFields> AssertArtikel()
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            return new List<ArtikelFields>
            {
                ArtikelFields.AktivierungsDatum,
                ArtikelFields.ArtikelName,
                ArtikelFields.ArtikelUrl,
                ArtikelFields.Bestand,
                ArtikelFields.bisherigeVerkaufseinheit,
                ArtikelFields.CodePreisvorgabe,
                ArtikelFields.Deaktiviert,
                ArtikelFields.EntfernungsDatum,
                ArtikelFields.ExternalArticleID,
                ArtikelFields.ExtraTax,
                ArtikelFields.Grundpreiseinheit,
                ArtikelFields.InhaltAnzahl,
                ArtikelFields.InhaltEinheit,
                ArtikelFields.IsParent,
                ArtikelFields.MarktplatzMwst,
                ArtikelFields.MaximaleAbnahmemenge,
                ArtikelFields.MehrwertSteuer,
                ArtikelFields.Mindestbestand,
                ArtikelFields.Mindestbestellmenge,
                ArtikelFields.Mindesthaltbarkeitsdatum,
                ArtikelFields.OnlinePreis,
                ArtikelFields.Pfand,
                ArtikelFields.PreisInklMwst,
                ArtikelFields.ProVerpackung,
                ArtikelFields.Produktcode,
                ArtikelFields.Strukturtyp,
                ArtikelFields.SupplierArticleNumber,
                ArtikelFields.VaterartikelSKU,
                ArtikelFields.Versandklasse,
                ArtikelFields.XL,
            };
            // End of generated code
        }
        /// <summary>
        /// Holds the same category fields as the single-item template. A new list is built on every
        /// call.
        /// </summary>
        public override List<Kategorie.Fields> AssertKategorien()
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            return new List<Kategorie.Fields>
            {
                Kategorie.Fields.Deaktiviert,
                Kategorie.Fields.Hierarchielevel,
                Kategorie.Fields.KategorieBild,
                Kategorie.Fields.KategorieBildGroesse,
                Kategorie.Fields.KategoriebildUrl,
                Kategorie.Fields.KategorieName,
                Kategorie.Fields.KategorieURL,
                Kategorie.Fields.KategorieURLStded,
                Kategorie.Fields.Platzierung,
                Kategorie.Fields.VaterKategorie,
                Kategorie.Fields.VaterKategorieFremd,
            };
            // End of generated code
        }
        /// <summary>
        /// The exception kind follows the operation: create, update or delete. The full list is
        /// attached, so every task in it is reported as failed.
        /// </summary>
        public override void AddArtikel(List<ResultTask<Artikel>> artikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Article"), null, null, artikelList);
            // End of generated code
        }
        /// <summary>
        /// Throws before anything is read. An empty or null list still ends in an
        /// UpdateRequestException.
        /// </summary>
        public override void SetArtikel(List<ResultTask<Artikel>> artikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Update Article"), null, null, artikelList);
            // End of generated code
        }
        /// <summary>
        /// Passes no article or combination, only the list of tasks. The caller can tie the error
        /// to each task but not to a parent.
        /// </summary>
        public override void DeleteArtikel(List<ResultTask<Artikel>> artikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Article"), null, null, artikelList);
            // End of generated code
        }
        /// <summary>
        /// The parent article travels as context next to the list of cross-selling tasks. No
        /// combination applies, so that slot is null.
        /// </summary>
        public override void AddCrossselling(Artikel artikel, List<ResultTask<Artikel>> artikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Crosssellings"), artikel, null, artikelList);
            // End of generated code
        }
        /// <summary>
        /// Fails the same way as AddCrossselling, but signals a DeleteRequestException.
        /// </summary>
        public override void DeleteCrossselling(Artikel artikel, List<ResultTask<Artikel>> artikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Crosssellings"), artikel, null, artikelList);
            // End of generated code
        }
        /// <summary>
        /// Attribute tasks are reported under their owning article. Nothing is sent for any
        /// attribute in the list.
        /// </summary>
        public override void AddArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Artikel Attributes"), artikel, null, attributList);
            // End of generated code
        }
        /// <summary>
        /// Same error shape as AddArtikelAttribut, raised as an update failure.
        /// </summary>
        public override void SetArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Update Artikel Attributes"), artikel, null, attributList);
            // End of generated code
        }
        /// <summary>
        /// Same error shape as AddArtikelAttribut, raised as a delete failure.
        /// </summary>
        public override void DeleteArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Artikel Attributes"), artikel, null, attributList);
            // End of generated code
        }
        /// <summary>
        /// Image tasks are grouped under their article. The whole batch fails together.
        /// </summary>
        public override void AddArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBildList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Product Image Url"), artikel, null, artikelBildList);
            // End of generated code
        }
        /// <summary>
        /// Raised as an update failure, with the article as context and every image task attached.
        /// </summary>
        public override void SetArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBildList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Update Product Image Urls"), artikel, null, artikelBildList);
            // End of generated code
        }
        /// <summary>
        /// Raised as a delete failure, with the article as context and every image task attached.
        /// </summary>
        public override void DeleteArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBildList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Product Image Urls"), artikel, null, artikelBildList);
            // End of generated code
        }
        /// <summary>
        /// The combination tasks themselves make up the list. The combination slot stays null
        /// because no single combination is addressed.
        /// </summary>
        public override void AddVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Attribute Combinationen"), artikel, null, vakoArtikelList);
            // End of generated code
        }
        /// <summary>
        /// Same shape as AddVako, raised as an update failure.
        /// </summary>
        public override void SetVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Update Attribute Combinations"), artikel, null, vakoArtikelList);
            // End of generated code
        }
        /// <summary>
        /// Same shape as AddVako, raised as a delete failure.
        /// </summary>
        public override void DeleteVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Atribute Combinations"), artikel, null, vakoArtikelList);
            // End of generated code
        }
        /// <summary>
        /// Both the article and the combination are passed, so the error names the exact variant
        /// whose images failed.
        /// </summary>
        public override void AddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBildList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Add Combination Image"), artikel, vakoArtikel, artikelBildList);
            // End of generated code
        }
        /// <summary>
        /// Same context as AddVakoBild, raised as an update failure.
        /// </summary>
        public override void SetVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBildList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Update Combination Image"), artikel, vakoArtikel, artikelBildList);
            // End of generated code
        }
        /// <summary>
        /// Same context as AddVakoBild, raised as a delete failure.
        /// </summary>
        public override void DeleteVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBildList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Combination Image"), artikel, vakoArtikel, artikelBildList);
            // End of generated code
        }
        /// <summary>
        /// Category operations pass neither an article nor a combination. Only the category tasks
        /// carry context.
        /// </summary>
        public override void AddKategorie(List<ResultTask<Kategorie>> kategorieList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Category"), null, null, kategorieList);
            // End of generated code
        }
        /// <summary>
        /// Raised as an update failure with only the category tasks attached.
        /// </summary>
        public override void SetKategorie(List<ResultTask<Kategorie>> kategorieList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Update Category"), null, null, kategorieList);
            // End of generated code
        }
        /// <summary>
        /// Raised as a delete failure with only the category tasks attached.
        /// </summary>
        public override void DeleteKategorie(List<ResultTask<Kategorie>> kategorieList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Category"), null, null, kategorieList);
            // End of generated code
        }
        /// <summary>
        /// Uses FunctionNotImplementedException rather than the batch exception, and attaches no
        /// items. onKategorie is never called.
        /// </summary>
        public override void GetKategorie(Action<Kategorie> onKategorie, bool reverse)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new GetRequestException().AddError(new FunctionNotImplementedException("This function is not implemented for this shop type"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// The article is the link owner. Every category link task in the list fails.
        /// </summary>
        public override void AddKategorieLink(Artikel artikel, List<ResultTask<Kategorie>> kategorieList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Create Category Links"), artikel, null, kategorieList);
            // End of generated code
        }
        /// <summary>
        /// Same shape as AddKategorieLink, raised as a delete failure.
        /// </summary>
        public override void DeleteKategorieLink(Artikel artikel, List<ResultTask<Kategorie>> kategorieList)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Delete Category Links"), artikel, null, kategorieList);
            // End of generated code
        }
        /// <summary>
        /// Reading this property throws every time. A caller never gets a list back, not even an
        /// empty one.
        /// </summary>
        public override List<Bestellung> Bestellungen
        {
            get
            {
                // Start of generated code -- DO NOT MODIFY THIS PART!
                throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Get Batch Orders"), null, null, null);
                // End of generated code
            }
        }
        /// <summary>
        /// Each dispatch task is attached, so none receives a VersandInfo result.
        /// </summary>
        public override void SetVersendet(List<ResultTask<BestellVersandInfo, VersandInfo, List<ItemError>>> infos)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Set Order Dispatched"), null, null, infos);
            // End of generated code
        }
        /// <summary>
        /// Every payment task in the list is reported as failed.
        /// </summary>
        public override void SetBezahlt(List<ResultTask<BestellungsInfo>> infos)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Set Order Paid"), null, null, infos);
            // End of generated code
        }
        /// <summary>
        /// Every cancellation task in the list is reported as failed.
        /// </summary>
        public override void SetStorno(List<ResultTask<Storno>> infos)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Set Storno"), null, null, infos);
            // End of generated code
        }
        /// <summary>
        /// days is never read. The call throws whatever value is passed.
        /// </summary>
        public override List<Storno> GetStorno(int days)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new GetRequestException().AddError(new BatchMarketplaceConnectorNotImplementedException("Batch Get Storno"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Like GetKategorie, this uses FunctionNotImplementedException and has no item context.
        /// </summary>
        public override List<string> VersandKlassen
        {
            get
            {
                // Start of generated code -- DO NOT MODIFY THIS PART!
                throw new GetRequestException().AddError(new FunctionNotImplementedException("This function is not implemented for this shop type"), null, null, null);
                // End of generated code
            }
        }
    }
}
