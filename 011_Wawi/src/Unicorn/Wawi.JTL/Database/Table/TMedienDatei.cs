/*
 * Maps tmediendatei media file rows onto typed properties. It also copies an article's media files
 * into four tables: uMediaFiles and uMediaFilesShops through the unicorn connector, and
 * tmediendatei and tmediendateishop through the wawi connector. For each file, AddMedienDateien
 * saves the unicorn file row and uses the id returned by that save for the unicorn shop row. It
 * then saves the wawi file row and uses its returned id for the wawi shop row. A step that yields
 * no id skips the rest of that file, but rows already saved for the file stay in place.
 */
using System;

using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TMedienDatei : WawiTable
    {
        public override string TableName { get { return "tmediendatei"; } }

        public int Artikel { get { return GetInt(COL_ARTIKEL); } set { SetValue(COL_ARTIKEL, value); } }

        public string Pfad { get { return GetString(COL_PFAD); } set { SetValue(COL_PFAD, value); } }

        public string URL { get { return GetString(COL_URL); } set { SetValue(COL_URL, value); } }

        public string Kategorie { get { return GetString(COL_KATEGORIE); } set { SetValue(COL_KATEGORIE, value); } }

        public string Typ { get { return GetString(COL_TYP); } set { SetValue(COL_TYP, value); } }

        public short Sort { get { return GetShort(COL_SORT); } set { SetValue(COL_SORT, value); } }

        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_ARTIKEL);
            Columns.Add(COL_PFAD);
            Columns.Add(COL_URL);
            Columns.Add(COL_KATEGORIE);
            Columns.Add(COL_TYP);
            Columns.Add(COL_SORT);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted filter literal,
        /// for example it's becomes it''s. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void AddMedienDateien(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, ArtikelBase artikel)
        {
            // An article whose MediaFiles array is null or empty writes nothing.
            if (artikel.MediaFiles != null && artikel.MediaFiles.Length > 0)
            {
                // WawiId is cast to int once and written as MediaFileArtId and kArtikel for every
                // file of the article.
                int wawiArtikelId = (int)artikel.WawiId;

                // Each of the four tables gets its own cloned connector, and the same connector is
                // reused for all files of the article.
                var wawiMediaFilesConn = wawi.Clone("tmediendatei");
                var wawiMediaFilesShopConn = wawi.Clone("tmediendateishop");
                var unicornMediaFilesConn = unicorn.Clone("uMediaFiles");
                var unicornMediaFilesShopConn = unicorn.Clone("uMediaFilesShops");

                foreach (MediaFile file in artikel.MediaFiles)
                {
                    // unicornFileId first holds the prepare result. A DBNull result, or a file
                    // without a category, skips the file before anything is saved.
                    object unicornFileId = unicornMediaFilesConn.PrepareSaveDataRow(new Struct("uMediaFiles", "MediaFileID=" + file.ArticleMediafileID));
                    if (unicornFileId is DBNull || string.IsNullOrEmpty(file.Kategorie))
                        continue;

                    unicornMediaFilesConn.SetValue("MediaFileArtId", wawiArtikelId);

                    // Without a Url, the Remote value becomes MediaFile, and if Remote is also
                    // empty the file is skipped before any save. With a Url, the Url is stored
                    // instead. Both branches null the file and thumbnail columns.
                    if (file.Url == null)
                    {
                        unicornMediaFilesConn.SetValue("MediaFileFile", null);
                        unicornMediaFilesConn.SetValue("MediaFileFileThumb", null);
                        unicornMediaFilesConn.SetValue("MediaFile", file.Remote);

                        if (string.IsNullOrEmpty(file.Remote))
                            continue;
                    }
                    else
                    {
                        unicornMediaFilesConn.SetValue("MediaFileFile", null);
                        unicornMediaFilesConn.SetValue("MediaFileFileThumb", null);
                        unicornMediaFilesConn.SetValue("MediaFile", file.Url);
                    }

                    // Speichere und übernimm die neue ID
                    if ((unicornFileId = unicornMediaFilesConn.SaveDataRow(true)) == null || unicornFileId is DBNull)
                        continue;

                    // The values prepared for this file and shop come first, then MediaFileID is
                    // set to the id returned by the save above, together with the shop and the
                    // file's sort order.
                    Struct dataStruct = new Struct("uMediaFilesShops");
                    dataStruct.Append(unicornMediaFilesShopConn.PrepareSaveDataRow(new Struct("uMediaFilesShops", "MediaFileID=" + file.ArticleMediafileID + " AND MediaFileShopKey='" + EscapeSql(Convert.ToString(shop)) + "'")));
                    dataStruct.Append("MediaFileID", unicornFileId);
                    dataStruct.Append("MediaFileShopKey", shop);
                    dataStruct.Append("MediaFileShopSort", file.Sort);
                    unicornMediaFilesShopConn.SaveDataRow(dataStruct, true);

                    // cPfad gets the Url and cURL gets the Remote value, so for a file without a
                    // Url, cPfad is null.
                    Struct wawiFileData = new Struct("tmediendatei") { { "kArtikel", wawiArtikelId }, { "cPfad", file.Url }, { "cURL", file.Remote }, { "cKategorie", file.Kategorie }, { "nSort", file.Sort } };

                    // The lookup filter is keyed only on article id and category. For example,
                    // article 12 with category Bild gives kArtikel=12 AND cKategorie = 'Bild', so
                    // every file of that article in that category uses the same filter.
                    dataStruct = wawiMediaFilesConn.PrepareSaveDataRow(new Struct("tmediendatei", "kArtikel=" + wawiArtikelId + " AND cKategorie = '" + EscapeSql(file.Kategorie) + "'"));
                    dataStruct.Append(wawiFileData);
                    object wawiFileId;

                    // A null or DBNull id from this save skips the wawi shop row for this file,
                    // while the unicorn rows saved earlier for it remain.
                    if ((wawiFileId = wawiMediaFilesConn.SaveDataRow(dataStruct, true)) == null || wawiFileId is DBNull)
                        continue;

                    dataStruct = new Struct("tmediendateishop");
                    // wawi.Id is quoted in the filter and also written as kShop. cInet repeats the
                    // Remote value and _cInetDelAction is set to true. This save passes false,
                    // where the other three saves pass true.
                    dataStruct.Append(wawiMediaFilesShopConn.PrepareSaveDataRow(new Struct("tmediendateishop", "kMedienDatei=" + wawiFileId + " AND kShop='" + wawi.Id + "'")));
                    dataStruct.Append("kMedienDatei", wawiFileId);
                    dataStruct.Append("kShop", wawi.Id);
                    dataStruct.Append("cInet", file.Remote);
                    dataStruct.Append("_cInetDelAction", true);
                    wawiMediaFilesShopConn.SaveDataRow(dataStruct, false);
                }
            }
        }
    }
}
