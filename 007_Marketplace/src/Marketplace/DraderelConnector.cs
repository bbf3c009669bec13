/*
 * Implements the Draderel marketplace connector. Write operations report success with generated
 * ids and contact no remote service, unless errors are queued in EventInject; those errors then go
 * to the error callback. Article import reads a per-shop fabrik.txt and emits one Artikel per
 * line. GetFirstPrice derives a date-dependent price from prijsplan rules in DraderelShopDb, and
 * CalcBrutto adds tax to a net amount.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Draderel.Common;
using Draderel.Common.Db;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Newtonsoft.Json.Linq;

namespace Draderel.Marketplace.Draderel
{
	public class DraderelConnector : MarketplaceConnector
	{
		private string connectionString;
		private readonly Dictionary<string, decimal> rabattCodes;

		public DraderelConnector(UShop shop) : base(shop) { }

		/// <summary>
		/// Registers a German and an English Textinfo that share subtitle, meta description and
		/// keywords but carry different product codes.
		/// </summary>
		public override void OnCreate()
		{
			this.Textinfos = new List<Textinfo>
			{
				new Textinfo
				{
					Langiso2 = "DE",
					Title = "Draderel Textinfo",
					Subtitle = "Draderel",
					MetaDescription = "Meta_Description Time to eat! Willst du Mampf Mampf sehen benutzen wir im Shop eigentlich nicht",
					Description = @"<strong><font color=""red"">Draderel - einfach alles zu Einspielen!</font></strong>",
					ProductCode = "4567890abcdef1234",
					MetaKeywords = "Draderel Draderel Draderel nibalemalunimuninutniri",
				},
				new Textinfo
				{
					Langiso2 = "EN",
					Title = "Unicorn Title",
					Subtitle = "Draderel",
					MetaDescription = "Meta_Description Time to eat! Willst du Mampf Mampf sehen benutzen wir im Shop eigentlich nicht",
					Description = "<strong><font=\"red\">Draderel macht heller! Hell hier, Hell da. Hell ist auch in diesem Text. hell hell hell</font></strong>",
					ProductCode = "49ee5f9bc8337834",
					MetaKeywords = "Draderel Draderel Draderel nibalemalunimuninutniri",
				}
			};
		}

		/// <summary>
		/// Queued EventInject errors take precedence: they go to onError, if one is given, and
		/// onSuccess is skipped. Otherwise onSuccess receives "FakeId: " plus a new GUID, so every
		/// call yields a different id.
		/// </summary>
		public override void AddArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			// inject event errors
			if (EventInject.HasEvents)
			{
				var errors = EventInject.GetEvents();

				if (onError != null)
					onError(errors);

				return;
			}

			onSuccess("FakeId: " + Guid.NewGuid().ToString());
		}

		public override void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			// inject event errors
			if (EventInject.HasEvents)
			{
				var errors = EventInject.GetEvents();

				if (onError != null)
					onError(errors);

				return;
			}

			onSuccess("FakeId: " + Guid.NewGuid().ToString());
		}

		/// <summary>
		/// Unlike SetArtikel, this skips the EventInject check and reports success in every case.
		/// </summary>
		public override void SetArtikelQuick(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			onSuccess("FakeId: " + Guid.NewGuid().ToString());
		}

		/// <summary>
		/// This overload ignores updateImages and also bypasses EventInject.
		/// </summary>
		public void SetArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError, bool updateImages)
		{
			onSuccess("FakeId: " + Guid.NewGuid().ToString());
		}

		public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
		}

		/// <summary>
		/// Injected errors are delivered only when the callback is itself an
		/// Action&lt;List&lt;ItemError&gt;&gt;; otherwise the file import below runs.
		/// </summary>
		public override void GetArtikel(Action<Artikel> onArtikel, bool reverse)
		{
			// inject event errors
			if (EventInject.HasEvents && onArtikel is Action<List<ItemError>>)
			{
				var errors = EventInject.GetEvents();

				(onArtikel as Action<List<ItemError>>)(errors);

				return;
			}

			try
			{
				// Folder lookup example: with Version "3" and MandantNr 2 the suffix is
				// "3_Mandant_2", so shop "S1" first tries Import\S1_3_Mandant_2\fabrik.txt and
				// falls back to Import\S1\fabrik.txt when that folder is absent. A MandantNr of 1
				// or less adds no Mandant part.
				string dir = "data\\SHOPS\\Draderel\\Import";

				var fileSuffix = this.ShopSettings.Version;

				if (this.ShopSettings.MandantNr > 1)
					fileSuffix += "_Mandant_" + this.ShopSettings.MandantNr;

				string shopid = ShopSettings.ShopID;
				string url = "";

				//verschiedene mandanten unterstützen
				if (Directory.Exists(dir + "\\" + shopid + "_" + fileSuffix + "\\"))
					url = dir + "\\" + shopid + "_" + fileSuffix + "\\fabrik.txt";
				else
					url = dir + "\\" + shopid + "\\" + "fabrik.txt";

				// A missing file is not an error; the method returns without calling onArtikel.
				if (File.Exists(url) == false)
					return;

				//Artikel aus Fabrik
				var factoryReader = new FileReader(url);

				// Each line is read only to advance the stream and its text is discarded. One
				// Artikel with fixed Id, Nummer, Sku and origin is emitted per line, so a
				// three-line file yields three identical articles.
				while (factoryReader.Reader.EndOfStream == false)
				{
					factoryReader.Reader.ReadLine();

					var parameter = new Artikel(Artikel.Types.Single);
					parameter.Id = "172";
					parameter.Herkunftsland = "Draderel";
					parameter.Nummer = "22324";
					parameter.Sku = "Pakaavaa";
					parameter.AdaptCombinations();

					onArtikel(parameter);
				}

				factoryReader.Close();
			}
			catch (Exception ex)
			{
				// Failures are only written to debug output, and the caller sees a normal return.
				Debug.WriteLine("=> Draderel GetArtikel " + ex.Message);
			}
		}

		public override Artikel GetArtikel(Artikel artikel)
		{
			// The id is bound as the parameter ":id", and the table name comes from
			// nameof(Artikel).
			List<MariaDb.MariaDbParameter> parameters = new List<MariaDb.MariaDbParameter>();
			parameters.Add(new MariaDb.MariaDbParameter(":id", artikel.Id));

			MariaDb mariaDb = new MariaDb(connectionString);
			return mariaDb.ExecuteReader("SELECT*FROM `" + nameof(Artikel) + "` WHERE `Id`=:id;", parameters, elementReader =>
			{
				return (new Artikel());
			});
		}

		/// <summary>
		/// Category add, set and delete each report success with a fresh GUID and never invoke
		/// onError.
		/// </summary>
		public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			onSuccess(Guid.NewGuid().ToString());
		}

		public override void SetKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			onSuccess(Guid.NewGuid().ToString());
		}

		public override void DeleteKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			onSuccess(Guid.NewGuid().ToString());
		}

		public override void GetKategorie(Action<Kategorie> onKategorie, bool reverse)
		{
			// inject event errors
			if (EventInject.HasEvents && onKategorie is Action<List<ItemError>>)
			{
				var errors = EventInject.GetEvents();

				(onKategorie as Action<List<ItemError>>)(errors);

				return;
			}
		}

		/// <summary>
		/// All three Assert methods return null, not an empty list.
		/// </summary>
		public override List<ArtikelBase.Fields> AssertBase()
		{
			return null;
		}

		public override List<Artikel.ArtikelFields> AssertArtikel()
		{
			return null;
		}

		public override List<Kategorie.Fields> AssertKategorien()
		{
			return null;
		}

		/// <summary>
		/// Each read builds a new list holding one order with Shopinfo and Id "Draderel" and no
		/// positions.
		/// </summary>
		public override List<Bestellung> Bestellungen
		{
			get
			{
				return new List<Bestellung>
				{
					new Bestellung
					{
						Shopinfo = "Draderel",
						Id = "Draderel",
						Bestellposition = new List<Bestellposition>()
					},
				};
			}
		}

		/// <summary>
		/// Starts from fullPrice and applies, in turn, the korting percentage of every address
		/// group whose rule is active on the date (startdatum &lt;= date &lt;= einddatum, time
		/// dropped), so discounts compound. For example, 100 with groups at 10 and 20 gives 100 ×
		/// 0.9 × 0.8 = 72.
		/// </summary>
		public decimal GetFirstPrice(decimal fullPrice, DateTime startdate)
		{
			decimal tempPrice = fullPrice;

			using (var shopDb = new DraderelShopDb())
			{
				var groups = shopDb.prijsplan.Select("adrgroep", "startdatum <= @startdatum AND einddatum >= @einddatum AND adrgroep IS NOT NULL", new
				{
					startdatum = startdate.Date,
					einddatum = startdate.Date,
				});

				foreach (var group in groups)
				{
					// int.Parse throws on a non-integer adrgroep; the exception leaves the method
					// after the using block disposes the database.
					int gid = int.Parse(group["adrgroep"].ToString());

					var prijsplan = shopDb.prijsplan.Select("*", "adrgroep = @adrgroep AND startdatum <= @startdatum AND einddatum >= @einddatum", new
					{
						adrgroep = gid,
						startdatum = startdate.Date,
						einddatum = startdate.Date,
					});

					// Each group needs exactly one active rule. With none the group is skipped;
					// with several the price is ambiguous and an exception aborts the whole
					// calculation. A korting that fails decimal.TryParse, which uses the current
					// culture, leaves the price unchanged.
					if (prijsplan.Count == 1)
					{
						decimal discount;

						if (decimal.TryParse(prijsplan[0]["korting"].ToString(), out discount))
							tempPrice = tempPrice * (1 - discount / 100.0m);
					}
					else if (prijsplan.Count > 1)
					{
						throw new DraderelApiException("Preisplan kann zur Gruppe " + gid + " und dem Datum " + startdate.Date + " nicht aufgelöst werden. Es haben mehr als eine Regel Gültigkeit");
					}
				}

				// Group 0 also passes through the discount loop, but a non-null
				// alternativeverkoopprijs found here replaces the discounted result entirely.
				var alternativePrice = shopDb.prijsplan.SelectScalar<decimal?>("alternativeverkoopprijs", "adrgroep = 0 AND startdatum <= @startdatum AND einddatum >= @einddatum", new
				{
					startdatum = startdate.Date,
					einddatum = startdate.Date,
				});

				if (alternativePrice != null)
				{
					tempPrice = alternativePrice.Value;
				}
			}

			return tempPrice;
		}

		/// <summary>
		/// Satz is a percentage: netto 100 with Satz 19 gives 100 + 100 × 19 / 100 = 119.
		/// </summary>
		public static decimal CalcBrutto(decimal netto, Steuer steuer)
		{
			return netto + (netto * steuer.Satz / 100.0m);
		}

		/// <summary>
		/// Both overloads return true for any settings or arguments.
		/// </summary>
		public override bool ValidateCredentials(ShopSettings shopSettings)
		{
			return true;
		}

		public override bool ValidateCredentials(dynamic param1, dynamic param2 = null, dynamic param3 = null, dynamic param4 = null)
		{
			return true;
		}
	}
}
