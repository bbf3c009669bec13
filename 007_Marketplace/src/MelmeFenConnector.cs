/*
 * Connects a batch marketplace connector to an auction web service through a generated client and
 * a login object that every service call shares. Articles are checked and mapped to service Item
 * objects, and a failure is recorded on that article's ResultTask so the rest of the batch goes
 * on. Deletion and cancellation send a bidderupdate carrying the numeric item id, then report
 * through onSuccess or onError depending on the status the service returns. Orders are fetched
 * with GetNewOrders and converted one transaction at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Draderel.Common;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Common.Db;
using Draderel.Marketplace.MelmeFen;
using Marketplace.MelmeFen;

namespace Draderel.Marketplace.MelmeFen
{
	public partial class MelmeFenConnector : BatchMarketplaceConnector
	{
		private readonly auctionwsdlPortTypeClient client;
		/// <summary>
		/// DeleteArtikel overwrites username and password from ShopSettings before its call;
		/// Bestellungen and SetStorno pass this object as it stands.
		/// </summary>
		private readonly Login login;

		#region CREATE SUMO CONNECTOR
		
		public override void OnCreate()
		{
			this.Textinfos = new List<Textinfo>
			{
				new Textinfo
				{
					Description = @"This is the description."
				}
			};
		}
		
		#endregion

		#region ARTIKEL

		public override void AddArtikel(List<ResultTask<Artikel>> artikelList)
		{
		}

		public override void SetArtikel(List<ResultTask<Artikel>> artikelList)
		{
			var items = new List<Item>();
			var uploadable = new List<ResultTask<Artikel>>();

			// BuildItemList records mapping errors directly on the tasks in artikelList; items
			// receives only articles that mapped without an exception.
			this.BuildItemList(artikelList, items, uploadable);
		}
		
		/// <summary>
		/// Any exception from CreateItem, including one caused by a null Entity, becomes an
		/// ItemError on that task. For a null Entity the error value falls back to "null" and the
		/// count to 999.
		/// </summary>
		private void BuildItemList(List<ResultTask<Artikel>> artikelList, List<Item> items, List<ResultTask<Artikel>> uploadable)
		{
			foreach (var curItem in artikelList)
			{
				try
				{
					var item = CreateItem(curItem.Entity);
					items.Add(item);
				}
				catch (Exception ex)
				{
					var errorMsg = ex.Message;
					{
						curItem.SetError(new ItemError
						{
							ErrorField = ItemError.Field.ItemLimit,
							ErrorType = ItemError.Type.None,
							ErrorValue = curItem.Entity == null ? "null" : curItem.Entity.Nummer,
							Description = errorMsg,
							IsWarning = false,
							Count = curItem.Entity == null ? 999 : curItem.Entity.Bestand,
						});
					};
				}
			}
		}

		private Item CreateItem(Artikel artikel)
		{
			// string.Join combines the localized values returned for Lot_html into one
			// space-separated title.
			var title = string.Join(" ", Utility.GetLocValue(artikel.Lot_html.Locs, languages, "DE", artikel.Lot_html.Value));
			var categories = new List<global::Marketplace.MelmeFen.Category>();

			// Each string that BuildStringList returns from the category path with separator "/"
			// becomes its own Category entry.
			Utility.BuildStringList(artikel.StandardKategoriePfad, "/").ForEach(x => categories.Add(new global::Marketplace.MelmeFen.Category { Category_name = x }));

			// If the path yields no category, the item is filed under the single fallback
			// category.
			if (categories.Count == 0)
			{
				categories.Add(new global::Marketplace.MelmeFen.Category
				{
					Category_name = "Alle Kategorien"
				});
			}

			// The length limits are checked before padding, so a padded title never exceeds 300
			// characters.
			if (title.Length > 300)
				throw new Exception("Der Artikelname darf höchstens 300 Zeichen lang sein.");

			if (title.Length < 60)
			{
				throw new Exception("Der Artikelname muss mindestens 60 Zeichen lang sein.");
			}

			// Titles of 60 to 68 characters are padded with trailing spaces to 69. For example, a
			// 65-character title gets 4 spaces.
			if (title.Length < 69)
			{
				title = title.PadRight(69, ' ');
			}

			var item = new Item
			{
				LotType = LotType.Cube.ToString(),
				Lot = title,
				Currency = this.ShopSettings.Currency.StringValue,
				Category = categories.ToArray(),
				Images = new List<Image>().ToArray(),
				Packaging = "Karton",
				Weight = 1, //float
				Size = "60x40x12",
				Details = "To be developed .."
			};

			return item;
		}

		public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			string melmeFenId = artikel.Id;

			login.username = this.ShopSettings.Username;
			login.password = this.ShopSettings.Password;

			// Itemlist für Versand erzeugen
			bidderupdate bidderupdate = new bidderupdate();
			bidderupdate.item = new bidder.version1.Item();
			bidderupdate.item.@operator = "stop";
			// long.Parse runs outside the try block, so a non-numeric Id throws FormatException
			// rather than WebException.
			bidderupdate.item.item_id = long.Parse(melmeFenId);

			try
			{
				// Versand der Artikel
				sellingresult sellingresult = client.PutSellingItem(login, bidderupdate);
				
				// On any status other than 200, the service's information text goes to onError if
				// one is given, and onSuccess is skipped.
				if (sellingresult.http_code != 200)
				{
					string message = sellingresult.information;

					if (onError != null)
						onError(new List<ItemError>() { new ItemError { Description = message } });

					return;
				}
			}
			catch (Exception ex)
			{
				// Web exception werfen
				throw new WebException("MelmeFen Webservice Fehler: " + ex.Message);
			}

			onSuccess(melmeFenId);
		}
		#endregion

		#region BESTELLUNG

		public override List<Bestellung> Bestellungen
		{
			get
			{
				var bestellungen = new List<Bestellung>();

				// The arguments 1 and int.MaxValue are passed unchanged to the service.
				var transactionlist = this.client.GetNewOrders(this.login, 1, int.MaxValue);

				foreach (var transaction in transactionlist.transactions)
				{
					try
					{
						var bestellung = GetBestellung(transaction);

						if (bestellung == null)
							continue;

						bestellungen.Add(bestellung);
					}
					catch (Exception ex)
					{
						// Fehler bei der Bestellung darf trotzdem keinen Einfluss auf die
						// nächsten Bestellungen haben, also weiter machen!
						System.Diagnostics.Debug.WriteLine("Fehler bei dem Abruf der Bestellung {0} --> {1}", transaction.item_id, ex.Message);
					}
				}

				return bestellungen;
			}
		}

		/// <summary>
		/// Returns null for every transaction, so Bestellungen skips each one and yields an empty
		/// list.
		/// </summary>
		private Bestellung GetBestellung(global::Marketplace.MelmeFen.Transaction transaction)
		{
			return null;
		}

		#endregion

		#region STORNO

		public override void SetStorno(Storno info, Action<string> onSuccess, Action<List<ItemError>> onError)
		{
			// The id and service exceptions are not caught here, so both reach the caller. The
			// name is the change date followed by "_STORNO".
			var srv = client.PutCancelationItem(login, new bidderupdate
			{
				item = new bidder.version1.Item
				{
					item_id = long.Parse(info.ExterneBestellId),
					name = info.ChangedDate + "_STORNO",
				}
			});

			// This status is compared as the string "200", while DeleteArtikel compares an integer
			// http_code.
			if (srv.result != "200")
			{
				if (onError != null)
					onError(new List<ItemError>() { new ItemError { Description = srv.message } });

				return;
			}

			onSuccess(info.ExterneBestellId);
		}

		#endregion

		#region INSPECT

		/// <summary>
		/// Each of these three methods returns a new empty list on every call.
		/// </summary>
		public override List<ArtikelBase.Fields> AssertBase()
		{
			var libres = new List<ArtikelBase.Fields>();

			return libres;
		}

		public override List<Artikel.ArtikelFields> AssertArtikel()
		{
			var libres = new List<Artikel.ArtikelFields>();

			return libres;
		}

		public override List<Kategorie.Fields> AssertKategorien()
		{
			var libres = new List<Kategorie.Fields>();

			return libres;
		}
		#endregion
	}
}
