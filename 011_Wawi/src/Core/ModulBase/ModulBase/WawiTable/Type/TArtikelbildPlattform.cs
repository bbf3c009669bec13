/*
 * Copies an article's images for one shop from the wawi database into the unicorn database.
 * AddImages reads each image number and shop pair from wawi and inserts a matching TArtikelbild
 * into unicorn under the article's shop id. It then adds a default-language TArtikelbildSprache
 * row through the shop, and copies at most one platform row per image with its ids rewritten to
 * the new image, article, platform and shop. TArtikelbildPlattform is the row type of that
 * platform table.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Draderel.Wawi.JTL.SelectTable;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TArtikelbildPlattform : WawiTable
    {
        public override string TableName
        {
            get { return "tArtikelBildPlattform"; }
        }

        public int Bild { get; set; }

        public int Artikel { get; set; }

        public int Plattform { get; set; }

        public int Shop { get; set; }

        public int Nr { get; set; }

        public byte Inet { get; set; }

        public int EbayUser { get; set; }

        public string Bildname { get; set; }


        protected override void RegisterColumns()
        {
            SetColumn(Column.Int(() => Bild));
            SetColumn(Column.Int(() => Artikel));
            SetColumn(Column.Int(() => Plattform));
            SetColumn(Column.Int(() => Shop));
            SetColumn(Column.Int(() => Nr));
            SetColumn(Column.Byte(() => Inet));
            SetColumn(Column.Int(() => EbayUser));
            SetColumn(Column.String(() => Bildname));
            // Besides the columns, the type is tied to its registered create statement.
            SetSqlCreate(RegistedSqlTable.ArtikelbildPlattform);
        }

        #region Images

        /// <summary>
        /// shopId selects which shop's images are read; shop supplies the shop id and default
        /// language for the rows written.
        /// </summary>
        public static void AddImages(DatabaseConnector unicorn, DatabaseConnector wawi, UShop shop, ArtikelBase artikel, int shopId)
        {
            // The article's KArtikel and shopId become the conditions of both wawi queries below
            // through valueDictionaryShops.
            TArtikelbild tArtikelImages = new TArtikelbild { Artikel = artikel.KArtikel };

            TArtikelbildShop tArtikelbildShop = new TArtikelbildShop { Shop = shopId };

            Dictionary<SelectQueryPart, object> valueDictionaryShops = new Dictionary<SelectQueryPart, object>
                                              {
                                                  { SelectQueryPart.With(() => tArtikelImages), tArtikelImages },
                                                  { SelectQueryPart.With(() => tArtikelbildShop), tArtikelbildShop }
                                              };

            foreach (Bilder bilder in wawi.Execute<Bilder>(SelectQuery.Create(
                SelectQueryPart.With(() => tArtikelImages, "BildNr"),
                SelectQueryPart.With(() => tArtikelbildShop, "Shop")).Where(valueDictionaryShops, true)))
            {
                TArtikelbild tArtikelbild = new TArtikelbild
                {
                    Artikel = artikel.ShopArtikelId,
                    Attribut = 0,
                    Name = bilder.BildName,
                    Pfad = string.Empty,
                    Sortierung = bilder.Bildnr + (bilder.Bildnr == 0 ? 1 : 0),
                    Standard = (byte)(bilder.Bildnr == 0 ? 1 : 0)
                };

                // The id returned by unicorn is stored so that the language and platform rows
                // below point at the new image.
                tArtikelbild.Id = unicorn.Insert(tArtikelbild);

                shop.GetTable<TArtikelbildSprache>().Insert(new TArtikelbildSprache { ArtikelBild = tArtikelbild.Id, Name = tArtikelbild.Name, ShopSprache = shop.GetDefaultI18N.Id, SeoKeyword = string.Empty });

                // Platform rows are read from wawi with the same filters and narrowed in code to
                // those whose Bild is the source image's id.
                foreach (TArtikelbildPlattform tArtikelbildPlattform in wawi.Execute<TArtikelbildPlattform>(SelectQuery.Create(SelectQuery.None).Where(valueDictionaryShops).Filter(artikelBildPlattform => artikelBildPlattform.Bild == bilder.Id)))
                {
                    tArtikelbildPlattform.Bild = tArtikelbild.Id;
                    tArtikelbildPlattform.Artikel = artikel.ShopArtikelId;
                    tArtikelbildPlattform.Plattform = artikel.Plattform.Id;
                    tArtikelbildPlattform.Shop = shop.ShopId;
                    unicorn.Insert(tArtikelbildPlattform);

                    // Only the first matching platform row is copied; any later matches for the
                    // same image are ignored.
                    break;
                }
            }
        }


        #endregion
    }
}
