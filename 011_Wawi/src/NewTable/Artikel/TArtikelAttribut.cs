/*
 * Copies an article's attributes and their per-language values from the article model into the
 * Unicorn tables jf_Attribut and jf_Attributsprache, and reads attribute name/value pairs back out
 * of marketplace-specific legacy tables. AddAttribute works through the unicorn connector: it
 * clears unmapped attribute rows and picks the attributes for the current SKU mode. Then, for each
 * attribute, it upserts the attribute row and rebuilds its translation rows. GetAttributes queries
 * the wawi connector and returns a name-to-value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.NewTable
{
	public sealed class TArtikelAttribut : WawiTable
	{
		public override string TableName
		{
			get { return "tArtikelAttribut"; }
		}

		public int Artikel { get; set; }
		public int Attribut { get; set; }
		public int Shop { get; set; }

		protected override void RegisterColumns()
		{
			RegisterColumn("kArtikel", "Artikel");
			RegisterColumn("kAttribut", "Attribut", true);
			RegisterColumn("kShop", "Shop");
		}

		/// <summary>
		/// The delete of rows without attributeMapping runs before the inserts, whose existence
		/// check only looks at rows with attributeMapping set. A lock attribute named
		/// specialartikelsperre, with the value "1" in every supported language, is appended only
		/// for a top-level article: UnterartikelVorhanden is set and both Vaterartikel and Parent
		/// are 0.
		/// </summary>
		public static void AddAttribute(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, List<Sprache> supportedLanguages, ShopSettings shopSettings) {
			// Remove attributes not used in attributemapping
			unicorn.Query("DELETE FROM jf_Attribut WHERE artikelId = " + artikel.Id + " AND attributeMapping IS NULL");


			// Load Attributes and filter according to SKU mode
			List<ArtikelAttribut> attributes = artikel.Attribute;
			// Both branches end in ToList, so attributes is a new list and the lock attribute
			// appended below never changes artikel.Attribute.
			if (shopSettings.EigenschaftenKategorieUnterartikelAnlegen) {
				attributes = attributes.Where(attribut => attribut.ErscheintInSKU).ToList();
			}
			else {
				attributes = attributes.Where(attribut => attribut.ErscheintInVorlagenArtikel).ToList();
			}

			// Artikelsperre setzen, falls der Artikel Unterartikel hat
			if (artikel.UnterartikelVorhanden && artikel.Vaterartikel == 0 && artikel.Parent == 0)
				attributes.Add(
					new ArtikelAttribut(
						supportedLanguages.Select(s => new KeyValuePair<Sprache, string>(s, "1")).ToDictionary(),
						"specialartikelsperre",
						supportedLanguages
					)
				);


			// Save attributes to DB
			foreach (ArtikelAttribut artikelAttribut in attributes) {
				// Check if name and value is set
				if (artikelAttribut.Name.Count == 0 || artikelAttribut.Value.Count == 0) {
					// An attribute with an empty Name or Value map gets neither a jf_Attribut row
					// nor translation rows.
					continue;
				}

				// Add attribute if it doesn't exist
				unicorn.OptimisticInsert(
					typeof(TJFAttribut),
					"attributeMapping",
					unicorn.Escape(artikelAttribut.MappedName),
					"lower(`name`) = lower('" + unicorn.Escape(artikelAttribut.UnmappedName) + "') AND artikelId = " + artikel.Id + " AND attributeMapping IS NOT NULL AND (name <> 'specialunit' OR (name = 'specialunit' AND value = 'Stück'))",
					new TJFAttribut {
						Id = unicorn.GetLastInsertId(),
						ArtikelId = artikel.Id,
						Name = artikelAttribut.MappedName,
						IsLanguageDependant = artikelAttribut.HasMultipleLanguages,
						IsTranslateable = artikelAttribut.IsTranslateable,
						Visible = artikelAttribut.Visible,
						Filter = artikelAttribut.FilterVisible
					});


				// Add ArtikelAttributSprache entries

				// Delete obsolete translations
				List<Sprache> obsoleteSpracheSeting = artikelAttribut.Value.Keys.Except(supportedLanguages).ToList();
				// Example: Value keys de (default), en and fr, with supported languages de and en,
				// give fr in the list above and en and fr here. The en and fr rows are deleted and
				// the default language row stays. Rows are matched by attributId and ISO code
				// alone.
				List<Sprache> obsoleteSpracheAttribut = artikelAttribut.Value.Keys.Where(s => !s.IsDefaultLanguage).ToList();
				foreach (Sprache sprache in obsoleteSpracheSeting.Union(obsoleteSpracheAttribut).ToList()) {
					unicorn.Query("DELETE FROM jf_Attributsprache WHERE attributId = " + artikelAttribut.AttributeId + " AND sprachISO = '" + unicorn.Escape(sprache.Iso) + "'");
				}


				// Create languages in case of wrong case
				unicorn.Query("INSERT IGNORE INTO jf_Attributsprache (sprachISO, artId, attributId) SELECT DISTINCT  attributsprache.sprachISO, " + artikel.Id + ", " + artikelAttribut.AttributeId + " FROM attributsprache LEFT JOIN artikelattribut ON (artikelattribut.kArtikel = " + artikel.WawiId + " AND artikelattribut.kAttribut = attributsprache.kAttribut AND artikelattribut.kShop = attributsprache.kShop) WHERE artikelattribut.kArtikelAttribut IS NULL AND attributsprache.WertVarchar <> '' AND attributsprache.kAttribut = " + artikelAttribut.AttributeId + " AND attributsprache.sprachISO IN ('" + String.Join("', '", supportedLanguages.Select(s => unicorn.Escape(s.Iso))) + "')");


				// The INSERT IGNORE above only adds value-less jf_Attributsprache rows for
				// supported languages whose attributsprache text for this attribute is non-empty
				// and that have no artikelattribut row for this Wawi article. This loop then
				// writes every non-default key of Value, supported or not.
				foreach (KeyValuePair<Sprache, string> value in artikelAttribut.Value) {
					// Skip default language
					if (value.Key.IsDefaultLanguage) {
						continue;
					}

					// Set value
					unicorn.Query(
						"DELETE FROM jf_Attributsprache WHERE attributId = {0} AND sprachISO = '{1}'",
						artikelAttribut.AttributeId,
						unicorn.Escape(value.Key.Iso)
					);
					// The delete just above removes the row for this attribute and ISO, so the
					// insert starts without one, even where the INSERT IGNORE step created an
					// empty row.
					unicorn.OptimisticInsert(
						typeof(TJFAttributSprache),
						"sprachISO",
						unicorn.Escape(value.Key.Iso),
						"attributId = " + artikelAttribut.AttributeId,
						new TJFAttributSprache {
							AttributeId = artikelAttribut.AttributeId,
							LanguageIso = value.Key.Iso,
							Value = value.Value,
							ArticleId = artikel.Id
						}
					);
				}
			}
		}


		/// <summary>
		/// Gets the attributes for an article
		/// </summary>
		public static Dictionary<string, string> GetAttributes(DatabaseConnector wawi, Marketplaces marketplace, long artikelId)
		{
			// Forwards the marketplace's DBName, which the string overload splices into the
			// xplugin_ table names.
			return GetAttributes(wawi, marketplace.DBName, artikelId);
		}

		/// <summary>
		/// Gets the attributes for an article
		/// </summary>
		public static Dictionary<string, string> GetAttributes(DatabaseConnector wawi, string marketplace, long artikelId)
		{
			// Marketplace.Alte is matched against legacy_art.lang as Marketplace.Unknown. Wert
			// uses the base WertVarchar when the language text is empty; otherwise it takes the
			// attributsprache column that matches the base row's non-null typed column. If no
			// attributsprache row joins, WertVarchar = '' yields NULL, which IF treats as false,
			// so Wert ends up NULL. A row passes the inherited filter when a.opt is '1' or the
			// article has no legacy_art row in another language.
			DataTable data = wawi.Select(@"
					SELECT
						a.cName Name,
						IF((SELECT COUNT(*) FROM attributsprache WHERE attributsprache.kAttribut = b.kAttribut AND b.kShop = attributsprache.kShop) > 0, '1', '0') tmp_HasMultipleLanguages,
						IF(attributsprache.WertVarchar = '', b.WertVarchar,
														IF(b.WertInt IS NOT NULL, attributsprache.WertInt,
															IF(b.WertDecimal IS NOT NULL, attributsprache.WertDecimal,
																IF(b.DatumWert IS NOT NULL, attributsprache.DatumWert,
																	attributsprache.WertVarchar
																)
															)
														)
						) Wert,
						legacy_art.kArtikelAttribut id,
						b.kAttribut Attribut
					FROM xplugin_" + marketplace + @"_legacy_art legacy_art
					INNER JOIN artikelattribut b ON legacy_art.kArtikel = b.kArtikel
					INNER JOIN xplugin_" + marketplace + @"_jtl_attribut a ON b.kShop = a.kShop AND a.kAttribut = b.kAttribut
					LEFT JOIN attributsprache ON (attributsprache.kAttribut = b.kAttribut AND b.kArtikelAttribut = attributsprache.kArtikelAttribut AND attributsprache.sprachISO = legacy_art.lang)
					WHERE a.eGueltigkeit = 'HOD'
						AND legacy_art.lang = '" + wawi.Escape(marketplace != Marketplace.Alte.DBName ? marketplace : Marketplace.Unknown.DBName) + @"'
						AND legacy_art.opt=1
						AND a.cName NOT IN (
							'Seller_Shipping_Profiles',
							'legacy_global_taxonomies',
							'legacy_attr_900401',
							'legacy_attr_L2535',
							'max_number_of_buyers',
							'min_order_amount',
							'specialsearchkeywords'
						)
						-- Remove inherited attributes, if there is only one in Unicorn for all languages
						AND (
							a.opt = '1'
							OR NOT EXISTS (SELECT 1 FROM xplugin_" + marketplace + @"_legacy_art parallel WHERE parallel.kArtikel = legacy_art.kArtikel AND parallel.lang <> legacy_art.lang)
						)
						AND legacy_art.kArtikel = " + artikelId + @"
					ORDER BY legacy_art.kArtikel DESC, attributsprache.kArtikelAttribut, attributsprache.sprachISO DESC");
			// Names starting with checkbox_ lose the prefix, so checkbox_gift becomes gift.
			// ToDictionary throws ArgumentException when two rows end with the same key, such as
			// checkbox_x beside x.
			return data.AsEnumerable().ToDictionary(
				dataRow => DataTools.RemoveNull(dataRow.Field<string>("Name")).StartsWith("checkbox_")
					? DataTools.RemoveNull(dataRow.Field<string>("Name")).Substring("checkbox_".Length)
					: DataTools.RemoveNull(dataRow.Field<string>("Name")),
				dataRow => DataTools.RemoveNull(dataRow.Field<string>("Wert"))
			);
		}
	}
}
