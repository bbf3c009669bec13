/*
 * Maps rows of the tArtikel table to export Artikel objects for a shop and fills them per language
 * with texts, SEO data, categories, prices, taxes, variation combinations, bill-of-material
 * components and cross references. CreateArtikel builds a fresh export from a row. UpdateArtikel
 * refreshes an incoming Artikel: it seeds a dictionary keyed by language id (knownArtikel) through
 * AddMinimumParent and AddMinimumChildren, then sends the article and each variation combination
 * through UpdateChild, UpdateVako and AddVakos. Two connections are passed around: wawi for the
 * article tables, and unicorn for shop settings, mappings and some parent lookups. Several steps
 * read and write shared caches (ArtikelCache, DtoCache, TextCache) and the process-wide
 * ExchangeSettings.CurrentExchangeSettings, which both entry paths set before any mapping runs.
 * LoadMapping resolves tax, shipping and price lists for one Artikel, while small static helpers
 * compute EAN, UPC and ISBN check digits and special-price data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Transactions;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Utils;
using Draderel.Utils.Files;
using Draderel.Wawi.Cache;
using Draderel.Wawi.JTL.Mapping;
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Exchange;

namespace Draderel.Wawi.JTL.NewTable
{
	/// <summary>
	/// Holds one tArtikel row as properties and turns such rows into per-language export Artikel
	/// objects. Instance methods work from the loaded row's values (ID, VaterArtikel, ArtNr,
	/// Stueckliste, VKNetto, stock fields), while static helpers take an Artikel and load what they
	/// need themselves. A row counts as a parent when ID equals VaterArtikel. That test decides in
	/// CreateArtikel, UpdateArtikel and AddQuerverweise whether parent texts, special prices,
	/// variation combinations and component lists are handled.
	/// </summary>
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	[SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
	public class TArtikel : WawiTable
	{
		#region Caching Options
		/// <summary>
		/// Static and not readonly, so every instance shares one value. When it is false, AddLinks
		/// returns at once and builds neither links nor SEO entries. The value is also passed on to
		/// TArtikelSprache.RenderLink.
		/// </summary>
		private static bool _cacheSeoForVariation = true;
		#endregion

		/// <summary>
		/// Loads the row whose key is artikel.ID inside a wawi transaction scope and runs
		/// UpdateFields with an empty filter list, then writes the export to the audit log.
		/// int.Parse throws FormatException for a non-numeric ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Update(DatabaseConnector wawi, UShop shop, Artikel artikel)
		{
			using (wawi.BeginTransaction())
			{
				TArtikel wawiArtikel = LoadByPrimaryKey<TArtikel>(wawi, int.Parse(artikel.ID));
				List<FilterArtikel> filter = new List<FilterArtikel>();
				wawiArtikel.UpdateFields(wawi, filter);
				AuditLog.ExportArticle(artikel.ArtNr, wawiArtikel.ID);
			}
		}

		/// <summary>
		/// Finds the EAN to export, trying sources in a fixed order and returning at the first hit.
		/// The order is: the ArtikelCache entry for the article number, the row referenced by
		/// LTArtikel.Modified if it still carries artikel.EAN, a row with the same article number,
		/// a full scan of tArtikel, and finally the stored variation record for the article number.
		/// It returns null rather than an empty Option for a variation child, which is why
		/// CreateArtikel tests mappedEan?.HasValue. Each key found by a query is written back to
		/// ArtikelCache, so the next call ends at the first step.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Option<string> GetEan(DatabaseConnector wawi, UShop shop, Artikel artikel, ShopSettings settings)
		{
			(int id, DateTime? modified) cached = ArtikelCache.LoadArtikel(wawi, artikel.ArtNr);
			// A valid cache entry ends the search. A cached id of -1 means no row exists and
			// yields an Option holding an empty string. Any other id is read again from tArtikel
			// to get its current cEAN.
			if (cached.IsValid())
			{
				string cachedEan = cached.id != -1
					? wawi.SelectValue<string>($"SELECT cEAN FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel = {cached.id}")
					: string.Empty;

				return new Option<string>(cachedEan);
			}

			// Runs only when the incoming article carries a modified LTArtikel. The query returns
			// that row's key only if its cEAN still equals artikel.EAN. In that case the incoming
			// EAN is kept and the key is cached with no modification date.
			if (artikel.LTArtikel.Modified != null)
			{
				int ltEan = wawi.SelectValue<int?>($"SELECT kArtikel FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel = {artikel.LTArtikel.Modified.kArtikel} AND cEAN = '{wawi.Escape(artikel.EAN)}'") ?? -1;
				if (ltEan != -1) // Artikel mit diesem EAN existiert noch
				{
					ArtikelCache.SaveArtikel(wawi, artikel.ArtNr, ltEan, null);
					return new Option<string>(artikel.EAN);
				}
			}
			// Looks the row up by article number alone. On a match the incoming artikel.EAN is
			// returned unchanged, not the cEAN stored on the row, and the row key is cached.
			int caff1Ean = wawi.SelectValue<int?>($"SELECT kArtikel FROM dbo.tArtikel WITH (NOLOCK) WHERE cArtNr = '{wawi.Escape(artikel.ArtNr)}'") ?? -1;
			if (caff1Ean != -1) // Artikel mit diesem EAN existiert noch
			{
				ArtikelCache.SaveArtikel(wawi, artikel.ArtNr, caff1Ean, null);
				return new Option<string>(artikel.EAN);
			}

			// Reads every tArtikel row, mapping cArtNr to kArtikel and saving each row with its
			// dMod into ArtikelCache, so a single miss refills the cache for all articles. When
			// cArtNr repeats, the key of the row read last is kept.
			Dictionary<string, int> eanMapping = new Dictionary<string, int>();
			wawi.IterateTable("SELECT tArtikel.cArtNr, tArtikel.kArtikel, tArtikel.cEAN, tArtikel.dMod FROM dbo.tArtikel WITH (NOLOCK)", row =>
			{
				string cArtNr = row.GetString("cArtNr");
                int kArtikel = (int)row.GetLong("kArtikel");
                eanMapping[cArtNr] = kArtikel;
				DateTime? artDateTime = row.GetDateTimeNullable("dMod");
                ArtikelCache.SaveArtikel(wawi, cArtNr, kArtikel, artDateTime);
			});
			// A match returns the stored cEAN of the matching row. The > -1 test rejects -1, the
			// value used elsewhere to mean no row.
			if (eanMapping.TryGetValue(artikel.ArtNr, out int artikelWithDifferentEan) && artikelWithDifferentEan > -1)
			{
				string variationQuery = $"SELECT cEAN FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel = {artikelWithDifferentEan}";
				string oldEan = wawi.SelectValue<string>(variationQuery);
				return new Option<string>(oldEan);
			}
			// Variation children stop here with null. int.Parse throws for a non-numeric
			// artikel.ID.
			if (TVariationsKombi.HasVaterArtikel(wawi, int.Parse(artikel.ID)))
				return null;

			TAmazonVariation variation = TAmazonVariation.Load(wawi, shop, artikel.ArtNr);
			string oldAmazonEan = variation.EAN;
			// Autogeneration applies only when the setting is on and the stored variation EAN is
			// null or empty. PadLeft adds zeros on the left up to EANMaximumStringLength and never
			// shortens the string. With length 13, "12345" becomes "0000000012345", and a
			// 14-character EAN stays as it is.
			if (settings.AmazonEanAutogenerieren && string.IsNullOrEmpty(oldAmazonEan))
			{
				string ean = artikel.EAN.PadLeft(settings.EANMaximumStringLength, '0');
				return new Option<string>(ean);
			}
			return new Option<string>(oldAmazonEan);
		}

		/// <summary>
		/// Renders every mapped column as a "Name: value" pair, with pairs separated by commas.
		/// Null strings and null dates show nothing after the colon, and each value uses the
		/// current culture's default formatting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return $"cArtNr: {ArtNr}, VKNetto: {VKNetto}, UVP: {UVP}, Anmerkung: {Anmerkung}, Preisliste: {Preisliste}, Aktiv: {Aktiv}, Lagerbestand: {Lagerbestand}, Mindestbestellmaenge: {Mindestbestellmaenge}, Barcode: {Barcode}, Erloeskonto: {Erloeskonto}, TopArtikel: {TopArtikel}, Inet: {Inet}, DelInet: {DelInet}, Gewicht: {Gewicht}, Neu: {Neu}, LagerArtikel: {LagerArtikel}, Teilbar: {Teilbar}, LagerAktiv: {LagerAktiv}, LagerKleinerNull: {LagerKleinerNull}, Midestbestand: {Midestbestand}, EKNetto: {EKNetto}, EbayPreis: {EbayPreis}, LagerVariation: {LagerVariation}, Delete: {Delete}, Mod: {Mod}, Packeinheit: {Packeinheit}, VPE: {VPE}, VPEWert: {VPEWert}, Suchbegriffe: {Suchbegriffe}, Taric: {Taric}, Herkunftsland: {Herkunftsland}, Steuerklasse: {Steuerklasse}, Erstelldatum: {Erstelldatum}, Erscheinungsdatum: {Erscheinungsdatum}, Sort: {Sort}, Versandklasse: {Versandklasse}, ArtGewicht: {ArtGewicht}, HAN: {HAN}, Serie: {Serie}, ISBN: {ISBN}, UNNummer: {UNNummer}, Gefahrnr: {Gefahrnr}, ASIN: {ASIN}, EigenschaftKombi: {EigenschaftKombi}, VaterArtikel: {VaterArtikel}, IstVater: {IstVater}, IstMindestbestand: {IstMindestbestand}, Abnahmeintervall: {Abnahmeintervall}, Stueckliste: {Stueckliste}, UPC: {UPC}, Warengruppe: {Warengruppe}, EPID: {EPID}, MHD: {MHD}, Charge: {Charge}, NichtBestellbar: {NichtBestellbar}, AmazonVK: {AmazonVK}, PufferTyp: {PufferTyp}, Puffer: {Puffer}, ProzentualePreisStaffelAktiv: {ProzentualePreisStaffelAktiv}, SeriennummernVerfolgung: {SeriennummernVerfolgung}, Hersteller: {Hersteller}, LieferStatus: {LieferStatus}, MassEinheit: {MassEinheit}, MassMenge: {MassMenge}, GrundPreisEinheit: {GrundPreisEinheit}, GrundpreisMenge: {GrundpreisMenge}, Breite: {Breite}, Hoehe: {Hoehe}, Laenge: {Laenge}, VPEEinheit: {VPEEinheit}, LiefertageWennAusverkauft: {LiefertageWennAusverkauft}, VerkaufsEinheit: {VerkaufsEinheit}, Bearbeitungszeit: {Bearbeitungszeit}, ZulaufVerfuegbarAm: {ZulaufVerfuegbarAm}, AutomatischeLiefertageberechnung: {AutomatischeLiefertageberechnung}, LetzterEk: {LetzterEK}, DLetzterEk: {DLetzterEK}, BenutzerLetzteAenderung: {BenutzerLetzteAenderung}, ZulaufVerfuegbarMenge: {ZulaufVerfuegbarMenge}, NeuImSortiment: {NeuImSortiment}, EbayAbgleich: {EbayAbgleich}, AmazonFNSKU: {AmazonFNSKU}, Zustand: {Zustand}";
		}

		/// <summary>
		/// Builds the export Artikel for this row with no languages preloaded and resolves its tax
		/// from the Artikel's Land through GetSteuer. It then runs CreateChangeArtikelAsync through
		/// wawi.TransactionAsync with 5 as the second argument and returns that call's result. The
		/// tax is computed before the transaction starts, so the delegate only receives ready
		/// values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Artikel CreateChangeArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
		{
			Artikel artikel = CreateArtikel(wawi, unicorn, shop, supportedLanguages, supportedLanguages.ToDictionary<Sprache, long, Artikel>(lang => lang.Id, lang => null), supportedFeatures, maxPictures);
			Steuer steuer = GetSteuer(wawi, shop, artikel.Land, artikel);
			return wawi.TransactionAsync(() => CreateChangeArtikelAsync(wawi, unicorn, shop, artikel, steuer), 5);
		}

		/// <summary>
		/// Builds the full export for the given row, starting with every supported language mapped
		/// to null so that CreateArtikel loads texts for each. It then appends one VakoArtikel per
		/// variation combination of the result through AddMinimumVariationsEigenschaften.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikel artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
		{
			Dictionary<long, Artikel> knownArtikel = supportedLanguages.ToDictionary<Sprache, long, Artikel>(lang => lang.Id, lang => null);

			Artikel result = artikel.CreateArtikel(wawi, unicorn, shop, supportedLanguages, knownArtikel, supportedFeatures, maxPictures);
			artikel.AddMinimumVariationsEigenschaften(unicorn, wawi, shop, result);

			return result;
		}

		/// <summary>
		/// Instance form of CreateMinimumArtikel for this row. AddMinimumParent uses it to seed
		/// knownArtikel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
		{
			return CreateMinimumArtikel(wawi, unicorn, shop, this, supportedLanguages, supportedFeatures, maxPictures);
		}

		/// <summary>
		/// Gives a child article, one with a ParentArtNr, its parent's categories when none of its
		/// own cached categories are enabled; parent articles return unchanged. Enabled categories
		/// are then sorted by their float sort value, highest first, cloned and stored, and the
		/// first becomes MainCategory. Example: enabled categories with sort 2 and 5 give
		/// Categories in the order 5, 2 and a MainCategory with sort 5. With none enabled,
		/// Categories ends up empty and MainCategory null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InheritCategories(DatabaseConnector wawi, UShop shop, Artikel artikel)
		{
			if (string.IsNullOrEmpty(artikel.ParentArtNr))
			{
				return;
			}

			// int.Parse throws for a non-numeric ID. The cached id also supplies the ParentId used
			// by the fallback below.
			ArtikelCache.ArtikelId artikelId = ArtikelCache.LoadArtikelId(wawi, int.Parse(artikel.ID));
			List<(KWarengruppe, float)> warengruppen = ArtikelCache.LoadWarengruppen(wawi, shop, artikelId);
			List<(KWarengruppe, float)> enabledWarengruppen = warengruppen.FindAll(tuple => tuple.Item1.Enabled);
			if (enabledWarengruppen.Count == 0)
			{
				List<(KWarengruppe, float)> parentWarengruppen = ArtikelCache.LoadWarengruppen(wawi, shop, artikelId.ParentId);

				// An empty parent list means the parent's categories are not cached. They are read
				// from tArtikelKategorie, skipping category 0, and mapped per shop through
				// TKategorieMapping. They are then saved to ArtikelCache, so the next child of the
				// same parent is served from the cache.
				if (parentWarengruppen.Count == 0)
				{
					// Daten sind nicht im Cache: manuell laden
					parentWarengruppen = new List<(KWarengruppe, float)>();
					wawi.IterateTable("SELECT DISTINCT kKategorie, fSort FROM dbo.tArtikelKategorie WITH(NOLOCK) WHERE kArtikel = @child AND kKategorie <> 0",
						new
						{
							child = artikelId.ParentId
						}, baseRow =>
						{
							(KWarengruppe warengruppe, float sort) = TKategorieMapping.LoadExchange(wawi, shop, baseRow.GetInt("kKategorie"),
								baseRow.GetFloat("fSort", 0));
							parentWarengruppen.Add((warengruppe, sort));
						});

					ArtikelCache.SaveArtikelWarengruppe(wawi, shop.Id, artikelId.ParentId, parentWarengruppen);
				}
				// Parent categories are appended to the child's own list. Disabled entries of the
				// child stay in the list but are dropped by the Enabled filter below.
				foreach ((KWarengruppe warengruppe, float sort) in parentWarengruppen)
				{
					warengruppen.Add((warengruppe, sort));
				}
			}

			List<KWarengruppe> categories = warengruppen
				.Where(tuple => tuple.Item1.Enabled)
				.OrderByDescending(tuple => tuple.Item2)
				.Select(tuple => tuple.Item1.Clone())
				.ToList();

			artikel.Categories = categories;
			artikel.MainCategory = categories.FirstOrDefault();
		}

		/// <summary>
		/// Static entry that builds the export for a given row with every supported language
		/// starting as null, so CreateArtikel loads all texts itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikel artikel, List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
		{
			Dictionary<long, Artikel> knownArtikel = supportedLanguages.ToDictionary<Sprache, long, Artikel>(lang => lang.Id, lang => null);
			return artikel.CreateArtikel(wawi, unicorn, shop, supportedLanguages, knownArtikel, supportedFeatures, maxPictures);
		}

		/// <summary>
		/// Instance entry that does the same for this row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures)
		{
			return CreateArtikel(wawi, unicorn, shop, supportedLanguages, supportedLanguages.ToDictionary<Sprache, long, Artikel>(lang => lang.Id, lang => null),
				supportedFeatures, maxPictures);
		}

		/// <summary>
		/// Builds the export for this row by filling knownArtikel (language id to Artikel) with
		/// texts from the shared text cache or the database. Each entry then gets categories, basic
		/// filter properties and bill-of-material data, and the first non-null entry is returned.
		/// The local artikel carries only ID, matrix id and mapped values; it becomes the Master of
		/// every language entry and is not itself returned. Any exception is logged through Ausgabe
		/// and turns into a null result, so callers must handle null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel,
			List<Features> supportedFeatures, int maxPictures)
		{
			Artikel artikel = new Artikel();
			try
			{
				// Stores the exchange values on the process-wide CurrentExchangeSettings before
				// any mapping runs. Later code reading those settings therefore sees values taken
				// from whichever tArtikel row the query returns first.
				ExchangeSettings.CurrentExchangeSettings.ExchangeValues = wawi.SelectSingleDto<ExchangeValues>($"SELECT TOP 1 {ExchangeValues.BaseQuery} FROM dbo.tArtikel");
				artikel.ID = ID.ToString();
				artikel.matrixId = kArtikelMatrix;

				// A parent row is its own parent. A child loads its parent row, whose Mod
				// validates the text cache below.
				TArtikel tArtikelVater = ID == VaterArtikel ? this : LoadByPrimaryKey<TArtikel>(wawi, VaterArtikel);

				TArtikel tArtikelKind;
				if (ID == VaterArtikel)
				{
					tArtikelKind = tArtikelVater;
				}
				else
				{
					tArtikelKind = this;
					// For children with the UseNvePreis setting, VKNetto on this row is replaced
					// by the TNetto2 value. That value later feeds the bill-of-material price
					// step.
					if (shop.SettingsValues.UseNvePreis)
					{
						TNetto2 tNetto = TNetto2.Load(wawi, ID);
						VKNetto = tNetto.VKNetto;
					}
				}

				#region MappingHandling
				ShopSettings settings = ShopSettingsCache.LoadShopSettings(unicorn, shop.Id);

				// The order matters. The EAN from GetEan is set first, then both mapping steps
				// run, and an EAN from the second GetEan call (the variation mapping) overrides
				// whatever was set before. A null Option, or one without a value, leaves the EAN
				// untouched.
				Option<string> mappedEan = GetEan(wawi, shop, artikel, settings);
				if (mappedEan?.HasValue == true)
					artikel.EAN = mappedEan.Value;

				TArtikelMapping.LoadMapping(unicorn, shop, artikel, settings);//Ueberschreibt ggf Preisliste
				LoadMapping(wawi, shop, artikel, settings);

				Option<string> mappedAmazonEan = TAmazonVariation.GetEan(wawi, artikel.ArtNr, shop, artikel.EAN, settings);
				if (mappedAmazonEan?.HasValue == true)
				{
					artikel.EAN = mappedAmazonEan.Value;
				}
				#endregion

				// Children read their parent's article number through the unicorn connection. For
				// a parent the value stays null and the article's own number is used instead.
				string parentArtNr = VaterArtikel != ID
					? unicorn.SelectValue<string>($"SELECT TOP 1 cArtNr FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel={VaterArtikel}")
					: null;

				// Immer werden alle Texte geladen, dafür aber nur alle paar Stunden neue geladen
				uint cachedArtikelId = DatabaseIds.ConvertToId("A" + (parentArtNr ?? artikel.ArtNr));
				ArtikelBase artikelCache = DtoCache.Load<ArtikelBase>(() => new ArtikelBase(), cachedArtikelId);
				// The entry counts as current only while its Modified equals the parent row's Mod
				// and its ArtNr equals this export's ArtNr. A changed parent, or a different
				// article number, forces a reload.
				bool cacheValid = artikelCache.Modified == tArtikelVater.Mod && artikelCache.ArtNr == artikel.ArtNr;
				if (!cacheValid)
				{
					// On a cache miss, languages without an entry get a full LoadTexts, and
					// existing entries are refreshed in place with texts and SEO. Children then
					// also merge the parent's texts into the same Texts map, while parents load
					// their special prices instead. LoadTexts may return null, which leaves that
					// language's slot null.
					foreach (var lang in supportedLanguages)
					{
						if (knownArtikel[lang.Id] == null)
						{
							Artikel tempArtikel = LoadTexts(wawi, unicorn, shop, lang, this.ID, new Artikel { Language = lang, ParentArtNr = parentArtNr });
							if (tempArtikel != null) knownArtikel[lang.Id] = tempArtikel;
						}
						else
						{
							TArtikelSprache.TKategorie.LoadArtikelTexte(wawi, lang, knownArtikel[lang.Id], ID);
							TArtikelSprache.TKategorie.LoadSeo(wawi, lang, ID, knownArtikel[lang.Id]);

							if (this.ID != VaterArtikel)
							{
								TArtikelSprache.TKategorie.LoadArtikelTexte(wawi, lang, knownArtikel[lang.Id].Texts,
									VaterArtikel);
							}
							else
							{
								TArtikel.LoadSonderpreise(wawi, shop, lang.Id, ID, knownArtikel[lang.Id]);
							}
						}
					}

					// Refreshes the shared cache entry from this row's ArtikelBase, so the next
					// call with the same parent Mod takes the cached branch.
					ArtikelBase().CopyTo(artikelCache);
				}
				else
				{
					// On a cache hit, per-language entries come from TextCache keyed by language
					// id. Each becomes a new Artikel built by Builder.New, with its Texts rebuilt
					// by Builder.NewMap, before it is stored in knownArtikel. Languages missing
					// from the cache fall back to LoadTexts. Two cached entries with the same
					// language id make ToDictionary throw, and the outer catch turns that into a
					// null result.
					Dictionary<long, Artikel> known = TextCache.GetArtikel(cachedArtikelId, artikel.ArtNr).ToDictionary<Artikel, long, Artikel>(lang => lang.Language.Id, lang => lang);
					foreach (Sprache lang in supportedLanguages)
					{
						if (known.TryGetValue(lang.Id, out Artikel cached))
						{
							Artikel tempArtikel = Builder.New<Artikel>(cached);
							tempArtikel.Texts = Builder.NewMap<string, Artikel.Text>(cached.Texts);
							knownArtikel[lang.Id] = tempArtikel;
						}
						else
						{
							Artikel tempArtikel = LoadTexts(wawi, unicorn, shop, lang, this.ID, new Artikel { Language = lang, ParentArtNr = parentArtNr });

							if (tempArtikel != null)
								knownArtikel[lang.Id] = tempArtikel;
						}
					}
				}

				// Each loaded language entry keeps its current ArtNr as originalArtNr, points
				// Master at the local artikel and records this row's parent id. OfType skips the
				// null slots.
				knownArtikel.Values.OfType<Artikel>().Foreach(itArtikel =>
				{
					itArtikel.originalArtNr = itArtikel.ArtNr;
					itArtikel.Master = artikel;
					itArtikel.Vaterartikel = this.VaterArtikel;
				});

				Dictionary<int, WarengruppenCache.KategorieInfo> categoryCache = null;
				// The array is indexed directly by language id, so its size is the highest id plus
				// one. Languages 1 and 3 give length 4, with slots 0 and 2 left null. An empty
				// knownArtikel makes Max throw, which ends in the catch and a null result.
				List<(KWarengruppe, float)>[] arrWarengruppen = new List<(KWarengruppe, float)>[knownArtikel.Max(last => last.Key) + 1];
				// Cached categories are used only for articles with a ParentArtNr for which
				// TKategorie.LoadAllCategories returns true. Otherwise categoryCache stays null
				// and the category step in the loop below is skipped.
				bool catIsFree = !string.IsNullOrWhiteSpace(artikel.ParentArtNr) && TKategorie.LoadAllCategories(shop.Id, wawi, unicorn, artikel);
				if (catIsFree)
				{
					// The cache key combines the shop id and the hash of "A" plus ParentArtNr with
					// XOR. If the cache is empty or no category has children, categories are read
					// per language from the database with their sort values. Otherwise they are
					// resolved through categoryCache, stored per article in TextCache with sort 0,
					// and reused from there on later calls.
					categoryCache = DtoCache.Load(() => new WarengruppenCache.KategorieInfoCache(), shop.Id ^ ("A" + artikel.ParentArtNr).GetHashCode(), true).Data;
					if (categoryCache.Count == 0 || categoryCache.All(x => x.Value.ChildrenIds.Count == 0))
					{
						knownArtikel.Foreach(pair => arrWarengruppen[pair.Key] = TKategorie.LoadArtikelKategorien(wawi, shop, VaterArtikel, pair.Key));
					}
					else
					{
						uint artikelId = (uint)int.Parse(artikel.ID);
						if (!TextCache.TryLoad(artikelId, out List<Artikel> artikelCategories))
						{
							artikelCategories = new List<Artikel>();
							foreach (var pair in knownArtikel)
							{
								List<KWarengruppe> warengruppen = TKategorie.LoadArtikelKategorien(wawi, categoryCache, pair.Key);
								Artikel knownCategories = new Artikel();
								knownCategories.Categories = warengruppen;
								knownCategories.Language = knownArtikel[pair.Key].Language;

								artikelCategories.Add(knownCategories);
								arrWarengruppen[pair.Key] = warengruppen.Select(category => (category, 0f)).ToList();
							}

							// Saved under the article id together with the parent id, so the next
							// export of the same article skips category resolution.
							TextCache.Save(artikelId, VaterArtikel, 0, artikelCategories);
						}
						else
						{
							foreach (Artikel cachedArtikel in artikelCategories)
							{
								arrWarengruppen[cachedArtikel.Language.Id] = cachedArtikel.Categories.Select(category => (category, 0f)).ToList();
							}
						}
					}
				}

				// Iterates a snapshot of knownArtikel. A return inside the lambda only ends the
				// work for that one language entry.
				knownArtikel.ToListLocked()
				 	.Select(itArtikel => itArtikel.Value)
					.Where(itArtikel => itArtikel != null)
					.Foreach(itArtikel =>
					{
						itArtikel.SupportedFeatures = supportedFeatures;
						AddBasicProperties(wawi, unicorn, shop, itArtikel, supportedLanguages, supportedFeatures, maxPictures, new List<FilterArtikel>());

						if (categoryCache != null)
						{
							// Categories are cleared first and rebuilt by AssignCategory from this
							// language's list, and ApplyNieAnzeigenIn then runs on the result.
							itArtikel.Categories = null;
							itArtikel.MainCategory = null;
							foreach ((KWarengruppe kategorie, float fSort) in arrWarengruppen[itArtikel.Language.Id])
							{
								WarengruppenCache.AssignCategory(wawi, shop, categoryCache, itArtikel, kategorie, fSort);
							}

							WarengruppenCache.ApplyNieAnzeigenIn(wawi, shop, itArtikel);
						}

						// While the SEO data is still valid in DtoCache, the removed-article check
						// is skipped. Otherwise, an ArtNr found through EntfernteArtikelId
						// deactivates the entry and appends the removed row's key to OnlineUntil.
						if (DtoCache.Valid(itArtikel.SeoModified)) return;

						EntfernteArtikelId entfernterArtikelId = new EntfernteArtikelId(wawi, itArtikel.ArtNr);
						if (!entfernterArtikelId.Exists)
							return;

						itArtikel.Active = false;
						itArtikel.OnlineUntil += $" (alter Gesperrt, kWawiId: {entfernterArtikelId.kArtikel})";
					});


				// Handles bill-of-material rows (Stueckliste > 0). Every language entry first gets
				// this row's price, from TNetto2 with the UseNvePreis setting or from VKNetto
				// otherwise. TStueckliste.Load then checks the components and collects any error
				// text.
				if (Stueckliste > 0)
				{
					StringBuilder moeglicheFehler = new StringBuilder();

					if (shop.SettingsValues.UseNvePreis)
					{
						TNetto2 tNetto = TNetto2.Load(wawi, this.ID);
						foreach (Artikel knownArt in knownArtikel.Values)
						{
							knownArt.Price = tNetto.VKNetto;
						}
					}
					else
					{
						foreach (Artikel knownArt in knownArtikel.Values)
						{
							knownArt.Price = this.VKNetto;
						}
					}

					(TStuecklistenKomponente[] listKomponenten, decimal fVKNetto, bool skipStklVersand) = TStueckliste.Load(wawi, knownArtikel, this.ID, moeglicheFehler);
					foreach (Artikel knownArt in knownArtikel.Values)
					{
						knownArt.Shipping.Dont = skipStklVersand;
					}

					// Any collected error deactivates every language entry. When BedingteAusgabe
					// allows the tArtikel category, a notice is also published whose text starts
					// with the article number, and an error mentioning differing article numbers
					// gets an extra hint appended. Without errors the components are attached to
					// every entry, with Anzahl converted to a float factor.
					if (!string.IsNullOrWhiteSpace(moeglicheFehler.ToString()))
					{
						if (moeglicheFehler.ToString().IndexOf("Artikelnummer unterschiedlich", StringComparison.Ordinal) > -1)
						{
							moeglicheFehler.Append(
								"Die Artikelnummer muss bei der Artikelstückliste und dem Artikel gleich sein!");
						}

						moeglicheFehler.Insert(0, $"ArtNr: {artikel.ArtNr}; Fehlerhafte Stückliste!");
						if (BedingteAusgabe.Single.Include("tArtikel"))
							new Ausgabe("Fehlerhafter Artikel", moeglicheFehler.ToString(), "tArtikel",
								MessageType.Notice);

						knownArtikel.Values.Foreach(art => art.Active = false);
					}
					else if (listKomponenten != null)
					{
						foreach (Artikel knownArt in knownArtikel.Values)
						{
							knownArt.Components.AddRange(listKomponenten.Select(x => new Artikel.Component()
							{
								PartID = x.ID,
								Factor = (float)x.Anzahl,
							}));
						}
					}
				}

				// Returns the first non-null language entry in dictionary enumeration order, or
				// null when no language loaded.
				AuditLog.ExportArticle(artikel.ArtNr, artikel.ID);
				return knownArtikel.Values.OfType<Artikel>().FirstOrDefault();
			}
			catch (Exception e)
			{
				new Ausgabe("XML-Export Artikel", e.ToString(), MessageType.Notice);
				return null;
			}
		}

		/// <summary>
		/// Refreshes an incoming Artikel within transaction scopes on both wawi and unicorn. When
		/// artikel has a Master, every language starts mapped to artikel itself. Without a Master
		/// all languages start as null, which lets AddMinimumParent build a fresh parent. isVako
		/// comes from artikel.IsVako, and the last flag is its negation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, List<Sprache> supportedLanguages,
			Artikel artikel, List<Features> supportedFeatures, int maxPictures)
		{
			using (wawi.BeginTransaction())
			using (unicorn.BeginTransaction())
			{
				Dictionary<long, Artikel> knownArtikel = supportedLanguages.ToDictionary<Sprache, long, Artikel>(lang => lang.Id, lang => artikel.Master == null ? null : artikel);
				UpdateArtikel(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, supportedFeatures, maxPictures, artikel.IsVako, !artikel.IsVako);
			}
		}

		/// <summary>
		/// Drives the refresh. It seeds knownArtikel with a minimal parent and its variation
		/// combinations, and returns early for an Artikel without Master after loading its
		/// combination details. Otherwise it applies the mappings, loads texts for one chosen
		/// language into kindArtikel, and sends that article and every variation combination
		/// through UpdateChild. It then fills filter extras, links and cross references, and for
		/// parent rows also adds variation combinations, configurator choices and a special price;
		/// at the end an article number on the removed list blocks the export.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel,
			Artikel artikel, List<Features> supportedFeatures, int maxPictures,
			bool isVako, bool isParent)
		{
			// A filter with a language list narrows supportedLanguages for the rest of the call,
			// including AddMinimumParent and every UpdateChild.
			if (artikel.Filter?.Langs != null)
			{
				supportedLanguages =
					supportedLanguages.Where(filterLang => artikel.Filter.Langs.Contains(filterLang.Id)).ToList(); //Sonst kriegen wir Deadlocks
			}

			// Exchange values are taken from the row with the Artikel's matrix id and stored
			// process-wide before the mappings run.
			ExchangeSettings.CurrentExchangeSettings.ExchangeValues = wawi.SelectSingleDto<ExchangeValues>($"SELECT {ExchangeValues.BaseQuery} FROM dbo.tArtikel WHERE kArtikel = {artikel.matrixId}");

			ShopSettings shopSettings = ShopSettingsCache.LoadShopSettings(unicorn, shop.Id);

			// AddMinimumParent does nothing when any language already has an entry, so it only
			// acts when artikel had no Master. AddMinimumChildren always runs.
			AddMinimumParent(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, supportedFeatures, maxPictures);
			AddMinimumChildren(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, supportedFeatures, shopSettings);

			// An Artikel without a Master only receives its variation combination details and
			// skips every step below.
			if (artikel.Master == null)
			{
				LoadVakoDetails(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, supportedFeatures, shopSettings, maxPictures);
				return;
			}

			TArtikelMapping.LoadMapping(unicorn, shop, artikel, shopSettings); //Ueberschreibt ggf Preisliste
			LoadMapping(wawi, shop, artikel, shopSettings); //Ueberschreibt ggf Preisliste
			Artikel.Number kindArtNr = artikel.Number;

			// For a variation combination the child number is rebuilt. RealValue is this row's
			// ArtNr and ParentValue is the incoming external value. ExternalValue is this ArtNr
			// only when KeepMasterArticleOnVakoUpdate is set, and the master's external number
			// otherwise.
			if (isVako)
			{
				kindArtNr = new Artikel.Number
				{
					RealValue = this.ArtNr,
					ExternalValue = shopSettings.KeepMasterArticleOnVakoUpdate ? this.ArtNr : artikel.Master.Number.ExternalValue,
					ParentValue = artikel.Number.ExternalValue
				};
			}

			// Picks the language matching MasterLang, or any first language when MasterLang is
			// null, and falls back to the first language when nothing matches. An empty language
			// list yields null.
			Sprache kindLang = supportedLanguages.FirstOrDefault(lang =>
				(artikel.MasterLang == null || lang.Id == artikel.MasterLang.Id))
				?? supportedLanguages.FirstOrDefault();
			// A variation combination loads its texts on top of the master; any other article
			// loads them on top of itself.
			Artikel kindArtikel = LoadTexts(wawi, unicorn, shop, kindLang, ID, isVako ? artikel.Master : artikel, kindArtNr);

			TArtikelSprache.TKategorie.LoadArtikelTexte(wawi, kindLang, kindArtikel, ID);
			TArtikelSprache.TKategorie.LoadSeo(wawi, kindLang, ID, kindArtikel);

			// For a combination only kindArtikel's ArtNr is replaced. Otherwise artikel takes the
			// rebuilt number. Unless the master is kindArtikel itself, the master's Texts are also
			// replaced by a map built from kindArtikel's texts.
			if (isVako)
				kindArtikel.ArtNr = this.ArtNr;
			else
			{
				artikel.Number = kindArtNr;
				if (artikel.Master != kindArtikel)
				{ //Ansonsten bekommt er seinen eigenen Vater wieder ueber gelegt
					artikel.Master.Texts = Builder.NewMap<string, Artikel.Text>(kindArtikel.Texts);
				}
			}

			// MasterLang is cleared after its single use in choosing kindLang.
			artikel.MasterLang = null;

			// When the chosen language already has an entry, every entry gets kindArtikel as its
			// Master and the slot for that language is taken by artikel.
			if (knownArtikel[kindArtikel.Language.Id] != null)
			{
				knownArtikel.Values.OfType<Artikel>()
					.Foreach(itArtikel => itArtikel.Master = kindArtikel);
				knownArtikel[kindArtikel.Language.Id] = artikel;
			}

			LoadSonderpreise(wawi, shop, kindArtikel.Language.Id, ID, kindArtikel);
			// The article is first updated as a plain child. LoadVakos then calls UpdateChild with
			// artikel once per variation combination row, and each of those calls rewrites
			// artikel's Number, Language and MasterLang.
			UpdateChild(wawi, unicorn, shop, supportedLanguages, knownArtikel, kindArtikel, null, supportedFeatures, shopSettings, maxPictures);
			LoadVakos(wawi, unicorn, shop, kindArtikel, vako => UpdateChild(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, vako, supportedFeatures, shopSettings, maxPictures), supportedFeatures, shopSettings);

			// kindArtikel's serialized string is parsed as a JSON object of string pairs. Only
			// keys that also appear in the filter's PropertiesDict are kept and stored as
			// PropertiesExtra; without a filter nothing is stored.
			var values = TinyJson.JSONReader.FromJson<Dictionary<string, string>>(kindArtikel.GetString(supportedFeatures, unicorn, shopSettings, this));
			var filteredValues = values.Where(pair => artikel.Filter?.PropertiesDict.ContainsKey(pair.Key) == true).ToDictionary(pair => pair.Key, pair => pair.Value);

			if (artikel.Filter != null)
				artikel.Filter.PropertiesExtra = filteredValues;

			// A reference to the master number is added only when that number differs from both
			// the plain child number and the child number prefixed with TArtikelMapping.DataSource
			// and a colon. For child number "A1", a master number of "A1" or the prefixed "A1"
			// adds nothing, while "B7" adds a reference.
			string kindKey = $"{TArtikelMapping.DataSource}:{kindArtikel.Number.RealValue}";
			if (artikel.Master.Number.RealValue != kindKey && artikel.Master.Number.RealValue != kindArtikel.Number.RealValue)
				kindArtikel.AddToXMLReferences(artikel.Master.Number.RealValue, unicorn);

			AddLinks(wawi, artikel, shopSettings);
			AddQuerverweise(wawi, unicorn, shop, supportedLanguages, artikel, knownArtikel);
			AuditLog.ExportArticle(artikel.Number.RealValue, artikel.Number.ExternalValue);

			// Runs for parent rows only. Variation combinations are exported and added as
			// Children, SupportedLanguages is set for the XML step, and then configurator ids are
			// gathered. defKonfigArt holds the parent's own configurator id or 0, and defKonfigVar
			// sums the ids of all variation articles that load with a Category.
			if (ID == VaterArtikel)
			{
				AddVakos(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, supportedFeatures, maxPictures,
					shopSettings);
				artikel.SupportedLanguages = supportedLanguages; // Im XML schreiben benötigt
				AddMinimumVakos(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, supportedFeatures,
					shopSettings);

				int defKonfigArt = TKonfigartikelPosition.GetKonfigArtId(wawi, shop, artikel, self: true) ?? 0;
				int defKonfigVar = 0;

				// Each variation combination row is loaded with kindLang texts and its parent's
				// ArtNr. Rows whose texts are missing, or that have no Category, are left out of
				// Variations and out of the defKonfigVar sum.
				TVariationsKombi.SingleDataSmart(wawi, artikel.ID, 0, null, variation =>
				{
					TArtikel name = LoadByUID<TArtikel>(wawi, Write.Format("kArtikel = {0}", variation.VaterArtikel));
					Artikel varArtikel = LoadTexts(wawi, unicorn, shop, kindLang, variation.ID, null, artikel.Number, name.ArtNr, variation.Reihenfolge);
					if (varArtikel == null || varArtikel.Category == null) return;

					artikel.Variations.Add(varArtikel);
					defKonfigVar += TKonfigartikelPosition.GetKonfigArtId(wawi, shop, varArtikel, self: true) ?? 0;
				});

				// When kindArtikel has no properties, they are loaded from a PropertyCache keyed
				// by shop id, kindArtikel's external number and the first language id. Each
				// variation without properties then gets kindArtikel's list, and every variation
				// takes kindArtikel's Title.
				for (int i = 0; i < artikel.Variations.Count; i++)
				{
					var variation = artikel.Variations[i];
					var id = kindArtikel.Number.ExternalValue;

					if (kindArtikel.Properties is null || kindArtikel.Properties.Count == 0)
					{
						kindArtikel.Properties = DtoCache.Load(() => new PropertyCache(), DatabaseIds.ConvertToId($"B{shop.Id}:{id}:{supportedLanguages[0].Id}")).Properties;
                    }

					if (variation.Properties is null || variation.Properties.Count == 0)
					{
						variation.Properties = kindArtikel.Properties;
					}

					variation.Title = kindArtikel.Title;
				}

				// With a configurator id, every variation is replaced by the result of
				// AssignPossibilities, and the two counters decide the selected variation.
				// defKonfigArt 4 with defKonfigVar 0 calls SetPossibility on the parent.
				// defKonfigArt 0 with defKonfigVar 7 picks the first variation that has
				// possibilities. With both non-zero it picks the first variation with
				// possibilities whose net prices sum to 0. First throws when no variation
				// qualifies, and when nothing was selected the first variation, or null, is used.
				int? konfigArtId = TKonfigartikelPosition.GetKonfigArtId(wawi, shop, artikel, self: true);
				if (konfigArtId != null)
				{
					for (int i = 0; i < artikel.Variations.Count; i++)
					{
						var variation = artikel.Variations[i];

						artikel.Variations[i] = TKonfigartikelPosition.AssignPossibilities(artikel, variation, unicorn,
							wawi, shop, shopSettings, supportedFeatures, kindArtikel);
					}

					if (defKonfigVar == 0 && defKonfigArt != 0)
						TKonfigartikelPosition.SetPossibility(artikel, kindArtikel, unicorn, wawi, shop, shopSettings,
							supportedFeatures);
					else if (defKonfigArt == 0 && defKonfigVar > 0)
						artikel.SelectedVariation =
							artikel.Variations.First(itVariation => itVariation.Possibilities.Count > 0);
					else if (defKonfigVar > 0)
						artikel.SelectedVariation = artikel.Variations.First(itVariation =>
							itVariation.Possibilities.Count > 0 &&
							itVariation.Possibilities.Sum(pos => (pos.Preis?.Netto).GetValueOrDefault(0)) == 0);

					if (artikel.SelectedVariation == null)
						artikel.SelectedVariation = artikel.Variations.FirstOrDefault();
				}

				// A parent without variations takes its special price from TArtikelSonderpreis
				// when one is found for the shop.
				if (!artikel.Variations.Any() && TArtikelSonderpreis.LadeSonderpreis(wawi, shop.Id, this.ID, out decimal sonderpreis))
				{
					artikel.Preis = sonderpreis;
				}
				
			}

			// The child article gets artikel's parent id. An ArtNr found through
			// EntfernteArtikelId then deactivates artikel with a fixed OnlineUntil text; otherwise
			// the method ends here.
			kindArtikel.Vaterartikel = artikel.Vaterartikel;

			if (!new EntfernteArtikelId(wawi, kindArtikel.ArtNr).Exists)
				return;

			artikel.Active = false;
			artikel.OnlineUntil = "Gesperrt im Artikelstamm";
		}

		/// <summary>
		/// Seeds knownArtikel with one minimal export, but only when every supported language is
		/// still null. Without a ParentValue the incoming row is used. With one, the child's parent
		/// row is loaded, and the export takes the child's ID and Number, adding its own number as
		/// an XML reference unless it equals the child number, plain or DataSource-prefixed. The
		/// same Artikel instance is stored for every language, so a change made through one
		/// language is seen by all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMinimumParent(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel, List<Features> supportedFeatures, int maxPictures)
		{
			if (supportedLanguages.Any(lang => knownArtikel[lang.Id] != null))
				return;

			int wawiId;
			TArtikel tArtikel;
			if (artikel.Number.ParentValue == null)
			{
				wawiId = int.Parse(artikel.ID);
				tArtikel = LoadByPrimaryKey<TArtikel>(wawi, wawiId);
			}
			else
			{
				TArtikel kind = LoadByPrimaryKey<TArtikel>(wawi, int.Parse(artikel.ID));
				wawiId = kind.VaterArtikel;
				tArtikel = LoadByPrimaryKey<TArtikel>(wawi, wawiId);
				// The loaded parent gets the child's VaterArtikel, which is its own key.
				// CreateArtikel therefore treats it as a parent, with ID equal to VaterArtikel.
				tArtikel.VaterArtikel = kind.VaterArtikel;
			}

			Artikel artWawi = tArtikel.CreateMinimumArtikel(wawi, unicorn, shop, supportedLanguages, supportedFeatures,
				maxPictures);
			if (artikel.Number.ParentValue != null)
			{
				artWawi.ID = artikel.ID;

				string kindKey = $"{TArtikelMapping.DataSource}:{artikel.Number.RealValue}";
				if (artWawi.Number.RealValue != kindKey && artWawi.Number.RealValue != artikel.Number.RealValue)
					artWawi.AddToXMLReferences(artWawi.Number.RealValue, unicorn);
				artWawi.Number = artikel.Number;
			}

			foreach (Sprache sprache in supportedLanguages)
			{
				knownArtikel[sprache.Id] = artWawi;
			}
		}

		/// <summary>
		/// Adds the variation combinations of artikel to knownArtikel between BeginGlobalGroupPrice
		/// and EndGlobalGroupPrice, which share the returned Kunde. AddVariationsEigenschaften
		/// appends a VakoArtikel to artikel.Variations for each combination row, while
		/// GenerateMinimumVakosFromVariation builds a separate list. Customer prices are loaded
		/// only for the vakos that AddVako reports as added through its callback.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMinimumChildren(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			List<Features> supportedFeatures, ShopSettings shopSettings)
		{
			Kunde kunde = KundenartikelPreisMapping.BeginGlobalGroupPrice(shopSettings, unicorn, artikel);

			AddVariationsEigenschaften(unicorn, wawi, shop, artikel, supportedFeatures);
			List<VakoArtikel> vakos = GenerateMinimumVakosFromVariation(wawi, unicorn, shop, artikel, null);

			foreach (VakoArtikel vako in vakos)
			{
				bool wasAdded = false;
				AddVako(shop.Id, unicorn, supportedLanguages, knownArtikel, artikel, vako, arg => arg.Language.Id, arg => wasAdded = true);

				if (wasAdded)
				{
					KundenartikelPreisMapping.Load(wawi, unicorn, shop, artikel, kunde);
				}
			}

			KundenartikelPreisMapping.EndGlobalGroupPrice(kunde);
		}

		/// <summary>
		/// Acts only when the NewVakoArticleKey feature flag is set. Each variation of artikel is
		/// passed to AddVako, keyed by language id. For each one exported, an inactive combination
		/// is exported as inactive with an OnlineUntil text naming the parent ArtNr and the value
		/// combination, and customer prices are loaded inside the group price bracket.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadVakoDetails(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			List<Features> supportedFeatures, ShopSettings shopSettings, int maxPictures)
		{
			if (TinyFeatureFlag.IsSet(ExchangeFlags.NewVakoArticleKey))
			{
				Kunde kunde = KundenartikelPreisMapping.BeginGlobalGroupPrice(shopSettings, unicorn, artikel);

				artikel.Variations.ForEach(vako =>
					AddVako(shop.Id, unicorn, supportedLanguages, knownArtikel, artikel, vako,
						arg => arg.Language.Id, vakoExport =>
						{
							if (!vako.Active)
							{
								vakoExport.Active = false;
								vakoExport.OnlineUntil =
									$"Variationskombi von {artikel.ArtNr}, Eigenschaftswertkombination: {vako.ShortVariationValueCombiText()}";
							}

							KundenartikelPreisMapping.Load(wawi, unicorn, shop, artikel, kunde);
						}));

				KundenartikelPreisMapping.EndGlobalGroupPrice(kunde);
			}
		}

		/// <summary>
		/// Builds one VakoArtikel per variation combination row of artikel and hands each one to
		/// onVako after filling numbers, variation values, extra texts and the Deactivate flag. A
		/// combination without its own article number uses the parent's. With parent ArtNr "A100"
		/// and an empty combination number, RealValue and ExternalValue are both "A100".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadVakos(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel, Action<VakoArtikel> onVako, List<Features> supportedFeatures, ShopSettings shopSettings)
		{
			TVariationsKombi.SingleDataSmart(wawi, artikel.ID, 0, null, variation =>
			{
				VakoArtikel vakoArtikel = new VakoArtikel();
				vakoArtikel.matrixId = variation.ID;
				vakoArtikel.ParentArtNr = artikel.ArtNr;
				vakoArtikel.Number.ParentValue = artikel.Number.ExternalValue;

				string artNr = variation.GetArtNr(wawi);
				vakoArtikel.Number.RealValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;
				vakoArtikel.Number.ExternalValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;

				var supportedLanguages = shopSettings.SupportedLanguages;
				List<EigenschaftKombiWert> values = (List<EigenschaftKombiWert>)TArtikelSprache.TKategorie.LoadVariation(wawi, unicorn, shop, variation.ID, supportedLanguages, vakoArtikel.Language.Id, shopSettings, vakoArtikel);
				// Applies with more than one supported language and an ArtNr that does not start
				// with "STK_". The first order found containing the combination sets the vako's
				// language, and the order's shipping country replaces shopSettings before
				// LoadMapping and the title lookup. shopSettings is the captured method parameter,
				// so the replacement also holds for every later combination in this loop.
				if (supportedLanguages.Length > 1 && !vakoArtikel.ArtNr.StartsWith("STK_"))
				{
					TBestellung order = new TBestellung();
					int? kBestellung = wawi.SelectValue<int?>($"SELECT TOP 1 [O].kBestellung FROM dbo.tVariationsKombiArtikel AS A WITH (NOLOCK) INNER JOIN dbo.tBestellpos AS P WITH (NOLOCK) ON P.kArtikel = A.kArtikel INNER JOIN dbo.tBestellung AS [O] WITH (NOLOCK) ON [O].kBestellung = P.kBestellung WHERE A.kArtikel = {int.Parse(vakoArtikel.ID)}");

					if (kBestellung != null)
					{
						order.LoadBy(wawi, kBestellung.Value);
						vakoArtikel.Language.Id = order.Language.Id;
						shopSettings = TLand.LoadBy<TLand, TShopLand>(wawi, shopSettings.CountryTableQuery, order.ShippingCountry, null, Write.Format("A.cISO = '{0}'", wawi.Escape(order.ShippingCountry.Iso)));
						LoadMapping(wawi, shop, vakoArtikel, shopSettings);
						vakoArtikel.Title = variation.GetName(wawi, vakoArtikel.Language.Id);
					}
				}

				// WawiId is the combination's parent key. ExtraText pairs each variation value
				// name with its additional text in the vako's language.
				vakoArtikel.WawiId = variation.VaterArtikel;
				vakoArtikel.Kind.ExtraText = values.Select(value => new Company.KeyValue { Key = value.Name, Value = variation.GetZusatztext(wawi, vakoArtikel.Language.Id, value.ModulId) }).ToList();

				// The literal article number "STK_PFAND" marks the vako as Deactivate.
				if (vakoArtikel.ArtNr == "STK_PFAND")
					vakoArtikel.Deactivate = true;

				List<Eigenschaftswert> val = values.Select(value => Builder.New<TEigenschaftWert>(value.Value).Load(wawi, shop, vakoArtikel.Language.Id, shopSettings)).ToList();
				onVako(vakoArtikel);
			});
		}

		/// <summary>
		/// Sets availability and the active state on artikel.Filter from this row's stock fields.
		/// It does nothing for a null artikel, a missing filter, an empty ArtNr on this row or a
		/// missing language. filterArtikelList lets children of one parent share a single
		/// availability; the callers in this class pass a new empty list each time. With isVako,
		/// both the filter's flag and this row's Aktiv are overwritten based on the EAN change
		/// time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddBasicProperties(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel,
			List<Sprache> supportedLanguages, List<Features> supportedFeatures, int maxPictures,
			List<FilterArtikel> filterArtikelList, bool isVako = false)
		{
			if (artikel == null)
				return;

			FilterArtikel filter = artikel.Filter;
			if (filter == null || string.IsNullOrEmpty(this.ArtNr) || artikel.Language == null)
				return;
			
			FilterArtikel similarArticle;

			// A child first reuses the availability of a list entry with the same parent number.
			// Failing that, the parent number is read from DtoCache under the parent id plus
			// "_ArtNr", and when found, a new entry is computed from this row's stock values. The
			// availability is copied to the filter only when an entry for that cached parent
			// number already existed; otherwise the new entry is just appended to the list.
			if (!string.IsNullOrEmpty(artikel.ParentArtNr))
			{
				similarArticle = filterArtikelList.FirstOrDefault(filterArtikel => filterArtikel.Parent != null && filterArtikel.Parent == artikel.ParentArtNr);
				if (similarArticle != null)
				{
					filter.Availability = similarArticle.Availability;
					return;
				}
				string parentArtNr = DtoCache.Load(() => new StringPair(), this.VaterArtikel + "_ArtNr", true).Second;
				if (!string.IsNullOrEmpty(parentArtNr))
				{

					FilterArtikel immutableChild = filterArtikelList.FirstOrDefault(child => child.Parent != null && child.Parent == parentArtNr);
					similarArticle = new FilterArtikel
					{
						Parent = parentArtNr,
						Active = this.Aktiv,
						Availability = AvailabilityMapping.ParseAvailability(wawi, AvailabilityMapping.LoadNew(wawi, this.ArtNr), this.LagerArtikel, this.Lagerbestand, this.Midestbestand, this.LagerKleinerNull, this.VPEWert, this.Teilbar, this.LieferStatus),
						ChildAmount = 1,
						Menge = this.Lagerbestand,
						Properties = immutableChild?.Properties ?? filter.PropertiesDict
					};

					if (immutableChild == null)
						filterArtikelList.Add(similarArticle);
					else
						filter.Availability = similarArticle.Availability;
				}
			}
			else
			{
				// A parent computes its availability directly from its own stock values and copies
				// Aktiv into the filter.
				var availability = AvailabilityMapping.ParseAvailability(wawi, AvailabilityMapping.LoadNew(wawi, ArtNr),
					LagerArtikel, Lagerbestand, Midestbestand, LagerKleinerNull, VPEWert, Teilbar, LieferStatus);
				filter.Availability = availability;
				filter.Active = Aktiv;
			}

			var changes = new TArtikelAenderungen(unicorn, artikel, wawi, uPlugin.Intern?.SEOTitle(artikel.ArtNr, artikel.Manufacturer, artikel.Category, artikel.Title));
			// A combination stays active when no EAN change is recorded, or for 15 seconds after
			// one. A change at 10:00:00 keeps it active before 10:00:15 and inactive from then on.
			if (isVako)
				filter.Active = Aktiv = !changes.EANChange.HasValue || DateTime.Now < changes.EANChange?.AddSeconds(15);
		}

		/// <summary>
		/// Builds per-language URLs and SEO entries for child articles. It returns without changes
		/// when artikel has no ParentArtNr or _cacheSeoForVariation is false. With an empty ArtNr
		/// on this row, or with any restricted-character mode other than Deactivated, each language
		/// only gets a fresh ArticleSeo and no URL.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddLinks(DatabaseConnector wawi, Artikel artikel, ShopSettings shopSettings)
		{
			if (artikel.ParentArtNr == null || !_cacheSeoForVariation)
			{
				return;
			}

			if (string.IsNullOrEmpty(ArtNr))
			{
				foreach (LanguageArticle language in artikel.Languages.Values)
				{
					language.SEO = new ArticleSeo(language.Name, artikel, null);
				}
				return;
			}

			string artNr = ArtNr;
			if (shopSettings.ApplyRestictedArticleCharactersOn != RestrictedCharacterMode.Deactivated)
			{
				if (string.IsNullOrEmpty(artikel.ParentArtNr) is false)
				{
					artNr = artikel.ParentArtNr;
				}
				foreach (LanguageArticle language in artikel.Languages.Values)
				{
					language.SEO = new ArticleSeo(language.Name, artikel, null);
				}
				return;
			}

			// With CreateLinks, the title extension is cut at a word boundary to
			// MaximumTitleExtLength, and the title comes from the existing SEO title or the
			// language name. The encoding defaults to "UTF-8". RenderLink writes the URL through
			// its ref argument, and ".html" is appended. The SEO entry is rebuilt for every
			// language either way.
			foreach (LanguageArticle language in artikel.Languages.Values)
			{
				string link = language.Link;
				string reqvariations = string.Empty;
				if (shopSettings.CreateLinks)
				{
					if (!string.IsNullOrEmpty(artikel.Titleext))
					{
						reqvariations = artikel.Titleext;
					}
					if (reqvariations != string.Empty)
					{
						reqvariations = TUtils.TruncateAtWord(reqvariations, TArtikelSprache.MaximumTitleExtLength, true);
					}
					string seoTitle = language.SEO?.Title ?? language.Name;
					string encoding = string.IsNullOrEmpty(shopSettings.LinkEncoding) ? "UTF-8" : shopSettings.LinkEncoding;

					// Space left for the link after the article number: 225 characters when this
					// row has a positive VaterArtikel, 230 otherwise. ArtNr "AB-1000" (7
					// characters) on a row with a parent gives 218.
					int maxLength = (this.VaterArtikel > 0 ? 225 : 230) - artNr.Length;
					link = TArtikelSprache.RenderLink(seoTitle, reqvariations, artNr, language.Language.Id, _cacheSeoForVariation, ref language.URL,
						shopSettings.LinkVatikelSeparator, shopSettings.SEOPatternForGeneratingLinksWithVariation, encoding, maxLength);
					language.URL = Write.Format("{0}.html", language.URL);
				}
				language.SEO = new ArticleSeo(language.Name, artikel, null);
			}
		}

		/// <summary>
		/// Fills components, cross references, related articles and downloads for artikel and every
		/// entry of knownArtikel. A parent row starts artikel with empty lists. A child row starts
		/// with empty lists only when the IgnoreChildLinks flag is set. It receives the parent's
		/// bill-of-material components when the parent's Stueckliste equals this ID; otherwise,
		/// without the flag, it shares artikel's component list. Afterwards every entry gets this
		/// row's own components appended, and the loaders for cross references, related articles
		/// and downloads merge their results.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddQuerverweise(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Artikel artikel, Dictionary<long, Artikel> knownArtikel)
		{
			if (VaterArtikel == int.Parse(artikel.ID)) // IstVater
			{
				artikel.Components = new List<Artikel.Component>();
				artikel.AlsoBought = new List<Artikel.Component>();
				artikel.ListReferences = new List<Artikel.ProductLink>();
				artikel.Downloads = new List<Artikel.Download>();
			}
			else
			{
				// The parent is loaded by artikel.Vaterartikel, not by this row's VaterArtikel.
				TArtikel vaterArtikel = LoadByPrimaryKey<TArtikel>(wawi, artikel.Vaterartikel);
				int vaterId = vaterArtikel.ID;

				bool ignore = TinyFeatureFlag.IsSet(ExchangeFlags.IgnoreChildLinks);
				if (ignore)
				{
					artikel.Components = new List<Artikel.Component>();
					artikel.AlsoBought = new List<Artikel.Component>();
					artikel.ListReferences = new List<Artikel.ProductLink>();
					artikel.Downloads = new List<Artikel.Download>();
				}
				if (vaterArtikel.Stueckliste == this.ID)
				{
					foreach (Artikel knownArt in knownArtikel.Values)
					{
						List<Artikel.Component> artComponents = knownArt.Components;
						artComponents.AddRange(TStueckliste.GetArticle(wawi, Stuecklistenposition.Component, vaterId, supportedLanguages, shop.Id, knownArt.Title));
						knownArt.Components = artComponents;
					}
				}
				else if (!ignore)
				{
					// Every entry is given the same list instance as artikel.Components. The
					// concatenation below then replaces it with a new list per entry.
					foreach (Artikel knownArt in knownArtikel.Values)
					{
						knownArt.Components = artikel.Components;
					}
				}
			}

			foreach (Artikel knownArt in knownArtikel.Values)
			{
				List<Artikel.Component> knownArtComponents = null;
				// The component query runs on its own connection through
				// OpenConnections.FromConnection. A null result counts as no components.
				OpenConnections.FromConnection(wawi, con => knownArtComponents = TStueckliste.GetArticle(con, Stuecklistenposition.Component, ID, supportedLanguages, shop.Id, knownArt.Title));
				knownArt.Components = knownArt.Components.Concat(knownArtComponents ?? new List<Artikel.Component>()).ToList();
			}

			TArtikelSprache.TKategorie.LoadQuerverweise(this, supportedLanguages, knownArtikel, wawi).Merge();
			TArtikelSprache.TKategorie.LoadVerwandteArtikel(this, supportedLanguages, knownArtikel, wawi).Merge();
			TArtikelSprache.TKategorie.LoadDownloads(wawi, supportedLanguages, knownArtikel).Merge();
		}

		/// <summary>
		/// Merges one language's export into knownArtikel and applies it to artikel. With a vako,
		/// artikel takes the combination's number, matrix id and language, and the entry for that
		/// language is built from artikel and the vako with a fresh filter and an optional
		/// production status. Without one, the entry is loaded for artikel's language, and unless
		/// links are made only for the master, its parent link, texts and categories are copied
		/// back to artikel. Both paths then apply basic properties, filter characteristics,
		/// customer specials and the final Number. A null text load ends the call early.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateChild(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			VakoArtikel vako, List<Features> supportedFeatures, ShopSettings shopSettings, int maxPictures)
		{
			bool isVako = vako != null;
			if (isVako)
			{
				artikel.Number = vako.Number;
				artikel.MatrixId = vako.matrixId;
				artikel.MasterLang = artikel.Language; //Notwendig, um die Texte des Vaters zu finden
				artikel.Language = vako.Language;

				artikel.matrixId = vako.matrixId;
			}

			Artikel variationArticle = null;
			// usedLang is MasterLang for a plain child and the vako's language for a combination.
			// Its eArtCode filters the characteristic query below.
			Sprache usedLang = artikel.MasterLang; //Aktuell zu benutzende (Bsw. nicht der Vater des Moeglicherweise Master ist)
			if (isVako)
			{
				usedLang = artikel.Language;
				knownArtikel.TryGetValue(artikel.Language.Id, out variationArticle);
				if (variationArticle == null)
				{
					// Texts come from this row, unless its VaterArtikel is -1, in which case the
					// row with key artikel.WawiId is loaded.
					TArtikel vater = this;
					if (this.VaterArtikel == -1)
					{
						vater = LoadByPrimaryKey<TArtikel>(wawi, artikel.WawiId);
					}

					string parentArtNr = artikel.Vaterartikel != ID
						? unicorn.SelectValue<string>($"SELECT TOP 1 cArtNr FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel={VaterArtikel}")
						: null;

					variationArticle = LoadTexts(
						wawi,
						unicorn,
						shop,
						artikel.Language,
						vater.ID,
						new Artikel { Language = artikel.Language, ParentArtNr = parentArtNr });
				}

				if (variationArticle == null) return;
				knownArtikel[artikel.Language.Id] = variationArticle;
				variationArticle.Number = vako.Number;
				variationArticle.matrixId = vako.matrixId;
				// The field copies run in a fixed order: artikel's fields, its database fields and
				// a clone of the vako's Kind first, and the vako's own fields last. Texts becomes
				// a new dictionary copied from artikel, and the filter starts empty.
				variationArticle.AddFieldOfOtherObjects(artikel);
				variationArticle.CopyDatabaseFields(artikel);
				variationArticle.Kind = vako.Kind.Clone();
				variationArticle.SupportedLanguages = supportedLanguages;
				variationArticle.Language = knownArtikel[artikel.Language.Id].Language;
				variationArticle.Vaterartikel = artikel.Vaterartikel;
				variationArticle.SupportedFeatures = supportedFeatures;
				variationArticle.AddFieldOfOtherObjects(vako);
				variationArticle.Texts = new Dictionary<string, Artikel.Text>(artikel.Texts);
				variationArticle.Filter = new FilterArtikel();

				// Runs only when the MDV_PROJECT_CONTEXT2PROD table exists and the
				// MdvVariationActivityKey flag is set. The row for this entry's ID supplies
				// modification and finish dates; with no row, FinishedAt is DateTime.MaxValue. The
				// entry is active while FinishedAt lies in the future, Activated is cleared, and
				// OnlineUntil gets a text with both dates.
				if (wawi.TableExists("MDV_PROJECT_CONTEXT2PROD") &&
					TinyFeatureFlag.IsSet(ExchangeFlags.MdvVariationActivityKey))
				{
					TVarKombiWaste waste = wawi.SelectDto<TVarKombiWaste>(
								$"SELECT [GEAENDERT_AM] AS LastModified, [TATSAECHLICH_AM] AS FinishedAt FROM dbo.mdv_project_context2prod WITH (NOLOCK) WHERE [KEY] = '{wawi.Escape(variationArticle.ID)}' AND DESCRIPTION = 'VariationsKombiArtikel'")
							.FirstOrDefault() ?? new TVarKombiWaste { FinishedAt = DateTime.MaxValue };

					bool isActive = waste.FinishedAt > DateTime.Now;
					variationArticle.Active = isActive;
					variationArticle.Inactive = !isActive;
					variationArticle.Filter.Active = isActive;
					variationArticle.Activated = false;

					variationArticle.OnlineUntil = isActive
					? $"Die Variationskombi von {waste.LastModified} wird vom Hersteller bis zum {waste.FinishedAt} auf Lager produziert"
					: $"Die Variationskombi von {waste.LastModified} wird vom Hersteller bis zum {waste.FinishedAt} nicht produziert";
				}
			}
			else
			{
				knownArtikel.TryGetValue(artikel.Language.Id, out variationArticle);
				if (variationArticle == null)
				{
					string parentArtNr = VaterArtikel != ID
						? unicorn.SelectValue<string>($"SELECT TOP 1 cArtNr FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel={VaterArtikel}")
						: null;

					variationArticle = LoadTexts(
						wawi,
						unicorn,
						shop,
						artikel.Language,
						ID,
						artikel,
						artikel.Number,
						parentArtNr);

					if (variationArticle != null)
						variationArticle.SupportedFeatures = supportedFeatures;
				}

				if (variationArticle == null) return;

				knownArtikel[artikel.Language.Id] = variationArticle;

				// Copying back is skipped only when CreateLinks is on and the separator equals
				// OnlyMasterAndNoLink. With CreateLinks off, or with a null separator, the values
				// are always copied.
				if (!shopSettings.CreateLinks || shopSettings.LinkVatikelSeparator == null ||
					shopSettings.LinkVatikelSeparator != VariationImportMode.OnlyMasterAndNoLink)
				{
					artikel.Vaterartikel = variationArticle.Vaterartikel;
					artikel.CategoryIsFixed = variationArticle.CategoryIsFixed;
					artikel.Texts = variationArticle.Texts;
					artikel.Category = variationArticle.Category;
					artikel.Categories = variationArticle.Categories;
				}
			}

			AddBasicProperties(wawi, unicorn, shop, variationArticle, supportedLanguages, supportedFeatures, maxPictures,
				new List<FilterArtikel>(), isVako);
			variationArticle.DeactivateWhenMasterIsDeactivated(artikel);

			// With the CopyMasterPictures flag, a combination is given the master's picture list.
			if (isVako && TinyFeatureFlag.IsSet(ExchangeFlags.CopyMasterPictures))
				variationArticle.Pictures = artikel.Master.Pictures;

			// The filter's characteristics are rebuilt from this row's text characteristics that
			// match usedLang's eArtCode. For each value in artikel's language, a non-empty value
			// no longer than FilterMerkmalTextMaximumLength is added under the characteristic name
			// after Truncate(75), and the first value for a name wins. With a maximum of 100, a
			// 90-character value is added and a 120-character one is skipped.
			variationArticle.Filter.PropertiesDict = new Dictionary<string, string>();
			wawi.IterateTable(
				"SELECT W.kMerkmalWert, COALESCE(M.cName, MS.cName) AS cName, M.kMerkmal FROM dbo.tArtikelMerkmal AS A WITH (NOLOCK) RIGHT JOIN dbo.tMerkmalWert AS W WITH (NOLOCK) ON W.kMerkmalWert = A.kMerkmalWert LEFT JOIN dbo.tMerkmal AS M WITH (NOLOCK) ON M.kMerkmal = A.kMerkmal LEFT JOIN dbo.tMerkmalSprache AS MS WITH (NOLOCK) ON MS.kMerkmal = A.kMerkmal WHERE W.kArtikel = @artId AND M.eArtCode = @codes AND M.eTyp = 'TEXT' ",
				new { artId = ID, codes = usedLang.eArtCode },
				row =>
				{
					if (!int.TryParse(row.GetString("kMerkmalWert"), out int id)) return;
					Merkmal merkmal = new Merkmal();
					if (!merkmal.LoadBy(wawi, id)) return;
					foreach (var content in merkmal.Values)
					{
						if (content.Key != artikel.Language.Id) continue;
						content.Value.ForEach(val =>
						{
							if (!string.IsNullOrEmpty(val.Value) &&
								val.Value.Length <= shopSettings.FilterMerkmalTextMaximumLength &&
								!variationArticle.Filter.PropertiesDict.ContainsKey(row.GetString("cName")))
								variationArticle.Filter.PropertiesDict.Add(row.GetString("cName"), val.Value.Truncate(75));
						});
					}
				});

			// A fast variation with the same matrix id has its ArtNr cleared and is then replaced
			// in place by the new entry, keeping its index. Otherwise the entry is appended.
			if (isVako)
			{
				VakoArtikel vakoManual = artikel.FastVariations.Find(vk => vk.matrixId == vako.matrixId);
				if (vakoManual != null)
				{
					vakoManual.ArtNr = null;
					artikel.FastVariations.Insert(artikel.FastVariations.IndexOf(vakoManual), variationArticle);
					artikel.FastVariations.Remove(vakoManual);
				}
				else
					artikel.FastVariations.Add(variationArticle);
			}

			// Customer specials apply only when TKundenartikel reports them for the filter
			// properties, no standard group price is set yet and the customer group feature is on.
			// The entry then takes artikel's numbers and gets prices through
			// TNetto2.AssignNVEPrice and AssignStandardGroupPrice. The id checked is VaterArtikel
			// when that is -1, and artikel.ID otherwise.
			if (TKundenartikel.HasSpecials(wawi, usedLang, variationArticle.Filter.PropertiesDict, VaterArtikel == -1 ? VaterArtikel : int.Parse(artikel.ID)) &&
				  variationArticle.StandardGroupPrice == null && TKundengruppeAttribut.KundenGruppenFeature(wawi))
			{
				variationArticle.Number.ExternalValue = artikel.Number.ExternalValue;
				variationArticle.Number.RealValue = artikel.ArtNr;
				TNetto2.AssignNVEPrice(wawi, variationArticle, artikel.ID, shopSettings, shop.Id, VKNetto);
				TBestseller.AssignStandardGroupPrice(wawi, ID, variationArticle, empty: true);
			}
			// Number is overwritten with artikel.Number at the end, whichever branch ran.
			variationArticle.Number = artikel.Number;
		}

		/// <summary>
		/// Runs UpdateChild for each variation combination of artikel, after adding artikel's
		/// fields to the master when artikel has children. Combinations are regenerated from the
		/// database, except for a combination article that has children and whose master has
		/// exactly one variation; then artikel.Variations is used instead. Master variations not
		/// among the processed combinations are afterwards removed from artikel.Variations.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddChildren(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			List<Features> supportedFeatures, ShopSettings shopSettings, int maxPictures)
		{
			bool gotChildren = artikel.Children.Count > 0;
			bool wasVakoThingy = artikel.IsVako && artikel.Master.Variations.Count == 1 && gotChildren;

			if (gotChildren)
				artikel.Master.AddFields(artikel);

			AddVariationsEigenschaften(unicorn, wawi, shop, artikel, supportedFeatures);
			List<VakoArtikel> vakos = GenerateVakosFromVariation(unicorn, wawi, shop, artikel, null, supportedFeatures);

			if (wasVakoThingy) vakos = new List<VakoArtikel>(artikel.Variations);

			vakos.ForEach(vako =>
				UpdateChild(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, vako, supportedFeatures,
					shopSettings, maxPictures));

			List<VakoArtikel> newChildren = artikel.Master.Variations.Where(existing => !vakos.Contains(existing))
				.ToList();
			foreach (VakoArtikel newChild in newChildren)
			{
				artikel.Variations.Remove(newChild);
			}
		}

		/// <summary>
		/// Appends one VakoArtikel per variation combination row to artikel.Variations. Each gets
		/// numbers that fall back to the parent ArtNr, variation values and extra texts in
		/// artikel's language, WawiId set to the combination's parent key, and Deactivate set for
		/// "STK_PFAND". Nothing is removed first, so calling it twice adds each combination twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddVariationsEigenschaften(DatabaseConnector unicorn, DatabaseConnector wawi, UShop shop,
			Artikel artikel, List<Features> supportedFeatures)
		{
			TVariationsKombi.SingleDataSmart(wawi, artikel.ID, 0, null, variation =>
			{
				VakoArtikel vakoArtikel = new VakoArtikel();
				vakoArtikel.matrixId = variation.ID;
				vakoArtikel.ParentArtNr = artikel.ArtNr;
				vakoArtikel.Number.ParentValue = artikel.Number.ExternalValue;

				string artNr = variation.GetArtNr(wawi);
				vakoArtikel.Number.RealValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;
				vakoArtikel.Number.ExternalValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;

				List<EigenschaftKombiWert> values = (List<EigenschaftKombiWert>)TArtikelSprache.TKategorie.LoadVariation(wawi, unicorn, shop, variation.ID, artikel.SupportedLanguages, artikel.Language.Id, null, vakoArtikel);
				vakoArtikel.WawiId = variation.VaterArtikel;
				vakoArtikel.Kind.ExtraText = values.Select(value => new Company.KeyValue { Key = value.Name, Value = variation.GetZusatztext(wawi, artikel.Language.Id, value.ModulId) }).ToList();

				if (vakoArtikel.ArtNr == "STK_PFAND")
					vakoArtikel.Deactivate = true;

				List<Eigenschaftswert> val = values.Select(value => Builder.New<TEigenschaftWert>(value.Value).Load(wawi, shop, artikel.Language.Id)).ToList();
				artikel.Variations.Add(vakoArtikel);
			});
		}

		/// <summary>
		/// Same as AddVariationsEigenschaften but without extra texts. CreateMinimumArtikel calls
		/// it on the freshly built export.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMinimumVariationsEigenschaften(DatabaseConnector unicorn, DatabaseConnector wawi, UShop shop,
			Artikel artikel)
		{
			TVariationsKombi.SingleDataSmart(wawi, artikel.ID, 0, null, tvariation =>
			{
				VakoArtikel vako = new VakoArtikel();
				vako.matrixId = tvariation.ID;
				vako.ParentArtNr = artikel.ArtNr;
				vako.Number.ParentValue = artikel.Number.ExternalValue;

				string artNr = tvariation.GetArtNr(wawi);
				vako.Number.RealValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;
				vako.Number.ExternalValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;

				List<EigenschaftKombiWert> values = (List<EigenschaftKombiWert>)TArtikelSprache.TKategorie.LoadVariation(wawi, unicorn, shop, tvariation.ID, artikel.SupportedLanguages, artikel.Language.Id, null, vako);
				vako.WawiId = tvariation.VaterArtikel;

				if (vako.ArtNr == "STK_PFAND")
					vako.Deactivate = true;

				List<Eigenschaftswert> val = values.Select(value => Builder.New<TEigenschaftWert>(value.Value).Load(wawi, shop, artikel.Language.Id)).ToList();
				artikel.Variations.Add(vako);
			});
		}

		/// <summary>
		/// Builds the full combination list, then reloads each vako's variation values through the
		/// overload that takes the language and lastShopId. ExtraText then gets the value names as
		/// keys with no values. int.Parse throws for a vako with a non-numeric ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<VakoArtikel> GenerateMinimumVakosFromVariation(DatabaseConnector wawi,
			DatabaseConnector unicorn, UShop shop, Artikel artikel, List<List<Eigenschaftswert>> eigenschaftWerte)
		{
			List<VakoArtikel> vakos = GenerateVakosFromVariation(unicorn, wawi, shop, artikel, eigenschaftWerte, artikel.SupportedFeatures);
			foreach (VakoArtikel vako in vakos)
			{
				List<EigenschaftKombiWert> values = (List<EigenschaftKombiWert>)TArtikelSprache.TKategorie.LoadVariation(wawi, artikel.Language.Id, artikel.lastShopId, int.Parse(vako.ID), null, vako, false);
				vako.Kind.ExtraText = values.Select(value =>
																 new Company.KeyValue { Key = value.Name }).ToList();

				if (vako.ArtNr == "STK_PFAND")
					vako.Deactivate = true;
			}

			return vakos;
		}

		/// <summary>
		/// Returns a new list with one VakoArtikel per variation combination row, built like
		/// AddVariationsEigenschaften but without touching artikel.Variations. Values are loaded
		/// for artikel.lastShopId and artikel's language.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<VakoArtikel> GenerateVakosFromVariation(
			DatabaseConnector unicorn,
			DatabaseConnector wawi,
			UShop shop,
			Artikel artikel,
			List<List<Eigenschaftswert>> eigenschaftWerte,
			List<Features> supportedFeatures)
		{
			List<VakoArtikel> vakos = new List<VakoArtikel>();

			TVariationsKombi.SingleDataSmart(wawi, artikel.ID, 0, null, variation =>
			{
				VakoArtikel vako = new VakoArtikel();
				vako.matrixId = variation.ID;
				vako.ParentArtNr = artikel.ArtNr;
				vako.Number.ParentValue = artikel.Number.ExternalValue;

				string artNr = variation.GetArtNr(wawi);
				vako.Number.RealValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;
				vako.Number.ExternalValue = string.IsNullOrEmpty(artNr) ? artikel.ArtNr : artNr;

				List<EigenschaftKombiWert> values = (List<EigenschaftKombiWert>)TArtikelSprache.TKategorie.LoadVariation(wawi, unicorn, artikel.lastShopId, variation.ID, artikel.SupportedLanguages, artikel.Language.Id, artikel, vako);
				vako.WawiId = variation.VaterArtikel;

				if (vako.ArtNr == "STK_PFAND")
					vako.Deactivate = true;

				List<Eigenschaftswert> val = values.Select(value => Builder.New<TEigenschaftWert>(value.Value).Load(wawi, shop, artikel.Language.Id, supportedFeatures: supportedFeatures)).ToList();
				vakos.Add(vako);
			});
			return vakos;
		}
		/// <summary>
		/// For each fast variation, UpdateVako switches artikel to the vako's language and fills
		/// that language's entry. The vako is then added to that entry's Children, and a clone of
		/// the entry runs KonfigExport with true. Because UpdateVako has already changed
		/// artikel.Language, the lookups after it address the vako's language.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddMinimumVakos(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			List<Features> supportedFeatures, ShopSettings shopSettings)
		{
			artikel.FastVariations.ForEach(vako =>
			{
				UpdateVako(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, vako, null, supportedFeatures,
					artikel.MaxPictures);

				knownArtikel[artikel.Language.Id].Children.Add(vako);
				((Artikel)knownArtikel[artikel.Language.Id].Clone()).KonfigExport(wawi, unicorn, shop, supportedFeatures, true);
			});
		}

		/// <summary>
		/// Does the same for artikel.Variations with KonfigExport's default flag, keeping one wawi
		/// scope from OpenConnections.New open for the whole loop.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddVakos(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			List<Features> supportedFeatures, int maxPictures, ShopSettings shopSettings)
		{
			using (OpenConnections.New(wawi))
			{
				artikel.Variations.ForEach(vako =>
				{
					UpdateVako(wawi, unicorn, shop, supportedLanguages, knownArtikel, artikel, vako, null,
						supportedFeatures, maxPictures);

					knownArtikel[artikel.Language.Id].Children.Add(vako);
					((Artikel)knownArtikel[artikel.Language.Id].Clone()).KonfigExport(wawi, unicorn, shop,
						supportedFeatures);
				});
			}
		}

		/// <summary>
		/// Fills the knownArtikel entry for the vako's language from artikel, the vako and the
		/// combination's own row. It rewrites artikel's Number, matrix id, features and languages,
		/// with MasterLang taking the previous Language, so callers see artikel in the vako's
		/// language afterwards. Special prices are loaded for the master language. A missing entry
		/// is loaded with texts; an existing one has its texts and SEO refreshed. tArtikelKind is
		/// loaded by the vako's matrix id when it is not passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpdateVako(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop,
			List<Sprache> supportedLanguages, Dictionary<long, Artikel> knownArtikel, Artikel artikel,
			VakoArtikel vakoArtikel, TArtikel tArtikelKind, List<Features> supportedFeatures, int maxPictures)
		{
			int wawiId = int.Parse(artikel.ID);
			artikel.Number = vakoArtikel.Number;
			artikel.MatrixId = vakoArtikel.matrixId;

			artikel.SupportedFeatures = supportedFeatures;
			artikel.MasterLang = artikel.Language;
			artikel.Language = vakoArtikel.Language;

			LoadSonderpreise(wawi, shop, artikel.MasterLang.Id, wawiId, artikel);

			if (knownArtikel[artikel.Language.Id] == null)
			{
				string parentArtNr = artikel.Vaterartikel != wawiId
					? unicorn.SelectValue<string>($"SELECT TOP 1 cArtNr FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel={artikel.Vaterartikel}")
					: null;

				knownArtikel[artikel.Language.Id] = LoadTexts(wawi, unicorn, shop, artikel.Language, wawiId, new Artikel { Language = artikel.Language, ParentArtNr = parentArtNr }, artikel.Number);
				// A newly loaded entry records a reference made of "vko:" plus artikel.ID.
				knownArtikel[artikel.Language.Id].AddToXMLReferences($"vko:{artikel.ID}", unicorn);
			}
			else
			{
				TArtikelSprache.TKategorie.LoadArtikelTexte(wawi, artikel.Language, knownArtikel[artikel.Language.Id], wawiId);
				TArtikelSprache.TKategorie.LoadSeo(wawi, artikel.Language, wawiId, knownArtikel[artikel.Language.Id]);
			}

			if (tArtikelKind == null)
				tArtikelKind = LoadByUID<TArtikel>(wawi, Write.Format("kArtikel = {0}", vakoArtikel.matrixId));

			if (knownArtikel[artikel.Language.Id] == null)
				return;

			knownArtikel[artikel.Language.Id].AddFieldOfOtherObjects(artikel);
			knownArtikel[artikel.Language.Id].CopyDatabaseFields(artikel);
			knownArtikel[artikel.Language.Id].Kind = vakoArtikel.Kind.Clone();
			knownArtikel[artikel.Language.Id].SupportedLanguages = supportedLanguages;
			knownArtikel[artikel.Language.Id].Vaterartikel = artikel.Vaterartikel;
			knownArtikel[artikel.Language.Id].Language = artikel.Language;
			knownArtikel[artikel.Language.Id].SupportedFeatures = supportedFeatures;
			knownArtikel[artikel.Language.Id].AddFieldOfOtherObjects(vakoArtikel);

			// For bill-of-material rows, price, stock, description and title are taken from
			// artikel and AlreadySet is marked. Other rows merge artikel's fields once more.
			bool isSET = artikel.Stueckliste > 0;
			if (isSET)
			{
				knownArtikel[artikel.Language.Id].Price = artikel.Price;
				knownArtikel[artikel.Language.Id].Stock = artikel.Stock;
				knownArtikel[artikel.Language.Id].Description = artikel.Description;
				knownArtikel[artikel.Language.Id].Title = artikel.Title;
				knownArtikel[artikel.Language.Id].AlreadySet = true;
			}
			else
				knownArtikel[artikel.Language.Id].AddFieldOfOtherObjects(artikel);

			// For configurator components the values flow the other way: artikel takes stock,
			// price and configurator settings from the entry.
			bool isKONFIGKOMPONENTE = artikel.IsKonfigKomponente;
			if (isKONFIGKOMPONENTE)
			{
				artikel.Stock = knownArtikel[artikel.Language.Id].Stock;
				artikel.Price = knownArtikel[artikel.Language.Id].Price;
				artikel.KonfigBestand = knownArtikel[artikel.Language.Id].KonfigBestand;
				artikel.KonfigPreis = knownArtikel[artikel.Language.Id].KonfigPreis;
				artikel.KonfigBestandslimit = knownArtikel[artikel.Language.Id].KonfigBestandslimit;
				artikel.HasCustomPossibilities = knownArtikel[artikel.Language.Id].HasCustomPossibilities;
			}

			// With the UseNvePreis setting, the price comes from the combination row's TNetto2
			// value and the stock is left as is. Otherwise price and stock are copied from
			// artikel.
			if (shop.SettingsValues.UseNvePreis)
			{
				TNetto2 tNetto = TNetto2.Load(wawi, tArtikelKind.ID);
				knownArtikel[artikel.Language.Id].Price = tNetto.VKNetto;
			}
			else
			{
				knownArtikel[artikel.Language.Id].Price = artikel.Price;
				knownArtikel[artikel.Language.Id].Stock = artikel.Stock;
			}

			knownArtikel[artikel.Language.Id].originalArtNr = vakoArtikel.ArtNr;
			knownArtikel[artikel.Language.Id].Vaterartikel = artikel.Vaterartikel;
			knownArtikel[artikel.Language.Id].Deactivate = vakoArtikel.Deactivate;

			// Basic properties are computed on the combination's own row with isVako true, so its
			// EAN change time decides the active flag.
			tArtikelKind
				.AddBasicProperties(wawi, unicorn, shop, knownArtikel[artikel.Language.Id], supportedLanguages, artikel.SupportedFeatures, maxPictures, new List<FilterArtikel>(), true);
			knownArtikel[artikel.Language.Id].DeactivateWhenMasterIsDeactivated(artikel);
		}

		/// <summary>
		/// Builds a Steuer from the HGB19 record chosen by type: "Nve" with the UseNvePreis
		/// setting, otherwise "Regular" when VAT is above 7 and "Reduced" when it is not. VAT 19
		/// selects Regular and VAT 7 selects Reduced. Percentage takes hgb.Value, and the
		/// description is hgb.Percent followed by "%".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Steuer GetDefaultSteuer(DatabaseConnector wawi, UShop shop, Artikel artikel)
		{
			HGB19 hgb = THGB19.SingleData(wawi, THGB19.GetHGBMapping(artikel, wawi, shop.Id), shop.SettingsValues.UseNvePreis ? "Nve" : artikel.VAT > 7 ? "Regular" : "Reduced");

			return new Steuer
			{
				Percentage = hgb.Value,
				Description = hgb.Percent + "%",
			};
		}

		/// <summary>
		/// Keeps only the characters for which char.IsDigit is true, which includes Unicode decimal
		/// digits outside ASCII. "12-34 5" gives "12345".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ExtractNumbers(string strValue)
		{
			return new string(strValue.Where(char.IsDigit).ToArray());
		}

		/// <summary>
		/// Like ExtractNumbers, but also keeps an uppercase X: "3-8-X" gives "38X", and a lowercase
		/// x is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ExtractNumbersAndX(string strValue)
		{
			return new string(strValue.Where(c => char.IsDigit(c) || (c == 'X')).ToArray());
		}

		/// <summary>
		/// Computes the EAN-8 check digit from the first seven characters, with weight 3 on indices
		/// 0, 2, 4 and 6 and weight 1 on the others. The outer modulo turns a result of 10 into 0.
		/// "1234567" gives 16 × 3 + 12 = 60, so the digit is 0. Input shorter than seven characters
		/// throws IndexOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int BuildEan8Checksum(string ean)
		{
			int sumOdds = ean[0] - '0'
						  + ean[2] - '0'
						  + ean[4] - '0'
						  + ean[6] - '0';

			int sumEvens = ean[1] - '0'
						   + ean[3] - '0'
						   + ean[5] - '0';

			return (10 - (sumOdds * 3 + sumEvens) % 10) % 10;
		}

	/// <summary>
	/// Computes the UPC-A check digit from the first eleven characters, with weight 3 on indices 0,
	/// 2, 4, 6, 8 and 10 and weight 1 on the rest. "12345678901" has an even-index sum of 26 and an
	/// odd-index sum of 20, so 26 × 3 + 20 = 98 and the digit is 2.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
		private static int BuildUpc12Checksum(string upc)
		{
			int sumOdds = upc[0] - '0'
						  + upc[2] - '0'
						  + upc[4] - '0'
						  + upc[6] - '0'
						  + upc[8] - '0'
						  + upc[10] - '0';

			int sumEvens = upc[1] - '0'
						   + upc[3] - '0'
						   + upc[5] - '0'
						   + upc[7] - '0'
						   + upc[9] - '0';

			return (10 - (sumOdds * 3 + sumEvens) % 10) % 10;
		}

		/// <summary>
		/// Computes the EAN-13 check digit from the first twelve characters. Here weight 3 falls on
		/// the odd indices 1 to 11, the reverse of the EAN-8 and UPC methods. "123456789012" has an
		/// even-index sum of 26 and an odd-index sum of 22, so 22 × 3 + 26 = 92 and the digit is 8,
		/// giving "1234567890128".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int BuildEan13Checksum(string ean)
		{
			int sumOdds = ean[0] - '0'
						  + ean[2] - '0'
						  + ean[4] - '0'
						  + ean[6] - '0'
						  + ean[8] - '0'
						  + ean[10] - '0';

			int sumEvens = ean[1] - '0'
						   + ean[3] - '0'
						   + ean[5] - '0'
						   + ean[7] - '0'
						   + ean[9] - '0'
						   + ean[11] - '0';

			return (10 - (sumEvens * 3 + sumOdds) % 10) % 10;
		}

		/// <summary>
		/// Computes the EAN-14 check digit from the first thirteen characters, with weight 3 on the
		/// even indices 0 to 12. "0123456789012" has an even-index sum of 22 and an odd-index sum
		/// of 26, so 22 × 3 + 26 = 92 and the digit is 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int BuildEan14Checksum(string ean)
		{
			int sumOdds = ean[0] - '0'
						  + ean[2] - '0'
						  + ean[4] - '0'
						  + ean[6] - '0'
						  + ean[8] - '0'
						  + ean[10] - '0'
						  + ean[12] - '0';

			int sumEvens = ean[1] - '0'
						   + ean[3] - '0'
						   + ean[5] - '0'
						   + ean[7] - '0'
						   + ean[9] - '0'
						   + ean[11] - '0';

			return (10 - (sumEvens + sumOdds * 3) % 10) % 10;
		}

		/// <summary>
		/// Validates a code by its length: at 8, 12, 13 or 14 characters the last character is
		/// compared with the matching check digit, and any other length is invalid. "1234567890128"
		/// passes and "1234567890127" fails. Non-digit characters are not rejected up front; they
		/// enter the sums as their offset from '0'.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool CheckEan(string ean)
		{
			switch (ean.Length)
			{
				case 8:
					return BuildEan8Checksum(ean) == ean[7] - '0';

				case 12:
					return BuildUpc12Checksum(ean) == ean[11] - '0';

				case 13:
					return BuildEan13Checksum(ean) == ean[12] - '0';

				case 14:
					return BuildEan14Checksum(ean) == ean[13] - '0';

				default:
					return false;
			}
		}

		/// <summary>
		/// Returns the ISBN-13 check digit as a string, weighting the first twelve characters 1 and
		/// 3 alternately from the left. "123456789012" sums to 92, and 92 % 10 = 2, so the result
		/// is "8". A sum divisible by 10 gives "0".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string BuildIsbn13Checksum(string isbn)
		{
			int sum = 0;
			for (int i = 0; i < 12; i++)
			{
				sum += (isbn[i] - '0') * ((i & 1) == 1 ? 3 : 1);
			}

			int check = sum % 10;
			return check == 0 ? "0" : "" + (10 - check);
		}

		/// <summary>
		/// Weights up to nine characters, starting at index 12, with 10 down to 2 and takes the sum
		/// modulo 11. A remainder of 1 gives "X", 0 gives "0", and anything else gives 11 minus the
		/// remainder. If the characters from index 12 are "123456789", the sum is 210 and 210 % 11
		/// = 1, so the result is "X". Input of 12 characters or fewer skips the loop and returns
		/// "0".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string BuildIsbn10Checksum(string isbn)
		{
			int sum = 0;
			for (int i = 12, j = 10; i < isbn.Length && j > 1; i++, j--)
			{
				sum += ((isbn[i] - '0') * j);
			}

			int check = sum % 11;
			if (check == 1)
			{
				return "X";
			}

			if (check == 0)
			{
				return "0";
			}

			return "" + (11 - check);
		}

		/// <summary>
		/// For a master Artikel (one without a Master), a special price on any variation marks all
		/// variations with HasSpecial. If artikel itself has HasSpecial, the method returns the
		/// first dBis from tArtikelSonderpreis for this article; otherwise it returns null. The row
		/// must have a start date and nAnzahl 1, an end no later than now, and either an end not
		/// before the start or a start no later than now.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime? GetSonderpreisDatum(DatabaseConnector wawi, UShop shop, Artikel artikel)
		{
			if (artikel.Master == null)
			{
				foreach (VakoArtikel vakoItem in artikel.Variations)
				{
					if (vakoItem.HasSpecial)
					{
						artikel.Variations.ForEach(vako => vako.HasSpecial = true);
						break;
					}
				}
			}

			if (!artikel.HasSpecial)
			{
				return null;
			}

			return wawi.SelectDatetimeM($"SELECT TOP 1 dBis FROM dbo.tArtikelSonderpreis WITH (NOLOCK) WHERE kArtikel = '{wawi.Escape(artikel.ID)}' AND (dBis <= '{DateTime.Now:yyyy-MM-dd HH:mm:ss}' AND (dBis >= dAb OR dAb <= '{DateTime.Now:yyyy-MM-dd HH:mm:ss}') AND dAb IS NOT NULL AND nAnzahl = 1)");
		}

		/// <summary>
		/// Marks HasSpecial across a master's variations as GetSonderpreisDatum does, then returns
		/// the extra price loaded for the shop. It returns 0 when artikel has no special, when no
		/// price is found, or when From or To does not parse exactly as "yyyy-MM-dd HH:mm:ss" under
		/// the current culture. A value with a "T" between date and time, for example, gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static decimal GetNettoSonderpreis(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel, int shopId)
		{
			if (artikel.Master == null)
			{
				if (artikel.Variations.FirstOrDefault(vako => vako.HasSpecial) != null)
				{
					artikel.Variations.ForEach(vako => vako.HasSpecial = true);
				}
			}

			if (!artikel.HasSpecial)
			{
				return 0;
			}

			ArticleExtraPrice price = TArtikelSonderpreis.LoadExtraPrices(wawi, shopId, artikel.ID);
			if (price == null || !DateTime.TryParseExact(price.From, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.None, out _) ||
					!DateTime.TryParseExact(price.To, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.None, out _))
			{
				return 0;
			}

			return price.Price;
		}

		/// <summary>
		/// Gross price as netto × (Percentage + 1), so Percentage has to be a fraction: netto 100
		/// with Percentage 0.19 gives 119.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[return: System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedParameter.Local")]
		private static decimal CalcBrutto(decimal netto, Steuer steuer)
		{
			return netto * (steuer.Percentage + 1);
		}

		/// <summary>
		/// Reads the first active notice linked to the article whose validity window includes the
		/// current database time, using the notice's own text before the text in artikel's
		/// language. A non-empty notice appends "+" to NameSuffix when
		/// MarkerWhenArticleInReferenceList is set, and deactivates the article otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CheckHinweis(DatabaseConnector wawi, UShop shop, Artikel artikel, ShopSettings shopSettings)
		{
			string hinweis = wawi.SelectValue<string>(
				Write.Format("SELECT TOP 1 Coalesce(H.cHinweis, S.cHinweis) as cHinweis from dbo.tArtikelhinweis AS A WITH (NOLOCK) INNER JOIN dbo.tHinweis AS H WITH (NOLOCK) ON H.kHinweis = A.kHinweis AND H.nAktiv=1 AND GETDATE() BETWEEN H.dVon AND H.dBis LEFT JOIN dbo.tHinweissprache AS S WITH (NOLOCK) ON S.kHinweis = A.kHinweis AND S.kSprache = {0} WHERE kArtikel = '{1}'", artikel.Language.Id, wawi.Escape(artikel.ID)));

			if (!string.IsNullOrEmpty(hinweis))
			{
				if (shopSettings.MarkerWhenArticleInReferenceList)
				{
					artikel.NameSuffix += "+";
				}
				else
				{
					artikel.Active = false;
				}
			}
		}

		/// <summary>
		/// Applies tax, shipping, price lists, category visibility, name and new-item dates to
		/// artikel, and checks notices at the end unless checkHinweis is false. The tax comes from
		/// GetSteuer and the HGB19 record from the type chosen as in GetDefaultSteuer. A missing
		/// record or a zero percentage starts the fallback chain below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadMapping(DatabaseConnector wawi, UShop shop, Artikel artikel, ShopSettings shopSettings, bool checkHinweis = true)
		{
			Steuer steuer = GetSteuer(wawi, shop, artikel.Land, artikel);
			HGB19 hgb = THGB19.SingleData(wawi, THGB19.GetHGBMapping(artikel, wawi, shop.Id), shop.SettingsValues.UseNvePreis ? "Nve" : artikel.VAT > 7 ? "Regular" : "Reduced");
			// Fallback chain: a zero tax takes the shipping-country tax, or the default tax when
			// that is zero as well. A missing HGB19 record is looked up again through the
			// country-based fallback mapping, and if it is still missing, the default tax replaces
			// steuer.
			if (steuer.Percentage == 0 || !hgb.Exists())
			{
				Steuer shippingcountry = GetSteuer(wawi, shop, artikel.Land, artikel);
				if (steuer.Percentage == 0)
				{
					if (shippingcountry.Percentage == 0)
						steuer = GetDefaultSteuer(wawi, shop, artikel);
					else
						steuer = shippingcountry;
				}

				if (!hgb.Exists())
					hgb = THGB19.SingleData(wawi,
						THGB19.GetFallbackHGBMapping(shippingcountry, wawi, shop.Id, artikel.Land.ID(),
							shop.SettingsValues.UseNvePreis ? "Nve" : artikel.VAT > 7 ? "Regular" : "Reduced"));

				if (!hgb.Exists())
					steuer = GetDefaultSteuer(wawi, shop, artikel);
			}

			// When an HGB19 record exists, it sets the no-shipping flag, the shipping percentage
			// and the tax. Without one, shipping stays allowed at 0 and the tax comes from steuer.
			bool tmpExists = hgb.Exists();
			artikel.Shipping.Dont = tmpExists && hgb.NoShipping;
			artikel.Shipping.Percentage = tmpExists ? hgb.ShippingCosts : 0;
			artikel.OriginalTax = artikel.Tax;
			artikel.Tax.Percentage = tmpExists ? hgb.Value : steuer.Percentage;
			artikel.Tax.Description = tmpExists ? hgb.Percent + "%" : steuer.Description;

			TZusatzsteuer additionalTax = Utils.TZusatzsteuer.FromArticleAlcoholTax(wawi, shop, artikel);
			

			// The lowest price passed to ApplyAditionalTax for every price list.
			decimal minPriceG = 0.01M;

			// Adds one net price per supported price list under the list's name, and nothing when
			// steuer does not exist. CreateNetto is told whether Plist_Normalpreis is already
			// present. Dictionary.Add throws ArgumentException for a name already in Plist, so
			// each price list may appear only once.
			foreach (string supportedPricelist in shopSettings.SupportedPricelists)
			{
				if (!steuer.Exists())
					continue;

				TArtikelPreis preis = new TArtikelPreis
				{
					VkNetto = artikel.Price,
					SteuerId = artikel.Tax.ID
				};

				preis.LoadMapping(wawi, wawi, new UArtikelPreis { Liste = supportedPricelist });

				preis.ApplyAditionalTax(additionalTax, minPriceG, true);

				artikel.Plist.Add(supportedPricelist, preis.CreateNetto(artikel.Plist.ContainsKey("Plist_Normalpreis")));
			}

			// An article left without a Category after ApplyNieAnzeigenIn is deactivated.
			WarengruppenCache.ApplyNieAnzeigenIn(wawi, shop, artikel);
			if (artikel.Category == null)
				artikel.Active = false;

			// The minimum and maximum cover all Plist values, including Plist_Normalpreis at this
			// point. Preis prefers Plist_Normalpreis, then Plist, then 0. Plist 10 with
			// Plist_Normalpreis 12 gives MinimumPrice 10, MaximumPrice 12 and Preis 12. An empty
			// Plist leaves both bounds unchanged.
			List<decimal> plistValues = artikel.Plist.Values.ToList();
			if (plistValues.Count > 0)
			{
				artikel.MinimumPrice = plistValues.Aggregate(Math.Min);
				artikel.MaximumPrice = plistValues.Aggregate(Math.Max);
			}

			artikel.Preis = artikel.Plist.TryGetValue("Plist_Normalpreis", out decimal prc) ? prc : artikel.Plist.TryGetValue("Plist", out prc) ? prc : 0;
			if (artikel.StandardGroupPrice == null)//Sonst schon in TMidataCache!
				TNetto2.AssignNVEPrice(wawi, artikel, artikel.ID, shopSettings, shop.Id, artikel.Preis);
			
			if (shop.SettingsValues.UseNvePreis)
			{
				TNetto2 tNetto = TNetto2.Load(wawi, int.Parse(artikel.ID));
				artikel.Plist["Plist_Normalpreis"] = tNetto.VKNetto;
			}

			// The name comes from the name mapping or from tArtikelName. Plist_Normalpreis is then
			// removed, so it only counts toward Preis and the bounds computed above.
			artikel.Name = GetName(artikel.WawiId, wawi, shopSettings);
			artikel.Plist.Remove("Plist_Normalpreis");
			artikel.OnlineSince = artikel.FirstAdded.ToString("yyyy-MM-ddTHH:mm:ss");

			// New is true only when nNeuImSortiment is 1. NewUntil is FirstAdded plus DaysNewTime
			// days and 23 hours for a new article, and FirstAdded itself otherwise. An article
			// added at midnight on day D with DaysNewTime 30 gets 23:00 on day D + 30.
			int neuImSortiment = wawi.SelectValue<int>($"SELECT TOP 1 nNeuImSortiment FROM dbo.tArtikel WITH (NOLOCK) WHERE kArtikel = '{wawi.Escape(artikel.ID)}'");
			artikel.New = neuImSortiment == 1;
			artikel.NewUntil = artikel.New ? TimeHelper.SqlDateString(artikel.FirstAdded.AddDays(shopSettings.DaysNewTime).AddHours(23)) : TimeHelper.SqlDateString(artikel.FirstAdded);
			artikel.Filter.New = artikel.New;

			if (checkHinweis)
				CheckHinweis(wawi, shop, artikel, shopSettings);
		}

		/// <summary>
		/// Returns the mapped name when TArtikelMapping.LoadNameMapping gives one, otherwise the
		/// first cName from tArtikelName for wawiId. It returns null when neither source yields a
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetName(long wawiId, DatabaseConnector wawi, ShopSettings shopSettings)
		{
			Option<string> name = TArtikelMapping.LoadNameMapping(wawi, wawiId, shopSettings);
			if (name != null)
				return name.Value;

			name = wawi.SelectValue<string>($"SELECT TOP 1 cName FROM dbo.tArtikelName WITH (NOLOCK) WHERE kArtikel = '{wawiId}'");
			return name?.Match((n) => n, () => null);
		}

		/// <summary>
		/// With UseVorgangLand and a delivery country, the country-specific mapping for the
		/// article's tax class is tried first. A null result, a missing country or the setting
		/// being off falls back to the plain tax class mapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Steuer GetSteuer(DatabaseConnector wawi, UShop shop, Land lieferland, Artikel artikel)
		{
			if (shop.SettingsValues.UseVorgangLand && lieferland != null)
			{
				Steuer vorgangTax = Steuer.LoadVorgangMapping(wawi, artikel.TaxClass.Id, lieferland.ID());
				if (vorgangTax != null)
					return vorgangTax;
			}

			return Steuer.LoadMapping(wawi, artikel.TaxClass.Id);
		}

		/// <summary>
		/// The same table that the queries in this class read as dbo.tArtikel.
		/// </summary>
		public override string TableName
		{
			get { return "tArtikel"; }
		}

		public string ArtNr { get; set; }
		public decimal VKNetto { get; set; }
		public decimal UVP { get; set; }
		public string Anmerkung { get; set; }
		public string Preisliste { get; set; }
		public bool Aktiv { get; set; }
		public decimal Lagerbestand { get; set; }
		public decimal Mindestbestellmaenge { get; set; }
		public string Barcode { get; set; }
		public string Erloeskonto { get; set; }
		public bool TopArtikel { get; set; }
		public string Inet { get; set; }
		public string DelInet { get; set; }
		public decimal Gewicht { get; set; }
		public string Neu { get; set; }
		public string LagerArtikel { get; set; }
		public string Teilbar { get; set; }
		public bool LagerAktiv { get; set; }
		public bool LagerKleinerNull { get; set; }
		public decimal Midestbestand { get; set; }
		public decimal EKNetto { get; set; }
		public decimal EbayPreis { get; set; }
		public bool LagerVariation { get; set; }
		public byte Delete { get; set; }
		/// <summary>
		/// On the parent row this is compared with the cached Modified in CreateArtikel, so a
		/// change here invalidates the cached texts shared by its children.
		/// </summary>
		public DateTime? Mod { get; set; }
		public decimal Packeinheit { get; set; }
		public bool VPE { get; set; }
		public decimal VPEWert { get; set; }
		public string Suchbegriffe { get; set; }
		public string Taric { get; set; }
		public string Herkunftsland { get; set; }
		public int Steuerklasse { get; set; }
		public DateTime? Erstelldatum { get; set; }
		public DateTime? Erscheinungsdatum { get; set; }
		public int Sort { get; set; }
		public byte Versandklasse { get; set; }
		public decimal ArtGewicht { get; set; }
		public string HAN { get; set; }
		public string Serie { get; set; }
		public string ISBN { get; set; }
		public string UNNummer { get; set; }
		public string Gefahrnr { get; set; }
		public string ASIN { get; set; }
		public int EigenschaftKombi { get; set; }
		/// <summary>
		/// Key of the parent row, equal to ID on a parent. UpdateChild treats -1 specially when
		/// choosing the text source and the id used for customer specials.
		/// </summary>
		public int VaterArtikel { get; set; }
		public byte IstVater { get; set; }
		public byte IstMindestbestand { get; set; }
		public decimal Abnahmeintervall { get; set; }
		/// <summary>
		/// Values above 0 start the bill-of-material handling in CreateArtikel and UpdateVako.
		/// AddQuerverweise compares a parent's value with a child's ID.
		/// </summary>
		public int Stueckliste { get; set; }
		public string UPC { get; set; }
		public int Warengruppe { get; set; }
		public string EPID { get; set; }
		public byte MHD { get; set; }
		public byte Charge { get; set; }
		public byte NichtBestellbar { get; set; }
		public decimal AmazonVK { get; set; }
		public byte PufferTyp { get; set; }
		public int Puffer { get; set; }
		public byte ProzentualePreisStaffelAktiv { get; set; }
		public byte SeriennummernVerfolgung { get; set; }
		public int Hersteller { get; set; }
		public int LieferStatus { get; set; }
		public int MassEinheit { get; set; }
		public decimal MassMenge { get; set; }
		public int GrundPreisEinheit { get; set; }
		public decimal GrundpreisMenge { get; set; }
		public decimal Breite { get; set; }
		public decimal Hoehe { get; set; }
		public decimal Laenge { get; set; }
		public int VPEEinheit { get; set; }
		public int LiefertageWennAusverkauft { get; set; }
		public int VerkaufsEinheit { get; set; }
		public int Bearbeitungszeit { get; set; }
		public DateTime? ZulaufVerfuegbarAm { get; set; }
		public byte AutomatischeLiefertageberechnung { get; set; }
		public decimal LetzterEK { get; set; }
		public DateTime? DLetzterEK { get; set; }
		public int BenutzerLetzteAenderung { get; set; }
		public decimal ZulaufVerfuegbarMenge { get; set; }
		public DateTime? NeuImSortiment { get; set; }
		public byte EbayAbgleich { get; set; }
		public string AmazonFNSKU { get; set; }
		public int Zustand { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void RegisterColumns()
		{
		}
	}
}
