/*
 * Maps database tables and views to classes derived from WawiTable. Each class names its target in
 * TableName and links property keys to column names, SQL types and flags in RegisterColumns, and
 * its properties read and write through the base indexer using those same keys. Some classes add
 * static helpers that work through a DatabaseConnector. LoadImageData syncs an ArtikelBild's Inet
 * value, resolves its image file and stores the bytes with an MD5 in tEigenschaftWertPictContent.
 * GetLagerbestand reads stock per warehouse, GetSteuerzone maps a country's ISO code to a tax
 * zone, and GetWaitTime derives a wait interval from three Option values in the first worker info
 * row.
 */
using System;
using System.IO;

using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;
using Draderel.Interface;
using System.Linq;
using Draderel.Wawi.JTL.Model;
using System.Drawing;
using System.Data.SqlTypes;
using Draderel.Wawi.JTL.StandardProcedures;
using System.Data.SqlClient;

namespace Draderel.Wawi.JTL.Table
{
    #region TBestellungColor
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public sealed class TBestellungColor : WawiTable
    {
        #region HasId
        /// <summary>
        /// Overrides whether the table has an ID column.
        /// </summary>
        public override bool HasId
        {
            // Returning true tells WawiTable that this table carries an ID column, which is
            // kBestellungColor, registered as the key below.
            get { return true; }
        }
        #endregion
        #region UsePkProcedure
        /// <summary>
        /// Overrides Write and Insert method to use the PK procedure.
        /// </summary>
        public override bool UsePkProcedure
        {
            get { return true; }
        }
        #endregion
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the table [tBestellungColor]
        /// </summary>
        public override string TableName
        {
            // The name is returned in square brackets so it can go into SQL text as a quoted
            // identifier.
            get { return "[tBestellungColor]"; }
        }
        #endregion
        
        #region Color
        /// <summary>
        /// Primary-Key: Auto-ID [kBestellungColor] INT NOT NULL
        /// </summary>
        public long Color
        {
            // The key "Color" must match the first argument of the matching RegisterColumn call;
            // through it the property reads and writes the kBestellungColor column.
            get { return this["Color"]; }
            set { this["Color"] = value; }
        }
        #endregion
        
        #region Name
        /// <summary>
        ///  [cName] NVARCHAR(60) NOT NULL
        /// </summary>
        public string Name
        {
            get { return this["Name"]; }
            set { this["Name"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        /// <summary>
        /// Each registration binds an indexer key to a column name, SQL type, optional length and
        /// the nullable, key and read-only flags.
        /// </summary>
        protected override void RegisterColumns()
        {
            // Color is the only column flagged as key here, and it is not read-only, so the key
            // value can be assigned from code.
            this.RegisterColumn("Color", "kBestellungColor", MssqlType.INT, isNullable: false, isKey: true, isReadOnly: false);
            // The length of 60 matches the NVARCHAR(60) column, and isNullable false reflects the
            // NOT NULL column.
            this.RegisterColumn("Name", "cName", MssqlType.NVARCHAR, length: 60, isNullable: false, isKey: false, isReadOnly: false);

        }
        #endregion
    }
    #endregion
    #region TEigenschaftWertPictContent
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public sealed class TEigenschaftWertPictContent : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the table [teigenschaftwertpictcontent]
        /// </summary>
        public override string TableName
        {
            get { return "[teigenschaftwertpictcontent]"; }
        }
        #endregion
        
        #region Pict
        /// <summary>
        /// [Pict] VARBINARY NOT NULL
        /// </summary>
        public byte[] Pict
        {
            // Pict carries the raw image bytes as a byte array.
            get { return this["Pict"]; }
            set { this["Pict"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {
            // Only Pict is mapped here; LoadImageData below writes the kArtikelBild and Md5
            // columns of this table by direct SQL instead.
            this.RegisterColumn("Pict", "Pict", MssqlType.VARBINARY, isNullable: false, isKey: false, isReadOnly: false);

        }
        #endregion
        #region LoadImageData()
        /// <summary>
        /// Brings the database in line with one ArtikelBild in three steps. It syncs Inet into
        /// tArtikelBild, resolves the image file to a path that is used for reading, then stores
        /// the file bytes and their MD5 in tEigenschaftWertPictContent. That last step inserts a
        /// row or updates the existing one for the same kArtikelBild. removeTransparency only has
        /// an effect when no file exists at Pfad.
        /// </summary>
        public static void LoadImageData(DatabaseConnector wawi, ArtikelBild artikelBild, bool marketplaceUseImageUpload = false, bool removeTransparency = true)
        {

            // String.Compare returns 0 only when both values are equal, so the UPDATE is sent only
            // when the stored Inet differs from the object's value.
            if (String.Compare(wawi.getWert("SELECT Inet FROM tArtikelBild WHERE kArtikelBild=" + artikelBild.JtlDataId.ToString()), artikelBild.Inet) != 0)
            {
                // Single quotes in Inet are doubled so the value stays inside the SQL string
                // literal, e.g. a'b is written as a''b.
                wawi.query("UPDATE tArtikelBild SET Inet='" + artikelBild.Inet.ToString().Replace("'", "''") + "'  WHERE kArtikelBild=" + artikelBild.JtlDataId.ToString());
            }
            // When Pfad does not name an existing file, it is treated as relative to a host folder
            // built from the parent's Dbase value, e.g. Dbase "x" and Pfad "a\b.jpg" give
            // "wwwroot\pics\x\a\b.jpg", relative to the working directory.
            if (!File.Exists(artikelBild.Pfad))
            {
                string hostFolder = "wwwroot\\pics\\" + artikelBild.Parent.Dbase + "\\";
                string hostPfad = hostFolder + artikelBild.Pfad;
                if (removeTransparency)
                {
                    // RemoveTransparency returns the path used from here on, so the path stored
                    // below is the one it returns, not the one built above.
                    hostPfad = ImageTools.RemoveTransparency(hostPfad);
                }
                // The folder of the final path is created if missing, and CreateDirectory also
                // creates any missing parent folders.
                if (!Directory.Exists(Path.GetDirectoryName(hostPfad)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(hostPfad));
                }
                // The resolved path is written back and saved on the ArtikelBild, so a later call
                // finds an existing file at Pfad and skips this branch; if no file exists at the
                // new path either, File.OpenRead below throws FileNotFoundException.
                artikelBild.Pfad = hostPfad;
                artikelBild.Save();
            }
            FileStream filestream = File.OpenRead(artikelBild.Pfad);
            // The whole file is read into one buffer whose size is the file length cast to int.
            int length = (int)filestream.Length;
            byte[] picture = new byte[length];
            filestream.Read(picture, 0, length);
            filestream.Close();

            // getWert receives 0 as its second argument and the result is tested against 0 below,
            // so 0 means no content row exists yet for this kArtikelBild.
            int PictureKey = wawi.getWert("SELECT kEigenschaftWertPictContent FROM tEigenschaftWertPictContent WHERE kArtikelBild=" + artikelBild.JtlDataId.ToString(), 0);
            if (PictureKey == 0)
            {
                // The image bytes go in as the SQL parameter @a, while kArtikelBild and the MD5
                // text from ColorConverter.ToMD5 of the same bytes are written into the statement
                // directly.
                wawi.query("INSERT INTO tEigenschaftWertPictContent (kArtikelBild, Pict, Md5) VALUES (" + artikelBild.JtlDataId.ToString() + ",@a, '" + ColorConverter.ToMD5(picture) + "')", picture);
            }
            else
            {
                // The existing row is addressed by its own key kEigenschaftWertPictContent, and
                // Pict and Md5 are replaced together so the hash keeps matching the stored bytes.
                wawi.query("UPDATE tEigenschaftWertPictContent SET Pict=@a,Md5='" + ColorConverter.ToMD5(picture) + "'  WHERE kEigenschaftWertPictContent=" + PictureKey, picture);
            }

        }
        #endregion
    }
    #endregion
    #region VLagerbestandProLager
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public class VLagerbestandProLager : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the View [VLagerbestandProLager]
        /// </summary>
        public override string TableName
        {
            // The target is a view, and every column below is registered as read-only.
            get { return "[VLagerbestandProLager]"; }
        }
        #endregion
        
        #region Artikel
        /// <summary>
        /// Read only Column: [kArtikel] INT NOT NULL
        /// </summary>
        private long Artikel
        {
            // These properties are private, so code outside the class reaches the stock value only
            // through GetLagerbestand.
            get { return this["Artikel"]; }
            set { this["Artikel"] = value; }
        }
        #endregion
        
        #region Bestand
        /// <summary>
        /// Read only Column: [fBestand] DECIMAL NULL
        /// </summary>
        private decimal Bestand
        {
            get { return this["Bestand"]; }
            set { this["Bestand"] = value; }
        }
        #endregion
        
        #region Warenlager
        /// <summary>
        /// Read only Column: [kWarenlager] INT NOT NULL
        /// </summary>
        private long Warenlager
        {
            get { return this["Warenlager"]; }
            set { this["Warenlager"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {
            this.RegisterColumn("Artikel", "kArtikel", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: true);
            // Bestand is the only column registered as nullable in this mapping.
            this.RegisterColumn("Bestand", "fBestand", MssqlType.DECIMAL, isNullable: true, isKey: false, isReadOnly: true);
            this.RegisterColumn("Warenlager", "kWarenlager", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: true);

        }
        #endregion
        #region GetLagerbestand()
        /// <summary>
        /// Returns the stock of one article in one warehouse from the matching view row, or 0 when
        /// fetchFirst finds no row, so callers never receive null.
        /// </summary>
        public static decimal GetLagerbestand(DatabaseConnector wawi, Draderel.Interface.Artikel artikel, long warenlager)
        {
            // The filter is built by concatenation: artikel is rendered through its string
            // conversion and warenlager as a number, and the result is used as a single row or
            // null.
            VLagerbestandProLager v = wawi.fetchFirst<VLagerbestandProLager>("kArtikel=" + artikel + " AND kWarenLager=" + warenlager);
            if (v == null)
            {
                return 0;
            }
            return v.Bestand;
        }
        #endregion
    }
    #endregion
    #region TSteuerklasse
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public sealed class TSteuerklasse : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the table [tSteuerklasse]
        /// </summary>
        public override string TableName
        {
            get { return "[tSteuerklasse]"; }
        }
        #endregion
        
        #region Name
        /// <summary>
        /// [cName] NVARCHAR(255) NOT NULL
        /// </summary>
        public string Name
        {
            get { return this["Name"]; }
            set { this["Name"] = value; }
        }
        #endregion
        
        #region KomplettAusgeliefert
        /// <summary>
        /// [KomplettAusgeliefert] TINYINT NOT NULL
        /// </summary>
        public bool KomplettAusgeliefert
        {
            // KomplettAusgeliefert is exposed as bool over a TINYINT column, and the conversion
            // happens in the base indexer.
            get { return this["KomplettAusgeliefert"]; }
            set { this["KomplettAusgeliefert"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {
            // Name is flagged as the key here, and this class does not override HasId.
            this.RegisterColumn("Name", "cName", MssqlType.NVARCHAR, length: 255, isNullable: false, isKey: true, isReadOnly: false);
            this.RegisterColumn("KomplettAusgeliefert", "KomplettAusgeliefert", MssqlType.TINYINT, isNullable: false, isKey: false, isReadOnly: false);

        }
        #endregion
    }
    #endregion
    #region TSteuerzoneLand2
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public sealed class TSteuerzoneLand2 : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the table [tSteuerzoneland2]
        /// </summary>
        public override string TableName
        {
            get { return "[tSteuerzoneland2]"; }
        }
        #endregion
        
        #region Steuerzone
        /// <summary>
        /// [kSteuerzone] INT NOT NULL
        /// </summary>
        public int Steuerzone
        {
            // Steuerzone is read as int, and GetSteuerzone below widens it to long.
            get { return this["Steuerzone"]; }
            set { this["Steuerzone"] = value; }
        }
        #endregion
        
        #region Iso
        /// <summary>
        ///  [cISO] NVARCHAR(2) NOT NULL
        /// </summary>
        public string Iso
        {
            get { return this["Iso"]; }
            set { this["Iso"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {
            // Neither column is flagged as key, so nothing in this mapping marks one row per
            // country as unique.
            this.RegisterColumn("Steuerzone", "kSteuerzone", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Iso", "cISO", MssqlType.NVARCHAR, length: 2, isNullable: false, isKey: false, isReadOnly: false);

        }
        #endregion
        #region GetSteuerzone()
        /// <summary>
        /// Finds the tax zone for a country by its two-letter ISO code and returns 0 when no row
        /// matches.
        /// </summary>
        public static long GetSteuerzone(DatabaseConnector wawi, Land land)
        {
            // A null Iso2 becomes an empty string and single quotes are doubled before the filter
            // is built; ?. yields null when fetchFirst returns null, which is why zone is a
            // nullable long.
            long? zone = wawi.fetchFirst<TSteuerzoneLand2>("cISO='" + (land.Iso2 ?? "").Replace("'", "''") + "'")?.Steuerzone;
            // Behaves like zone ?? 0, e.g. Iso2 "DE" with a row holding kSteuerzone 3 returns 3,
            // and no matching row returns 0.
            return zone != null ? zone.Value : 0;
        }
        #endregion
    }
    #endregion
    #region TArtikelBildFull
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public sealed class TArtikelBildFull : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the table [tArtikelBildfull]
        /// </summary>
        public override string TableName
        {
            // This class overrides neither HasId nor UsePkProcedure, and no column below is
            // flagged as key.
            get { return "[tArtikelBildfull]"; }
        }
        #endregion
        
        #region Artikel
        /// <summary>
        /// [kArtikel] INT NOT NULL
        /// </summary>
        public int Artikel
        {
            get { return this["Artikel"]; }
            set { this["Artikel"] = value; }
        }
        #endregion
        
        #region Path
        /// <summary>
        /// [cPfad] NVARCHAR(255) NOT NULL
        /// </summary>
        public string Path
        {
            get { return this["Path"]; }
            set { this["Path"] = value; }
        }
        #endregion
        
        #region Pict
        /// <summary>
        /// [Pict] VARBINARY NOT NULL
        /// </summary>
        public byte[] Pict
        {
            get { return this["Pict"]; }
            set { this["Pict"] = value; }
        }
        #endregion
        
        #region Size
        /// <summary>
        /// [nFull] INT NOT NULL
        /// </summary>
        public int Size
        {
            get { return this["Size"]; }
            set { this["Size"] = value; }
        }
        #endregion
        
        #region DelInet
        /// <summary>
        /// [cGeloeschtInet] NVARCHAR(1) NOT NULL
        /// </summary>
        public string DelInet
        {
            get { return this["DelInet"]; }
            set { this["DelInet"] = value; }
        }
        #endregion
        
        #region Inet
        /// <summary>
        /// [cInet] NVARCHAR(255) NOT NULL
        /// </summary>
        public string Inet
        {
            get { return this["Inet"]; }
            set { this["Inet"] = value; }
        }
        #endregion
        
        #region Nr
        /// <summary>
        /// [nNr] TINYINT NOT NULL
        /// </summary>
        public byte Nr
        {
            // Nr uses byte for its TINYINT column, while MainArtikelBild below uses int for
            // nIstVater, also a TINYINT.
            get { return this["Nr"]; }
            set { this["Nr"] = value; }
        }
        #endregion
        
        #region InetPict
        /// <summary>
        /// [cUrlPict] NVARCHAR(30) NOT NULL
        /// </summary>
        public string InetPict
        {
            get { return this["InetPict"]; }
            set { this["InetPict"] = value; }
        }
        #endregion
        
        #region Mod
        /// <summary>
        /// [dErstellt] SMALLDATETIME NOT NULL
        /// </summary>
        public string Mod
        {
            get { return this["Mod"]; }
            set { this["Mod"] = value; }
        }
        #endregion
        
        #region MainArtikelBild
        /// <summary>
        /// [nIstVater] TINYINT NOT NULL
        /// </summary>
        public int MainArtikelBild
        {
            get { return this["MainArtikelBild"]; }
            set { this["MainArtikelBild"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        /// <summary>
        /// Every column here is registered as NOT NULL and writable, so a row written through this
        /// mapping needs a value for each of them.
        /// </summary>
        protected override void RegisterColumns()
        {
            this.RegisterColumn("Artikel", "kArtikel", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Path", "cPfad", MssqlType.NVARCHAR, length: 255, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Pict", "Pict", MssqlType.VARBINARY, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Size", "nFull", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("DelInet", "cGeloeschtInet", MssqlType.NVARCHAR, length: 1, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Inet", "cInet", MssqlType.NVARCHAR, length: 255, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Nr", "nNr", MssqlType.TINYINT, isNullable: false, isKey: false, isReadOnly: false);
            // cUrlPict is limited to 30 characters, far shorter than the 255 of cPfad and cInet.
            this.RegisterColumn("InetPict", "cUrlPict", MssqlType.NVARCHAR, length: 30, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("Mod", "dErstellt", MssqlType.SMALLDATETIME, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("MainArtikelBild", "nIstVater", MssqlType.TINYINT, isNullable: false, isKey: false, isReadOnly: false);

        }
        #endregion
    }
    #endregion
    #region TWorkerInfo
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public sealed class TWorkerInfo : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the table [tWorkerinfo]
        /// </summary>
        public override string TableName
        {
            get { return "[tWorkerinfo]"; }
        }
        #endregion
        #region HasId
        /// <summary>
        /// Overrides whether the table has an ID column.
        /// </summary>
        public override bool HasId
        {
            // HasId is true here as well, although no column below is flagged as key.
            get { return true; }
        }
        #endregion


        #region EbayPID
        /// <summary>
        /// [pID] INT NOT NULL
        /// </summary>
        public int EbayPID
        {
            // These properties have getters only, so their values come from the row and cannot be
            // set through the class.
            get { return this["EbayPID"]; }
        }
        #endregion
        #region EbayStart
        /// <summary>
        /// [dStarted] DATETIME NULL
        /// </summary>
        public DateTime? EbayStart
        {
            // Start and end times are nullable DateTime, matching the nullable registration of
            // dStarted and dEnded.
            get { return this["EbayStart"]; }
        }
        #endregion
        #region EbayEnde
        /// <summary>
        /// [dEnded] DATETIME NULL
        /// </summary>
        public DateTime? EbayEnde
        {
            get { return this["EbayEnde"]; }
        }
        #endregion
        #region EbayOption
        /// <summary>
        /// [Option] INT NULL
        /// </summary>
        public int EbayOption
        {
            get { return this["EbayOption"]; }
        }
        #endregion


        #region AmazonPID
        /// <summary>
        /// [pID] INT NOT NULL
        /// </summary>
        public int AmazonPID
        {
            get { return this["AmazonPID"]; }
        }
        #endregion
        #region AmazonStart
        /// <summary>
        /// [dStarted] DATETIME NULL
        /// </summary>
        public DateTime? AmazonStart
        {
            get { return this["AmazonStart"]; }
        }
        #endregion
        #region AmazonEnde
        /// <summary>
        /// [dEnded] DATETIME NULL
        /// </summary>
        public DateTime? AmazonEnde
        {
            get { return this["AmazonEnde"]; }
        }
        #endregion
        #region AmazonOption
        /// <summary>
        /// [Option] INT NULL
        /// </summary>
        public int AmazonOption
        {
            get { return this["AmazonOption"]; }
        }
        #endregion


        #region ShopPID
        /// <summary>
        /// [pID] INT NOT NULL
        /// </summary>
        public int ShopPID
        {
            get { return this["ShopPID"]; }
        }
        #endregion
        #region ShopStart
        /// <summary>
        /// [dStarted] DATETIME NULL
        /// </summary>
        public DateTime? ShopStart
        {
            get { return this["ShopStart"]; }
        }
        #endregion
        #region ShopEnde
        /// <summary>
        /// [dEnded] DATETIME NULL
        /// </summary>
        public DateTime? ShopEnde
        {
            get { return this["ShopEnde"]; }
        }
        #endregion
        #region ShopOption
        /// <summary>
        /// [Option] INT NULL
        /// </summary>
        public int ShopOption
        {
            get { return this["ShopOption"]; }
        }
        #endregion

        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {
            // The three groups of four registrations use the same four column names, pID,
            // dStarted, dEnded and Option, under different property keys.
            this.RegisterColumn("EbayPID", "pID", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("EbayStart", "dStarted", MssqlType.DATETIME, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("EbayEnde", "dEnded", MssqlType.DATETIME, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("EbayOption", "Option", MssqlType.INT, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("AmazonPID", "pID", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("AmazonStart", "dStarted", MssqlType.DATETIME, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("AmazonEnde", "dEnded", MssqlType.DATETIME, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("AmazonOption", "Option", MssqlType.INT, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("ShopPID", "pID", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: false);
            this.RegisterColumn("ShopStart", "dStarted", MssqlType.DATETIME, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("ShopEnde", "dEnded", MssqlType.DATETIME, isNullable: true, isKey: false, isReadOnly: false);
            this.RegisterColumn("ShopOption", "Option", MssqlType.INT, isNullable: true, isKey: false, isReadOnly: false);

        }
        #endregion
        #region GetWaitTime()
        /// <summary>
        /// Returns a wait interval from the Ebay, Amazon and Shop Option values of the first row:
        /// 0, 15, 7 or, in one case, 3, depending on which values agree and what they are. With no
        /// row it returns 0.
        /// </summary>
        public static int GetWaitTime(DatabaseConnector wawi)
        {
            // fetchFirst is called without a filter, so whichever row it returns first is used.
            TWorkerInfo workerInfo = wawi.fetchFirst<TWorkerInfo>();

            if (workerInfo == null)
            {
                return 0;
            }
            // The int Option values are widened to long, so the switch statements and Math.Min
            // below compare long values.
            long ebayState = workerInfo.EbayOption;
            long amazonState = workerInfo.AmazonOption;
            long shopState = workerInfo.ShopOption;

            int primaryWaitInterval = 15;
            // Integer division gives 7, not 7.5, and one branch below halves it again to 3.
            int secondaryWaitInterval = primaryWaitInterval / 2;

            // All three values equal: 0 returns 0, 1 returns 15 and any other value returns 7,
            // e.g. all three at 2 return 7.
            if (ebayState == amazonState && amazonState == shopState)
            {
                switch (ebayState)
                {
                    case 0:
                        return 0;
                    case 1:
                        return primaryWaitInterval;
                    default:
                        return secondaryWaitInterval;
                }
            }
            else if (ebayState == amazonState && amazonState != shopState)
            {
                // Ebay and Amazon agree and Shop differs. Traces: both 1 with Shop 0 return 7,
                // both 1 with Shop 2 return 15, both 2 with Shop 0 return 3, and both 2 with any
                // other Shop return 7.
                switch (ebayState)
                {
                    // With both at 0, Shop 1 returns 15 and any other Shop value returns 7.
                    case 0:
                        switch (shopState)
                        {
                            case 1:
                                return primaryWaitInterval;
                            default:
                                return secondaryWaitInterval;
                        }
                    case 1:
                        switch (shopState)
                        {
                            case 0:
                                return secondaryWaitInterval;
                            default:
                                return primaryWaitInterval;
                        }
                    default:
                        switch (shopState)
                        {
                            case 0:
                                return secondaryWaitInterval / 2;
                            case 1:
                                return secondaryWaitInterval;
                            default:
                                return secondaryWaitInterval;
                        }
                }
            }
            else if (ebayState == shopState && ebayState != amazonState)
            {
                // Ebay and Shop agree and Amazon differs. Each inner switch returns the same value
                // in all its cases, so only the shared value counts: 0 returns 7, 1 returns 15,
                // any other returns 0.
                switch (ebayState)
                {
                    case 0:
                        switch (amazonState)
                        {
                            case 1:
                                return secondaryWaitInterval;
                            default:
                                return secondaryWaitInterval;
                        }
                    case 1:
                        switch (amazonState)
                        {
                            case 0:
                                return primaryWaitInterval;
                            default:
                                return primaryWaitInterval;
                        }
                    default:
                        switch (amazonState)
                        {
                            case 0:
                                return 0;
                            default:
                                return 0;
                        }
                }
            }
            else if (amazonState == shopState && amazonState != ebayState)
            {
                // Amazon and Shop agree and Ebay differs. Shared 0 returns 15 when Ebay is 1 and 7
                // otherwise, shared 1 always returns 15, and any other shared value returns 0.
                switch (amazonState)
                {
                    case 0:
                        switch (ebayState)
                        {
                            case 1:
                                return primaryWaitInterval;
                            default:
                                return secondaryWaitInterval;
                        }
                    case 1:
                        switch (ebayState)
                        {
                            case 0:
                                return primaryWaitInterval;
                            default:
                                return primaryWaitInterval;
                        }
                    default:
                        switch (ebayState)
                        {
                            case 0:
                                return 0;
                            default:
                                return 0;
                        }
                }
            }
            else if (ebayState != amazonState && amazonState != shopState)
            {
                // Reached when all three differ, since Ebay equal to Shop was handled above; the
                // smallest value decides, e.g. 2, 0, 1 gives 0 and returns 0, 1, 2, 3 returns 15,
                // and 2, 3, 4 returns 7.
                long min = Math.Min(Math.Min(ebayState, amazonState), shopState);

                switch (min)
                {
                    case 0:
                        return 0;
                    case 1:
                        return primaryWaitInterval;
                    default:
                        return secondaryWaitInterval;
                }
            }
            return primaryWaitInterval;
        }
        #endregion
    }
    #endregion
}
