/*
 * Turns an article's stored picture into a Base64 string on an ArtikelBild, either from the shop
 * image loader or from the Pict blob in tArtikelBildContent. The blob path checks the rows first,
 * scales the picture to the configured maximum size and re-encodes it as JPEG or PNG. It can also
 * write the encoded bytes to a configured folder. Every early return leaves artikelBild.ImageData
 * as it was.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Odbc;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Common.Exception;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TArtikelBildContent : WawiTable
	{
		override public String TableName
		{
			get { return "tArtikelBildContent"; }
		}

		/// <summary>
        /// Warning: do not use this method!
        /// This data type is actually WAY too small for images!
		/// </summary>
		public byte[] Pict
		{
			get { return (byte[])GetValue("Pict"); }
			set { SetValue("Pict", value); }
		}

		/// <summary>
		/// Pict is the only registered column; LoadImageData finds rows by kArtikel through raw
		/// SQL, not through a key column.
		/// </summary>
		override protected void RegisterColumns()
		{
			AddColumn("Pict", TableColumn.Type.Binary);
		}

		/// <summary>
		/// The upload flag chooses the shop-image path. removeTransparency, true by default,
		/// decides whether alpha or palette images are flattened to JPEG or kept as PNG.
		/// </summary>
		public static void LoadImageData(DatabaseConnector wawi, ArtikelBild artikelBild, bool marketplaceUseImageUpload = false, bool removeTransparency = true)
		{
            //are we configured to use the ftp uploaded images from WAWI (wawi version 1.46 min) instead of directly converting to base64 from the image data present in DB??
			if (marketplaceUseImageUpload)
			{
				// The thumbnail size setting bounds both sides, so a setting of 200 makes the
				// image fit into 200 x 200.
				Int32 maxWidth = (Int32)wawi.GetGlobeSetting("nBildNBGroesse", artikelBild.Artikel.Scheme.Kategorie);
				Int32 maxHeight = maxWidth;

                artikelBild.ImageData = artikelBild.Artikel.Scheme.ArtikelPicture[artikelBild].LoadShopImage(maxWidth, maxHeight);

                return;
			}

			//  check if table is correct
			TArtikelBildContent tbl = new TArtikelBildContent();
			tbl.Connect(wawi.Connection);

			// Fill's return value is used as the row count. One row of this article whose status
			// is not 'ok' is enough to log and stop.
			long u = tbl.Fill("SELECT kArtikel, LOWER(cStatus) FROM tArtikelBildContent WHERE kArtikel=" + (artikelBild.Artikel.Id) + " AND cStatus!='ok'");

			//  Something is wrong!
			if (u > 0)
			{
				Notice.Log("ArtikelBildContent.Table.loadImageData() returned too much rows | Rows = " + u);
				return;
			}

			//  Test length (bigger than Type.Binary can hold...)
			if (tbl.Fill("SELECT kArtikel, DATALENGTH(Pict) FROM tArtikelBildContent WHERE kArtikel=" + (artikelBild.Artikel.Id) + " AND DATALENGTH(Pict)>255") == 0)
			{
				return;
			}

			long nMaxBildWidth = wawi.GetGlobeSetting("nMaxBildWidth", artikelBild.Artikel.Scheme.Kategorie);
			long nMaxBildHeight = wawi.GetGlobeSetting("nMaxBildHeight", artikelBild.Artikel.Scheme.Kategorie);
			long imageQuality = wawi.GetGlobeSetting("nBildQuali", artikelBild.Artikel.Scheme.Kategorie);

            // Only the first row the reader returns is decoded, even when the article has several
            // rows.
            using(OdbcDataReader dr = wawi.RawSelectReader("SELECT Pict FROM tArtikelBildContent WHERE kArtikel=" + artikelBild.Artikel.Id))
			{
				dr.Read ();
				byte[] pict = (byte[])dr [0];

				int x, y;

				using (MemoryStream ms = new MemoryStream(pict))
				{
					Image img = Image.FromStream(ms);
					// x and y are set inline, so the size check below tests against the same
					// limits that PreTransform received.
					img = ImageLoader.PreTransform(img, x = (int)nMaxBildWidth, y = (int)nMaxBildHeight);

					if (img.Width > x || img.Height > y)
						throw new Exception("pre-transform did not work!");

					ImageCodecInfo encoder = null;

					// The first encoder whose MIME type is image/jpeg is kept for the JPEG branch
					// below.
					foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
					{
						if (codec.MimeType.ToLower().Equals("image/jpeg"))
						{
							encoder = codec;
							break;
						}
					}

					EncoderParameters eParams = new EncoderParameters(1);
					using (MemoryStream oStream = new MemoryStream())
					{
                        bool useJpeg = true;

                        bool useTransparency = false;

                        // Alpha and palette formats count as possibly transparent. A
                        // Format8bppIndexed image thus goes to PNG when removeTransparency is
                        // false.
                        if ((img.PixelFormat == PixelFormat.Format32bppArgb)||(img.PixelFormat == PixelFormat.Format32bppArgb)||
                            (img.PixelFormat == PixelFormat.Format16bppArgb1555)|| (img.PixelFormat == PixelFormat.Format8bppIndexed)||
                            (img.PixelFormat == PixelFormat.Format4bppIndexed)|| (img.PixelFormat == PixelFormat.Format1bppIndexed))
                        {
                            useTransparency = true;
                            useJpeg = false;
                        }

                        //lets not store images with transparency in bmps!
                        if ((useTransparency) && (removeTransparency))
                        {
                            useTransparency = false;
                            useJpeg = true;
                        }

                        // With removeTransparency true, every format reaches the JPEG branch. PNG
                        // is produced only when removeTransparency is false and the format matched
                        // above.
                        if (useTransparency)
                        {
                            img.Save(oStream, ImageFormat.Png);
                        }
                        else
                        {

                            //for jpeg the transparent pixels will remain, so convert them to white
                            if (removeTransparency)
                            {
                                // JPEG has no alpha channel, so transparent pixels are painted
                                // over a white background first.
                                Bitmap bmpWithOutAlpha = ProductImageProcessing.SetBackgroundColor(new Bitmap(img), Color.White);
                                img = bmpWithOutAlpha;
                            }

                            if (useJpeg)
                            {
                                // The nBildQuali setting is passed as the encoder quality value.
                                eParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, imageQuality);
                                img.Save(oStream, encoder, eParams);
                            }
                            else
                            {
                                img.Save(oStream, ImageFormat.Bmp);
                            }
                        }

						pict = oStream.ToArray();
					}

                    // The disk copy is optional; a null or empty path skips it, and a missing
                    // directory is created first.
                    string webImageSavePath = ConfigurationLoader.GetConfiguration().WEB_IMAGE_SAVE_PATH;

                    if ((webImageSavePath != null) && (webImageSavePath != ""))
                    {
                        if (!Directory.Exists(webImageSavePath))
                        {
                            Directory.CreateDirectory(webImageSavePath);
                        }

                        // For article 12 and image 3 this gives "i12_3.bmp" in that folder,
                        // holding the JPEG or PNG bytes produced above.
                        string targetImageFile = webImageSavePath + "\\i" + artikelBild.Artikel.Id + "_" + artikelBild.Id + ".bmp";
                        FileStream objfilestream = new FileStream(targetImageFile, FileMode.Create, FileAccess.Write);
                        objfilestream.Write(pict, 0, pict.Length);
                        objfilestream.Close();
                    }

                    // The caller gets the encoded bytes, not the raw blob, as Base64.
                    artikelBild.ImageData = Convert.ToBase64String(pict);
				}

			} // end using (OdbcDataReader dr = ...)
		} // end LoadImageData
	} // end TArtikelBildContent
}
