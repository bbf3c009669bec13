using System;
using System.Collections.Generic;

using Draderel.Common.Database.Unicorn;
using Draderel.Common.Marketplace;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using ArtikelFields = Draderel.Interface.Artikel.ArtikelFields;

namespace Draderel.Marketplace
{
    /// <summary>
    /// This is an auto-generated template for a Muster Marketplace MarketplaceConnector.
    /// </summary>
    public class MarketPlaceConnectorTemplate : MarketplaceConnector
    {
        /// <summary>
        /// All shop state is handed to the base class. This class keeps no fields of its own.
        /// </summary>
        public MarketPlaceConnectorTemplate(UShop shop) : base(shop) { }

        /// <summary>
        /// Builds a new list on every call. Compared with the batch template, it adds
        /// BestandNachBruttomenge, CrossSelling1 to CrossSelling10, DPD and MPN.
        /// </summary>
        public override List<ArtikelBase.Fields> AssertBase()
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            return new List<ArtikelBase.Fields>
            {
                ArtikelBase.Fields.AlleBilderVerwenden,
                ArtikelBase.Fields.ArtikelBeschreibung,
                ArtikelBase.Fields.Aufpreis,
                ArtikelBase.Fields.BestandNachBruttomenge,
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
                ArtikelBase.Fields.CrossSelling1,
                ArtikelBase.Fields.CrossSelling2,
                ArtikelBase.Fields.CrossSelling3,
                ArtikelBase.Fields.CrossSelling4,
                ArtikelBase.Fields.CrossSelling5,
                ArtikelBase.Fields.CrossSelling6,
                ArtikelBase.Fields.CrossSelling7,
                ArtikelBase.Fields.CrossSelling8,
                ArtikelBase.Fields.CrossSelling9,
                ArtikelBase.Fields.CrossSelling10,
                ArtikelBase.Fields.DPD,
                ArtikelBase.Fields.EAN,
                ArtikelBase.Fields.HerkunftsLand,
                ArtikelBase.Fields.Hitbild,
                ArtikelBase.Fields.ID,
                ArtikelBase.Fields.IDTemplateSourceClassification,
                ArtikelBase.Fields.IDStoreSourceID,
                ArtikelBase.Fields.IDTemplatePopulation,
                ArtikelBase.Fields.MPN,
            };
            // End of generated code
        }
        /// <summary>
        /// Uses XL1 where the batch template has XL. It adds the Bis dates, EKspeziell, Empfohlen,
        /// Gewicht, ManuellerBestand and UVP.
        /// </summary>
        public override List<ArtikelFields> AssertArtikel()
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            return new List<ArtikelFields>
            {
                ArtikelFields.AktivierungsDatum,
                ArtikelFields.AktivierungsDatumBis,
                ArtikelFields.ArtikelName,
                ArtikelFields.ArtikelUrl,
                ArtikelFields.Bestand,
                ArtikelFields.bisherigeVerkaufseinheit,
                ArtikelFields.CodePreisvorgabe,
                ArtikelFields.Deaktiviert,
                ArtikelFields.EKspeziell,
                ArtikelFields.Empfohlen,
                ArtikelFields.EntfernungsDatum,
                ArtikelFields.EntfernungsDatumBis,
                ArtikelFields.ExternalArticleID,
                ArtikelFields.ExtraTax,
                ArtikelFields.Gewicht,
                ArtikelFields.Grundpreiseinheit,
                ArtikelFields.InhaltAnzahl,
                ArtikelFields.InhaltEinheit,
                ArtikelFields.IsParent,
                ArtikelFields.ManuellerBestand,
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
                ArtikelFields.UVP,
                ArtikelFields.VaterartikelSKU,
                ArtikelFields.Versandklasse,
                ArtikelFields.XL1,
            };
            // End of generated code
        }
        /// <summary>
        /// Holds the same category fields as the batch template. A new list is built on every call.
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
        /// Throws before onSuccess or onError can run, so neither callback is ever called. Only the
        /// article is attached as context.
        /// </summary>
        public override void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Article"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Same as AddArtikel, but raised as an update failure. Neither callback is called.
        /// </summary>
        public override void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Update Article"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Same as AddArtikel, but raised as a delete failure. Neither callback is called.
        /// </summary>
        public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Article"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Only the parent article goes into the error. crossArtikel itself is not recorded.
        /// </summary>
        public override void AddCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Crosssellings"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddCrossselling. crossArtikel is likewise left out of the error.
        /// </summary>
        public override void DeleteCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Crosssellings"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// The error names the article but not the attribute. Any failure applies to the article as
        /// a whole.
        /// </summary>
        public override void AddArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Artikel Attributes"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Update counterpart of AddArtikelAttribut. The attribute is not recorded in the error.
        /// </summary>
        public override void SetArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Update Artikel Attributes"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddArtikelAttribut. The attribute is not recorded in the error.
        /// </summary>
        public override void DeleteArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Artikel Attributes"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// The image is not passed to AddError, so the error shows only which article was affected.
        /// </summary>
        public override void AddArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Product Image Url"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Update counterpart of AddArtikelBild, with the same article-only context.
        /// </summary>
        public override void SetArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Update Product Image Urls"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddArtikelBild, with the same article-only context.
        /// </summary>
        public override void DeleteArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Product Image Urls"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Unlike the batch version, the single combination fills the vako slot. No item list is
        /// attached.
        /// </summary>
        public override void AddVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Attribute Combinationen"), artikel, vakoArtikel, null);
            // End of generated code
        }
        /// <summary>
        /// Update counterpart of AddVako, with article and combination as context.
        /// </summary>
        public override void SetVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Update Attribute Combinations"), artikel, vakoArtikel, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddVako, with article and combination as context.
        /// </summary>
        public override void DeleteVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Atribute Combinations"), artikel, vakoArtikel, null);
            // End of generated code
        }
        /// <summary>
        /// The article and combination are recorded. The image is not.
        /// </summary>
        public override void AddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Add Combination Image"), artikel, vakoArtikel, null);
            // End of generated code
        }
        /// <summary>
        /// Update counterpart of AddVakoBild, with the same context.
        /// </summary>
        public override void SetVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Update Combination Image"), artikel, vakoArtikel, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddVakoBild, with the same context.
        /// </summary>
        public override void DeleteVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Combination Image"), artikel, vakoArtikel, null);
            // End of generated code
        }
        /// <summary>
        /// Every context slot is null, so the error does not say which category failed.
        /// </summary>
        public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Category"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Update counterpart of AddKategorie. The error has no category context.
        /// </summary>
        public override void SetKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Update Category"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddKategorie. The error has no category context.
        /// </summary>
        public override void DeleteKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Category"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Uses the general FunctionNotImplementedException, unlike its neighbours. onKategorie and
        /// reverse are never used.
        /// </summary>
        public override void GetKategorie(Action<Kategorie> onKategorie, bool reverse)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new GetRequestException().AddError(new FunctionNotImplementedException("This function is not implemented for this shop type"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Only the article is recorded. The linked category is left out of the error.
        /// </summary>
        public override void AddKategorieLink(Artikel artikel, Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new CreateRequestException().AddError(new MarketPlaceImplNotImplementedException("Create Category Links"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Delete counterpart of AddKategorieLink, recording only the article.
        /// </summary>
        public override void DeleteKategorieLink(Artikel artikel, Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new DeleteRequestException().AddError(new MarketPlaceImplNotImplementedException("Delete Category Links"), artikel, null, null);
            // End of generated code
        }
        /// <summary>
        /// Reading this property throws every time. It never returns a list, not even an empty one.
        /// </summary>
        public override List<Bestellung> Bestellungen
        {
            get
            {
                // Start of generated code -- DO NOT MODIFY THIS PART!
                throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Get Batch Orders"), null, null, null);
                // End of generated code
            }
        }
        /// <summary>
        /// No context is attached, and onSuccess never receives a VersandInfo.
        /// </summary>
        public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Set Order Dispatched"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Throws with no order context. info and both callbacks go unused.
        /// </summary>
        public override void SetBezahlt(BestellungsInfo info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Set Order Paid"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// days is never read. Any value, including zero or a negative number, ends in the same
        /// exception.
        /// </summary>
        public override List<Storno> GetStorno(int days)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new GetRequestException().AddError(new MarketPlaceImplNotImplementedException("Get Storno"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Throws with no cancellation context. info and both callbacks go unused.
        /// </summary>
        public override void SetStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            // Start of generated code -- DO NOT MODIFY THIS PART!
            throw new UpdateRequestException().AddError(new MarketPlaceImplNotImplementedException("Set Storno"), null, null, null);
            // End of generated code
        }
        /// <summary>
        /// Like GetKategorie, this uses FunctionNotImplementedException rather than the
        /// connector-specific exception.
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
