/*
 * Adapts a marketplace connector's single-item calls to list-based overloads that derived
 * connectors implement. Most operations (articles, cross-selling, attributes, variants, images,
 * category links) wrap the one item and its callbacks into a one-element list and call the list
 * overload at once. Category add/set/delete and order status updates (shipped, paid, cancelled)
 * are queued in per-operation batch lists instead, and only reach their list overloads through
 * those batches. Flush pushes all pending batches, so callers must call it before relying on
 * queued work having run.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Cache = Draderel.Shared.Cache;
using Draderel.Interface;
using Draderel;
using Draderel.Interface.Exceptions;
using Newtonsoft.Json;
using Draderel.Solid.PropertyManager;
using Draderel.Shared.Translate;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using Draderel.Shared;
using Draderel.Interface.MarketPlace;
using MvAkt = Draderel.Shared.MarktplatzVerwaltung.Atikelubertragung;
using System.Security.Cryptography;
using Draderel.Businesslogic;
using Draderel.Shared.MarktplatzVerwaltung.Auftrag;

namespace Draderel.Marketplace
{
	/// <summary>
	/// Derived connectors override the list overloads they support; every list overload here has an
	/// empty body, so an unsupported operation is silently dropped and its callbacks are never
	/// invoked.
	/// </summary>
	public abstract class BatchMarketplaceConnector : MarketplaceConnector
	{
		


		/// <summary>
		/// One batch per category operation, each built with the batch size and the list handler of
		/// the same operation.
		/// </summary>
		private readonly BatchList<Kategorie> addKategorieBatch;
		private readonly BatchList<Kategorie> setKategorieBatch;
		private readonly BatchList<Kategorie> deleteKategorieBatch;

        /// <summary>
        /// Shipping updates need the wider BatchList form because their success callback receives a
        /// VersandInfo rather than a string.
        /// </summary>
        private readonly BatchList<BestellVersandInfo, VersandInfo,List<ItemError>> setVersandBatch;
		private readonly BatchList<BestellungsInfo> setBezahltBatch;
        private readonly BatchList<Storno> setStornoBatch;
		/// <summary>
		/// Auto-property with only a getter, so it is 0 unless a derived class overrides it. It is
		/// read in the base constructor, before any derived constructor body runs, so an override
		/// must return its value without depending on derived fields.
		/// </summary>
		protected virtual int BatchSize { get; }

		/// <summary>
		/// All six batches are created here and never replaced, since the fields are readonly.
		/// </summary>
		protected BatchMarketplaceConnector(Common.Database.Unicorn.UShop shop, params Features[] supportedFeatures) : base(shop, supportedFeatures)
		{
			// The method group passed as the handler is the list-taking overload, which a derived
			// class may override to send the collected categories in one request.
			addKategorieBatch = new BatchList<Kategorie>(BatchSize, AddKategorie);
			setKategorieBatch = new BatchList<Kategorie>(BatchSize, SetKategorie);
			deleteKategorieBatch = new BatchList<Kategorie>(BatchSize, DeleteKategorie);
			setVersandBatch = new BatchList<BestellVersandInfo, VersandInfo, List<ItemError>>(BatchSize, SetVersendet);
			setBezahltBatch = new BatchList<BestellungsInfo>(BatchSize, SetBezahlt);
			setStornoBatch = new BatchList<Storno>(BatchSize, SetStorno);
		}

		/// <summary>
		/// Builds a one-element list so a single item can go through the same list overload as a
		/// batch, keeping both callbacks attached to that item's task.
		/// </summary>
		private static List<ResultTask<T>> One<T>(T item, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			return new List<ResultTask<T>> { new ResultTask<T>(item, onSuccess, onError) };
		}


		/// <summary>
		/// Empties the six batch lists in a fixed order: category add, set, delete, then shipped,
		/// paid, cancelled. Items sent through One are not held anywhere, so they need no flushing.
		/// </summary>
		public override void Flush()
		{
		    addKategorieBatch.Flush(); setKategorieBatch.Flush(); deleteKategorieBatch.Flush(); setVersandBatch.Flush(); setBezahltBatch.Flush(); setStornoBatch.Flush();
		}

        /// <summary>
        /// Not batched: each call reaches the list overload immediately with exactly one task.
        /// </summary>
        public override void AddArtikel(Artikel artikel, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
            AddArtikel(One(artikel, onSuccess, onError));
        }
        #region ARTIKEL

        /// <summary>
        /// The base does nothing, so the callbacks inside the tasks are not invoked unless a
        /// derived connector overrides this.
        /// </summary>
        public virtual void AddArtikel(List<ResultTask<Artikel>> artikelList) {}

		public override void SetArtikel(Artikel artikel, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
		    SetArtikel(One(artikel, onSuccess, onError));
		}
        public virtual void SetArtikel(List<ResultTask<Artikel>> artikelList) {}

		public override void SetArtikelQuick(Artikel artikel, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
		    SetArtikelQuick(One(artikel, onSuccess, onError));
		}

        public virtual void SetArtikelQuick(List<ResultTask<Artikel>> artikelList) {}

		public override void DeleteArtikel(Artikel artikel, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
		    DeleteArtikel(One(artikel, onSuccess, onError));
		}
        /// <summary>
        /// Always returns null here; this class has no lookup of its own.
        /// </summary>
        public override Artikel GetArtikel(Artikel artikel)
        {
			return null;
		}

        void CheckDeleteArtikel(List<ResultTask<Artikel>> artikelList)
        {
			
		}

        public virtual void DeleteArtikel(List<ResultTask<Artikel>> artikelList) { }

		#endregion

		#region CROSSSELLING



        /// <summary>
        /// The task carries crossArtikel.Artikel, not the CrossSelling object, so the callbacks
        /// report on the linked article while the main article travels as a separate argument; a
        /// null crossArtikel throws a NullReferenceException here.
        /// </summary>
        public override void AddCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddCrossselling(artikel, One(crossArtikel.Artikel, onSuccess, onError));
        }

        public virtual void AddCrossselling(Artikel artikel, List<ResultTask<Artikel>> artikelList) { }

        public override void DeleteCrossselling(Artikel artikel, CrossSelling crossArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteCrossselling(artikel, One(crossArtikel.Artikel, onSuccess, onError));
        }

        public virtual void DeleteCrossselling(Artikel artikel, List<ResultTask<Artikel>> artikelList) { }

		#endregion

		#region ATTRIBUT

        /// <summary>
        /// Attributes, like variants and images below, are passed on one at a time together with
        /// their owning article.
        /// </summary>
        public override void AddArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError) {
            AddArtikelAttribut(artikel, One(artikelAttribut, onSuccess, onError));
        }
        public virtual void AddArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList) { }

        public override void SetArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetArtikelAttribut(artikel, One(artikelAttribut, onSuccess, onError));
        }
        public virtual void SetArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList) { }

        public override void DeleteArtikelAttribut(Artikel artikel, ArtikelAttribut artikelAttribut, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteArtikelAttribut(artikel, One(artikelAttribut, onSuccess, onError));
        }
        public virtual void DeleteArtikelAttribut(Artikel artikel, List<ResultTask<ArtikelAttribut>> attributList) { }
		#endregion

		#region VAKO
        /// <summary>
        /// The parent article is kept outside the list, so one list call always concerns children
        /// of a single article.
        /// </summary>
        public override void AddVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError){
            AddVako(artikel, One(vakoArtikel, onSuccess, onError));
        }
        public virtual void AddVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList) { }

        public override void SetVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetVako(artikel, One(vakoArtikel, onSuccess, onError));
        }
        public virtual void SetVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList) { }

        public override void DeleteVako(Artikel artikel, VakoArtikel vakoArtikel, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteVako(artikel, One(vakoArtikel, onSuccess, onError));
        }
        void CheckDeleteVako(Artikel artikel, List<ResultTask<VakoArtikel>> artikelList)
        {
			
		}

        public virtual void DeleteVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList) { }
		#endregion

		#region BILDER
        /// <summary>
        /// Images follow the same pattern: the single image is wrapped, and the article stays a
        /// separate argument.
        /// </summary>
        public override void AddArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddArtikelBild(artikel, One(artikelBild, onSuccess, onError));
        }

        public virtual void AddArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBilder) { }

        public override void SetArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetArtikelBild(artikel, One(artikelBild, onSuccess, onError));
        }

        public virtual void SetArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBilder) { }

        public override void DeleteArtikelBild(Artikel artikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteArtikelBild(artikel, One(artikelBild, onSuccess, onError));
        }

        public virtual void DeleteArtikelBild(Artikel artikel, List<ResultTask<ArtikelBild>> artikelBilder) { }

        /// <summary>
        /// Variant images need both the parent article and the variant, and the list holds only the
        /// images.
        /// </summary>
        public override void AddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            AddVakoBild(artikel, vakoArtikel, One(artikelBild, onSuccess, onError));
        }
        public virtual void AddVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBilder) { }

        public override void SetVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            SetVakoBild(artikel, vakoArtikel, One(artikelBild, onSuccess, onError));
        }
        public virtual void SetVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBilder) { }

        public override void DeleteVakoBild(Artikel artikel, VakoArtikel vakoArtikel, ArtikelBild artikelBild, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteVakoBild(artikel, vakoArtikel, One(artikelBild, onSuccess, onError));
        }
        public virtual void DeleteVakoBild(Artikel artikel, VakoArtikel vakoArtikel, List<ResultTask<ArtikelBild>> artikelBilder) { }

		#endregion

		#region KATEGORIE
        /// <summary>
        /// Queued instead of sent: the item reaches the list overload through addKategorieBatch, so
        /// nothing happens here until the batch passes it on or Flush is called.
        /// </summary>
        public override void AddKategorie(Kategorie kategorie, Action<String> onSuccess, Action<List<ItemError>> onError) {
            addKategorieBatch.Add(kategorie, onSuccess, onError);
        }

        /// <summary>
        /// Receives the list the batch collected; as with the other list overloads, the base
        /// version does nothing.
        /// </summary>
        public virtual void AddKategorie(List<ResultTask<Kategorie>> kategorien) { }
        public override void SetKategorie(Kategorie kategorie, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
            setKategorieBatch.Add(kategorie, onSuccess, onError);
        }

        public virtual void SetKategorie(List<ResultTask<Kategorie>> kategorien) { }
        public override void DeleteKategorie(Kategorie kategorie, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
            deleteKategorieBatch.Add(kategorie, onSuccess, onError);
        }

        void CheckDeleteKategorie(List<ResultTask<Kategorie>> artikelList)
        {
            
		}
       public virtual void DeleteKategorie(List<ResultTask<Kategorie>> kategorien) { }
        /// <summary>
        /// Links are not batched, unlike the categories themselves; each link call goes straight to
        /// its list overload.
        /// </summary>
        public override void AddKategorieLink(Artikel artikel, Kategorie kategorie, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
            AddKategorieLink(artikel, One(kategorie, onSuccess, onError));
        }
        public virtual void AddKategorieLink(Artikel artikel, List<ResultTask<Kategorie>> kategorien) { }

        public override void DeleteKategorieLink(Artikel artikel, Kategorie kategorie, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
            DeleteKategorieLink(artikel, One(kategorie, onSuccess, onError));
        }
        public virtual void DeleteKategorieLink(Artikel artikel, List<ResultTask<Kategorie>> kategorien) { }

        #endregion

        #region AUFTRAG

        /// <summary>
        /// Queued in setVersandBatch; onSuccess is typed to receive the resulting VersandInfo.
        /// </summary>
        public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError)
        {
            setVersandBatch.Add(info, onSuccess, onError);
        }

        /// <summary>
        /// Each task carries its own success and error callbacks, so an override can report a
        /// result per order within one batch.
        /// </summary>
        public virtual void SetVersendet(List<ResultTask<BestellVersandInfo,VersandInfo,List<ItemError>>> infos)
        {
            
        }
        /// <summary>
        /// Paid markers are queued like shipping updates and are sent on by setBezahltBatch or by
        /// Flush.
        /// </summary>
        public override void SetBezahlt(BestellungsInfo info, Action<String> onSuccess, Action<List<ItemError>> onError)
        {
            setBezahltBatch.Add(info, onSuccess, onError);
        }

        public virtual void SetBezahlt(List<ResultTask<BestellungsInfo>> infos)
        {
           
		}
        /// <summary>
        /// Cancellations are queued in setStornoBatch and reach the list overload below only
        /// through that batch.
        /// </summary>
        public override void SetStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError)
        {
            setStornoBatch.Add(info, onSuccess, onError);
        }

        public virtual void SetStorno(List<ResultTask<Storno>> infos)
        {
            
		}
		#endregion

        void AddVakoBildBatch(Tuple<Artikel, VakoArtikel> tuple, List<ResultTask<ArtikelBild>> artikelbild)
        {
        }

        void SetVakoBildBatch(Tuple<Artikel, VakoArtikel> tuple, List<ResultTask<ArtikelBild>> artikelbild)
        {
        }

        void DeleteVakoBildBatch(Tuple<Artikel, VakoArtikel> tuple, List<ResultTask<ArtikelBild>> artikelbild)
        {
        }
        bool FilterArtikelTask(ResultTask<Artikel> task)
        {
            return true;
        }
        bool FilterVakoTask(ResultTask<VakoArtikel> task)
        {
            return true;
        }
        bool FilterKategorieTask(ResultTask<Kategorie> task)
        {
            return true;
        }
    }
}
