/*
 * Filters and orders an article's images, sets nInet to 0 on repeated versions of the same picture
 * across platforms, and loads an image's stored bytes from tArtikelBildContent. SortImages numbers
 * images from the target shop and sorts them. It then overwrites the numbers from the priority
 * shop and fills gaps from any platform before keeping only active images. LoadImageData hands
 * either the bytes or a file path to the ArtikelBild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Images;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.NewTable
{
	public sealed class TArtikelBildContent : WawiTable
	{
		public override string TableName
		{
			get { return "tArtikelBildContent"; }
		}

		public int Bild { get; set; }
		public int Artikel { get; set; }
		public int Plattform { get; set; }
		public int Shop { get; set; }

		public int Nr { get; set; }
		public byte Inet { get; set; }

		protected override void RegisterColumns()
		{
			RegisterColumn("kBild", "Bild", true);
			RegisterColumn("kArtikel", "Artikel", true);
			RegisterColumn("kPlattform", "Plattform", true);
			RegisterColumn("kShop", "Shop", true);

			RegisterColumn("nNr", "Nr");
			RegisterColumn("nInet", "Inet");
		}

		/// <summary>
		/// Sorting uses the target shop's nNr, but the numbers left on the images come from the
		/// priority shop in ShopSettings, because the second pass runs after the sort on the same
		/// objects. When the platform is None, only rows with nInet '1' are read.
		/// </summary>
		public static List<ArtikelBild> SortImages(DatabaseConnector wawi, UShop shop, ShopSettings shopSettings, List<ArtikelBild> bilderUnsorted, Artikel artikel)
		{
			bilderUnsorted.ForEach(
				a => a.ImageNr = Load<TArtikelBildContent>(
					wawi,
					@"SELECT * FROM tArtikelBildContent WHERE kBild = '" + a.Id + "' AND kArtikel = '" + a.WawiArtikelId + "' AND kPlattform = '" + shop.Plattform.Id + "' AND kShop = '" + shop.WawiId + "' " + (shop.Plattform == Draderel.Interface.Plattform.None ? "AND nInet = '1'" : String.Empty),
					dataRow => dataRow.Field<int>("nNr") == 0,
					0
				).Nr
			);

			// OrderBy is stable, so images that are both numbered 0 keep their incoming order and
			// come ahead of those numbered 1 and up.
			List<ArtikelBild> bilder = bilderUnsorted.OrderBy(bild => bild.ImageNr).ToList();

			bilderUnsorted.ForEach(
				a => a.ImageNr = Load<TArtikelBildContent>(
					wawi,
					"SELECT * FROM tArtikelBildContent WHERE kBild = '" + a.Id + "' AND kArtikel = '" + a.WawiArtikelId + "' AND kPlattform = '" + shopSettings.ArtikelBildPrioritaet.Plattform.Id + "' AND kShop = '" + shopSettings.ArtikelBildPrioritaet.WawiId + "' " + (shopSettings.ArtikelBildPrioritaet.Plattform == Draderel.Interface.Plattform.None ? "AND nInet = '1'" : String.Empty),
					dataRow => dataRow.Field<int>("nNr") == 0,
					0
				).Nr
			);

			// Images still at 0 take nNr from any platform where it is above 0, lowest kPlattform
			// first, and keep their place in the sorted list.
			bilder
				.Where(bild => bild.ImageNr == 0)
				.ToList()
				.ForEach(bild => {
							bild.ImageNr = Load<TArtikelBildContent>(
								wawi,
								"SELECT * FROM tArtikelBildContent WHERE kBild = '" + bild.Id + "' AND kArtikel = '" + bild.WawiArtikelId + "' AND nNr > '0' ORDER BY kPlattform LIMIT 1",
								dataRow => dataRow.Field<int>("nNr") == 0,
								0
							).Nr;
						}
				);


			// Only images on platform None are activated here. A row with nInet '0' activates the
			// image when Query returns nonzero. With UnterartikelVorhanden set, the image numbered
			// 1 is forced to nInet '1' on all its rows for that image and article, and is
			// activated.
			foreach (ArtikelBild img in bilder.Where(image => image.PlattformInet.Plattform == Draderel.Interface.Plattform.None)) {
				if (wawi.Query("SELECT 1 FROM tArtikelBildContent WHERE kBild = '{0}' AND kArtikel = '{1}' AND nInet = '0'", img.Id, img.WawiArtikelId) != 0) {
					img.Active = true;
				}

				if (artikel.UnterartikelVorhanden && img.ImageNr == 1) {
					wawi.Query("UPDATE tArtikelBildContent SET nInet = '1' WHERE kBild = '{0}' AND kArtikel = '{1}'", img.Id, img.WawiArtikelId);
					img.Active = true;
				}
			}


			// Images on other platforms are returned only if Active was already set before this
			// call.
			return bilder.Where(b => b.Active).ToList();
		}

		public static List<ArtikelBild> RemoveDuplicates(DatabaseConnector wawi, UShop shop, Artikel artikel, List<ArtikelBild> bilder)
		{
			// Images are grouped by the last segment of their URI after the Remove calls for .jpg,
			// .gif, .png and the dot. new Uri throws UriFormatException for a relative or
			// malformed Path.
			foreach (string imagePath in bilder.Where(b => b.Active).Select(image => new Uri(image.Path).Segments.Last().Remove(".jpg").Remove(".gif").Remove(".png").Remove(".")).Distinct().ToList()) {
				bool nr1Vorhanden = false;
				var versionen = new Dictionary<int, ArtikelBild>();

				foreach (ArtikelBild img in bilder.Where(image => new Uri(image.Path).Segments.Last().Remove(".jpg").Remove(".gif").Remove(".png").Remove(".") == imagePath).Where(image => image.Active)) {
					// shop is target, if it is set
					int plattformInet = shop == null || img.PlattformInet.Plattform.Id == shop.Plattform.Id ? 0 : img.PlattformInet.Plattform.Id;
					versionen[plattformInet] = img;

					TArtikelBildContent inhalt = Load<TArtikelBildContent>(
						wawi,
						"SELECT * FROM tArtikelBildContent WHERE nNr = '1' AND kBild = '" + img.Id + "' AND kArtikel = '" + img.WawiArtikelId + "' AND nInet = '1' AND " + (shop == null ? "kPlattform = '" + plattformInet + "'" : "kPlattform = '" + plattformInet + "' AND kShop = '" + shop.WawiId + "'"),
						dataRow => dataRow.Field<int>("nNr") == 0,
						0
					);
					if (inhalt.Nr == 1) {
						nr1Vorhanden = true;
					}
				}


				if (nr1Vorhanden) // Doppelte Bilder löschen
				{
					foreach (ArtikelBild img in bilder.Where(image => new Uri(image.Path).Segments.Last().Remove(".jpg").Remove(".gif").Remove(".png").Remove(".") == imagePath).Where(image => image.Active)) {
						// shop is target, if it is set
						int plattformInet = shop == null || img.PlattformInet.Plattform.Id == shop.Plattform.Id ? 0 : img.PlattformInet.Plattform.Id;
						TArtikelBildContent inhalt = Load<TArtikelBildContent>(
							wawi,
							"SELECT * FROM tArtikelBildContent WHERE nNr = '1' AND kBild = '" + img.Id + "' AND kArtikel = '" + img.WawiArtikelId + "' AND nInet = '1' AND " + (shop == null ? "kPlattform = '" + plattformInet + "'" : "kPlattform = '" + plattformInet + "' AND kShop = '" + shop.WawiId + "'"),
							dataRow => dataRow.Field<int>("nNr") == 0,
							0
						);
						if (inhalt.Nr == 1) {
							// For each version that has an nNr 1, nInet 1 row, every other
							// version's row gets nInet 0. The UPDATE takes kBild and kArtikel from
							// the other version, but kPlattform and kShop from the current image's
							// key.
							foreach (KeyValuePair<int, ArtikelBild> version in versionen.Where(v => v.Key != plattformInet)) {
								wawi.Query("UPDATE tArtikelBildContent SET nInet = '0' WHERE nNr = '1' AND kBild = '" + version.Value.Id + "' AND kArtikel = '" + version.Value.WawiArtikelId + "' AND nInet = '1' AND " + (shop == null ? "kPlattform = '" + plattformInet + "'" : "kPlattform = '" + plattformInet + "' AND kShop = '" + shop.WawiId + "'"));
							}
						}
					}
				}
			}

			return bilder;
		}

		public static void LoadImageData(DatabaseConnector wawi, UShop shop, ArtikelBild artikelBild, bool marketplaceUseImageUpload = false, bool removeTransparency = true)
		{
			Console.WriteLine("Laden: " + artikelBild.Id);
			DataTable data = wawi.Select(
				@"SELECT
						DATA,
						imgExtern.neuPfad desiredPath
					FROM tArtikelBildContent
						LEFT JOIN imageExtern ON imageExtern.kBild = tArtikelBildContent.kBild
							AND imageExtern.kArtikel = tArtikelBildContent.kArtikel
							AND imageExtern.kPlattform = tArtikelBildContent.kPlattform
							AND imageExtern.kShop = tArtikelBildContent.kShop
						LEFT JOIN desiredImage imgExtern ON imgExtern.oldPath = imageExtern.neuPfad
					WHERE tArtikelBildContent.kBild = " + artikelBild.Id + @" AND tArtikelBildContent.kArtikel = " + artikelBild.WawiArtikelId + @" AND tArtikelBildContent.kPlattform = " + shop.Plattform.Id + @" AND tArtikelBildContent.kShop = " + shop.WawiId + @" " + (shop.Plattform == Draderel.Interface.Plattform.None ? "AND nInet = '1'" : String.Empty));

			// A missing row, NULL DATA or fewer than 100 bytes ends the call with artikelBild
			// unchanged, ShouldUpload included. Only the first row is used.
			if (data.Rows.Count == 0 || data.Rows[0].Field<byte[]>("DATA") == null || data.Rows[0].Field<byte[]>("DATA").Length < 100) {
				Console.WriteLine("Keine Bilddaten gefunden! " + artikelBild.Id);
				return;
			}
			Console.WriteLine("Bilddaten geladen! " + artikelBild.Id);

			artikelBild.ShouldUpload = marketplaceUseImageUpload && shop.UploadsBilder;
			// With a desiredPath from desiredImage, only UseFileData is set; ImageData stays unset
			// and no transparency check runs.
			if (!String.IsNullOrEmpty(data.Rows[0].Field<string>("desiredPath"))) {
				// asynchronous load from file or URL, which has the finished image
				artikelBild.UseFileData = data.Rows[0].Field<string>("desiredPath");
			}
			else {
				// Image.FromStream throws ArgumentException when DATA is not a readable image.
				// Only the result of ResizeImage at 1 by 1 is checked for transparency.
				if (removeTransparency) {
					// Einmal nativ laden, um die Bildversionen herauszufinden
					Image img = ImageTools.ResizeImage(
						Image.FromStream(data.Rows[0].Field<byte[]>("DATA").ToMemoryStream()),
						1,
						1
					);
					if (ImageTools.HasTransparency(img)) {
						artikelBild.TransparenteBilderGefunden = true;
						artikelBild.FoundTransparency();
					}
				}


				// Async laden starten
				artikelBild.ImageData = data.Rows[0].Field<byte[]>("DATA").ToMemoryStream();
			}
		}
	}
}
