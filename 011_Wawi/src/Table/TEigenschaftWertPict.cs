/*
 * Maps the attribute-value picture table and registers its path, type and size columns plus three
 * 16-character text columns. AddImages handles each image of an attribute value in turn. It stores
 * the file's bytes as an attribute image through the first connector and checks that the file
 * loads as a bitmap. It then inserts a picture row through the second connector and reads that row
 * back by path and size, so the object holds the stored data. A missing or unreadable file stops
 * the loop with an exception, and images handled before it stay written.
 */
using System;
using System.IO;
using System.Drawing;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;



namespace Draderel.Wawi.JTL.Table
{
    public sealed class TEigenschaftWertPict : WawiTable
    {
        #region Fields

        public override string TableName { get { return "teigenschaftwertpict"; } }

        #endregion

        #region Properties

        public int EigenschaftWert { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
        public int Size { get; set; }
        public string DelInet { get; set; }
        public string Inet { get; set; }
        public string Mod { get; set; }

        #endregion

        #region Parents

        #endregion

        #region Methods

        protected override void RegisterColumns()
        {
            AddColumn("cPfad", TEigenschaftWertPict.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cTyp", TEigenschaftWertPict.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("nGroesse", TEigenschaftWertPict.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("dGeloescht", TEigenschaftWertPict.ColumnGroup.Default, typeof(string), 16, false);
            AddColumn("dZuletztGeloescht", TEigenschaftWertPict.ColumnGroup.Default, typeof(string), 16, false);
            AddColumn("dZuletztKontrolliert", TEigenschaftWertPict.ColumnGroup.Default, typeof(string), 16, false);
        }

        public static void AddImages(DatabaseConnector unicorn, DatabaseConnector wawi, EigenschaftBase eigenschaftBase, Eigenschaftswert eigenschaftswert)
        {
            if (eigenschaftBase == null || eigenschaftswert == null) throw new ArgumentNullException("Parameter cannot be null.");
            foreach (ImageData imageData in eigenschaftswert.Images)
            {
                // A missing file throws before anything is written for this image.
                bool exists = File.Exists(imageData.Path);

                if (exists == false)
                {
                    throw new ArgumentException("File not found: " + imageData.Path);
                }

                byte[] data = File.ReadAllBytes(imageData.Path);

                Images images = new Images(unicorn);

                images.Name = imageData.Name;
                images.Type = Images.ImageTypes.Attribut;
                images.Image = data;

                images.Save();

                Image image = null;

                // This check runs after images.Save(), so a file that cannot be loaded as a bitmap
                // throws with its bytes already stored.
                try
                {
                    image = Bitmap.FromFile(imageData.Path);
                }
                catch (Exception)
                {
                    throw new ArgumentException("File could not be converted to Bitmap: " + imageData.Path);
                }

                TEigenschaftWertPict tEigenschaftWertPict = new TEigenschaftWertPict();

                tEigenschaftWertPict.EigenschaftWert = (int)eigenschaftswert.WawiId;
                tEigenschaftWertPict.Path = imageData.Path;
                // The MIME type is fixed to PNG whatever format the file has. Size is the byte
                // count read above, which the lookup below also matches on.
                tEigenschaftWertPict.Type = "image/png";
                tEigenschaftWertPict.Size = data.Length;

                tEigenschaftWertPict.DelInet = "N";
                tEigenschaftWertPict.Inet = "Y";
                tEigenschaftWertPict.Mod = "Y";

                Insert(wawi, tEigenschaftWertPict);

                string conditions = String.Empty;

                // Backslashes and single quotes are doubled for the SQL string literal, so
                // C:\pics\a'b.png becomes C:\\pics\\a''b.png.
                conditions += "cPfad = '" + imageData.Path.Replace("\\", "\\\\").Replace("'", "''") + "'";
                conditions += " AND ";
                conditions += "nGroesse = '" + data.Length + "'";
                // The condition text also carries the ordering. Under DESC, rows whose nTextRow
                // equals '0' rank first, and LIMIT 1 keeps one row, which SetData loads back into
                // the inserted object.
                conditions += " ORDER BY ";
                conditions += "nTextRow = '0' DESC LIMIT 1";

                tEigenschaftWertPict.SetData(SelectSingle(wawi, ColumnGroup.AllColumns, conditions));
            }
        }

        #endregion
    }
}
