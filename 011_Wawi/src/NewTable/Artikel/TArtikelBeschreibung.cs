/*
 * Maps the tArtikelBeschreibung table onto a WawiTable subclass and reads per-language article
 * texts for a shop. RegisterColumns links each database column to a property. The static getters
 * build one query each and pass it to Load together with a lambda that tests a row for empty text.
 * UpdateBeschreibung calls GetComplete once per chosen language, re-encodes the text fields for
 * that language and writes them as TJFBeschreibung records through OptimisticInsert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
	/// <summary>
	/// Row type for tArtikelBeschreibung; HasId returns true for this table.
	/// </summary>
	public sealed class TArtikelBeschreibung : WawiTable
	{
		public override string TableName
		{
			get { return "tArtikelBeschreibung"; }
		}

		public override bool HasId
		{
			get { return true; }
		}

		public int Artikel { get; set; }
		public int Sprache { get; set; }
		public int Plattform { get; set; }
		public int Shop { get; set; }

		public string Name { get; set; }
		public string Beschreibung { get; set; }
		public string KurzBeschreibung { get; set; }
		public string UrlPfad { get; set; }

		public string TitleTag { get; set; }
		public string MetaKeywords { get; set; }
		public string MetaDescription { get; set; }

		/// <summary>
		/// Pairs each database column name with the property that holds its value. The three cSeo
		/// columns map to TitleTag, MetaKeywords and MetaDescription.
		/// </summary>
		protected override void RegisterColumns()
		{
			RegisterColumn("kArtikel", "Artikel");
			RegisterColumn("kSprache", "Sprache");
			RegisterColumn("kPlattform", "Plattform");
			RegisterColumn("kShop", "Shop");

			RegisterColumn("cName", "Name");
			RegisterColumn("cBeschreibung", "Beschreibung");
			RegisterColumn("cKurzBeschreibung", "KurzBeschreibung");
			RegisterColumn("cUrlPfad", "UrlPfad");

			RegisterColumn("cSeoTitle", "TitleTag");
			RegisterColumn("cSeoMetaKeywords", "MetaKeywords");
			RegisterColumn("cSeoMetaDescription", "MetaDescription");
		}

		/// <summary>
		/// Adds a kSprache filter only when a language is given. Sorting by kPlattform and then
		/// kSprache, both descending, with LIMIT 1 picks one row: given rows with platforms 1 and
		/// 2, the platform 2 row wins. The lambda is true only when cName, cBeschreibung and
		/// cKurzBeschreibung are all empty.
		/// </summary>
		public static TArtikelBeschreibung GetComplete(DatabaseConnector wawi, Artikel artikel, int shopId, Sprache sprache = null)
		{
			return
				Load<TArtikelBeschreibung>(
					wawi,
					"SELECT * FROM tArtikelBeschreibung WHERE kArtikel = '" + artikel.WawiId + "' AND kShop = '" + shopId + (sprache != null ? "' AND kSprache = '" + sprache.Id : "") + "' ORDER BY kPlattform DESC, kSprache DESC LIMIT 1",
					dataRow => dataRow.Field<string>("cName") == String.Empty && dataRow.Field<string>("cBeschreibung") == String.Empty && dataRow.Field<string>("cKurzBeschreibung") == String.Empty,
					0
				);
		}

		/// <summary>
		/// Same ordering as GetComplete, but only rows with a non-empty cName qualify, and no
		/// language filter is applied.
		/// </summary>
		public static TArtikelBeschreibung GetArtikelName(DatabaseConnector wawi, Artikel artikel, int shopId, Sprache sprache = null)
		{
			return
				Load<TArtikelBeschreibung>(
					wawi,
					"SELECT * FROM tArtikelBeschreibung WHERE kArtikel = '" + artikel.WawiId + "' AND kShop = '" + shopId + "' AND cName <> '' ORDER BY kPlattform DESC, kSprache DESC LIMIT 1",
					dataRow => dataRow.Field<string>("cName") == String.Empty,
					0
				);
		}

		/// <summary>
		/// Uses the GetArtikelName query; its lambda tests cKurzBeschreibung for emptiness.
		/// </summary>
		public static TArtikelBeschreibung GetArtikelKurzBeschreibung(DatabaseConnector wawi, Artikel artikel, int shopId, Sprache sprache = null)
		{
			return
				Load<TArtikelBeschreibung>(
					wawi,
					"SELECT * FROM tArtikelBeschreibung WHERE kArtikel = '" + artikel.WawiId + "' AND kShop = '" + shopId + "' AND cName <> '' ORDER BY kPlattform DESC, kSprache DESC LIMIT 1",
					dataRow => dataRow.Field<string>("cKurzBeschreibung") == String.Empty,
					0
				);
		}

		/// <summary>
		/// Uses the GetArtikelName query; its lambda tests cBeschreibung for emptiness.
		/// </summary>
		public static TArtikelBeschreibung GetArtikelLangBeschreibung(DatabaseConnector wawi, Artikel artikel, int shopId, Sprache sprache = null)
		{
			return
				Load<TArtikelBeschreibung>(
					wawi,
					"SELECT * FROM tArtikelBeschreibung WHERE kArtikel = '" + artikel.WawiId + "' AND kShop = '" + shopId + "' AND cName <> '' ORDER BY kPlattform DESC, kSprache DESC LIMIT 1",
					dataRow => dataRow.Field<string>("cBeschreibung") == String.Empty,
					0
				);
		}

		public static void UpdateBeschreibung(DatabaseConnector wawi, Artikel artikel, List<Sprache> supportedLanguages, int shopId, bool vako = false)
		{
			// Standard languages are skipped unless vako is true. Languages for which GetComplete
			// returns null produce no write.
			foreach (Tuple<Sprache, TArtikelBeschreibung> d in
				supportedLanguages
					.Where(s => !s.Standard || vako)
					.Select(s => new Tuple<Sprache, TArtikelBeschreibung>(s, GetComplete(wawi, artikel, shopId, s)))
					.Where(t => t.Item2 != null)) {
				// Only these four text fields go through the language's ConvertEncoding; the SEO
				// fields are copied unchanged.
				d.Item2.Name = d.Item1.ConvertEncoding(d.Item2.Name);
				d.Item2.Beschreibung = d.Item1.ConvertEncoding(d.Item2.Beschreibung);
				d.Item2.KurzBeschreibung = d.Item1.ConvertEncoding(d.Item2.KurzBeschreibung);
				d.Item2.UrlPfad = d.Item1.ConvertEncoding(d.Item2.UrlPfad);

				// Identifies the record by the escaped ISO code in SprachISO and the condition on
				// kArtikel with the article's WawiId. The record itself stores artikel.Id as
				// ArtikelId.
				wawi.OptimisticInsert(
					typeof(TJFBeschreibung),
					"SprachISO",
					wawi.Escape(d.Item1.Iso),
					"kArtikel = " + artikel.WawiId,
					new TJFBeschreibung {
						ArtikelId = artikel.Id,
						SprachISO = d.Item1.Iso,
						Name = d.Item2.Name,
						Beschreibung = d.Item2.Beschreibung,
						KurzBeschreibung = d.Item2.KurzBeschreibung,
						UrlPfad = d.Item2.UrlPfad,
						Shop = d.Item2.Shop,
						TitleTag = d.Item2.TitleTag,
						MetaKeywords = d.Item2.MetaKeywords,
						MetaDescription = d.Item2.MetaDescription
					}
				);
			}
		}
	}
}
