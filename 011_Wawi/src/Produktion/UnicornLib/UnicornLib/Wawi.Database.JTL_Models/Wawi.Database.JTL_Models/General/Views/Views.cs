using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Wawi.JTL.Model;
using System.Data.SqlTypes;
using Draderel.Wawi.JTL.StandardProcedures;
using System.Data.SqlClient;

namespace Draderel.Wawi.JTL.Views
{
    #region VMinimumArtikel
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public class VMinimumArtikel : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the View [VMinimumArtikel]
        /// </summary>
        public override string TableName
        {
            get { return "[VMinimumArtikel]"; }
        }
        #endregion
        
        #region Artikel
        /// <summary>
        /// Read only Column: [kArtikel] INT NOT NULL
        /// </summary>
        public long Artikel
        {
            get { return this["Artikel"]; }
            set { this["Artikel"] = value; }
        }
        #endregion
        
        #region Artikelnummer
        /// <summary>
        /// Read only Column: [cArtNr] NVARCHAR(40) NOT NULL
        /// </summary>
        public string Artikelnummer
        {
            get { return this["Artikelnummer"]; }
            set { this["Artikelnummer"] = value; }
        }
        #endregion
        
        #region Name
        /// <summary>
        /// Read only Column: [cName] NOT NULL
        /// </summary>
        public string Name
        {
            get { return this["Name"]; }
            set { this["Name"] = value; }
        }
        #endregion
        
        #region Taric
        /// <summary>
        /// Read only Column: [CTaric] NVARCHAR(15) NUll
        /// </summary>
        public string Taric
        {
            get { return this["Taric"]; }
            set { this["Taric"] = value; }
        }
        #endregion
        
        #region Herkunftsland
        /// <summary>
        /// Read only Column: [CHerkunftsland] NVARCHAR(2) NOT NULL
        /// </summary>
        public string Herkunftsland
        {
            get { return this["Herkunftsland"]; }
            set { this["Herkunftsland"] = value; }
        }
        #endregion
        
        #region ArtikelGewicht
        /// <summary>
        /// Read only Column: [fGewicht] FLOAT NOT NULL
        /// </summary>
        public double ArtikelGewicht
        {
            get { return this["ArtikelGewicht"]; }
            set { this["ArtikelGewicht"] = value; }
        }
        #endregion
        
        #region StockPolicy
        /// <summary>
        /// Read only Column: [Lagerpolitik] TINYINT NOT NULL
        /// </summary>
        public bool StockPolicy
        {
            get { return this["StockPolicy"]; }
            set { this["StockPolicy"] = value; }
        }
        #endregion
        
        #region Ean
        /// <summary>
        /// Read only Column: [cBarcode] NVARCHAR(40) NOT NULL
        /// </summary>
        public string Ean
        {
            get { return this["Ean"]; }
            set { this["Ean"] = value; }
        }
        #endregion
        
        #region Isbn
        /// <summary>
        /// Read only Column: [cISBN] NVARCHAR(13) NUll
        /// </summary>
        public string Isbn
        {
            get { return this["Isbn"]; }
            set { this["Isbn"] = value; }
        }
        #endregion
        
        #region Mpn
        /// <summary>
        /// Read only Column: [cHAN] NVARCHAR(17) NOT NULL
        /// </summary>
        public string Mpn
        {
            get { return this["Mpn"]; }
            set { this["Mpn"] = value; }
        }
        #endregion
        
        #region Lieferstatus
        /// <summary>
        /// Read only Column: [cLieferstatus] NVARCHAR(1) NOT NULL
        /// </summary>
        public string Lieferstatus
        {
            get { return this["Lieferstatus"]; }
            set { this["Lieferstatus"] = value; }
        }
        #endregion
        
        #region MwSt
        /// <summary>
        /// Read only Column: [fMwSt] DECIMAL NOT NULL
        /// </summary>
        public decimal MwSt
        {
            get { return this["MwSt"]; }
            set { this["MwSt"] = value; }
        }
        #endregion
        
        #region Preis
        /// <summary>
        /// Read only Column: [fPreis] DECIMAL NOT NULL
        /// </summary>
        public decimal Preis
        {
            get { return this["Preis"]; }
            set { this["Preis"] = value; }
        }
        #endregion
        
        #region EkNetto
        /// <summary>
        /// Read only Column: [fEKNetto] DECIMAL NOT NULL
        /// </summary>
        public decimal EkNetto
        {
            get { return this["EkNetto"]; }
            set { this["EkNetto"] = value; }
        }
        #endregion
        
        #region HerstellerId
        /// <summary>
        /// Read only Column: [kHersteller] INT NOT NULL
        /// </summary>
        public long HerstellerId
        {
            get { return this["HerstellerId"]; }
            set { this["HerstellerId"] = value; }
        }
        #endregion
        
        #region HerstellerName
        /// <summary>
        /// Read only Column: [cHerstellerName] NVARCHAR(60) NUll
        /// </summary>
        public string HerstellerName
        {
            get { return this["HerstellerName"]; }
            set { this["HerstellerName"] = value; }
        }
        #endregion
        
        #region HerstellerBeschreibung
        /// <summary>
        /// Read only Column: [cHerstellerBeschreibung] NVARCHAR(255) NUll
        /// </summary>
        public string HerstellerBeschreibung
        {
            get { return this["HerstellerBeschreibung"]; }
            set { this["HerstellerBeschreibung"] = value; }
        }
        #endregion
        
        #region HerstellerHomepage
        /// <summary>
        /// Read only Column: [cHerstellerHomepage] NVARCHAR(255) NUll
        /// </summary>
        public string HerstellerHomepage
        {
            get { return this["HerstellerHomepage"]; }
            set { this["HerstellerHomepage"] = value; }
        }
        #endregion
        
        #region Lager
        /// <summary>
        /// Read only Column: [fLagerbestand] DECIMAL NOT NULL
        /// </summary>
        public decimal Lager
        {
            get { return this["Lager"]; }
            set { this["Lager"] = value; }
        }
        #endregion
        
        #region Eigenschaften
        /// <summary>
        /// Read only Column: [Eigenschaften] INT NOT NULL
        /// </summary>
        public long Eigenschaften
        {
            get { return this["Eigenschaften"]; }
            set { this["Eigenschaften"] = value; }
        }
        #endregion
        
        #region ArtikelBilder
        /// <summary>
        /// Read only Column: [Bilder] INT NOT NULL
        /// </summary>
        public long ArtikelBilder
        {
            get { return this["ArtikelBilder"]; }
            set { this["ArtikelBilder"] = value; }
        }
        #endregion
        
        #region HatDropshippingLieferant
        /// <summary>
        /// If there is an supplier connected with purchase type 2 (drop shipping)
        /// Read only Column: [HatDropshippingLieferant] TINYINT NOT NULL
        /// </summary>
        public bool HatDropshippingLieferant
        {
            get { return this["HatDropshippingLieferant"]; }
            set { this["HatDropshippingLieferant"] = value; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {
            this.RegisterColumn("Artikel", "kArtikel", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Artikelnummer", "cArtNr", MssqlType.NVARCHAR, length: 40, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Name", "cName", MssqlType.NVARCHAR, length: 255, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Taric", "CTaric", MssqlType.NVARCHAR, length: 15, isNullable: true, isKey: false, isReadOnly: true);
            this.RegisterColumn("Herkunftsland", "CHerkunftsland", MssqlType.NVARCHAR, length: 2, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("ArtikelGewicht", "fGewicht", MssqlType.FLOAT, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("StockPolicy", "Lagerpolitik", MssqlType.TINYINT, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Ean", "cBarcode", MssqlType.NVARCHAR, length: 40, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Isbn", "cISBN", MssqlType.NVARCHAR, length: 13, isNullable: true, isKey: false, isReadOnly: true);
            this.RegisterColumn("Mpn", "cHAN", MssqlType.NVARCHAR, length: 17, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Lieferstatus", "cLieferstatus", MssqlType.NVARCHAR, length: 1, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("MwSt", "fMwSt", MssqlType.DECIMAL, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Preis", "fPreis", MssqlType.DECIMAL, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("EkNetto", "fEKNetto", MssqlType.DECIMAL, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("HerstellerId", "kHersteller", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("HerstellerName", "cHerstellerName", MssqlType.NVARCHAR, length: 60, isNullable: true, isKey: false, isReadOnly: true);
            this.RegisterColumn("HerstellerBeschreibung", "cHerstellerBeschreibung", MssqlType.NVARCHAR, length: 255, isNullable: true, isKey: false, isReadOnly: true);
            this.RegisterColumn("HerstellerHomepage", "cHerstellerHomepage", MssqlType.NVARCHAR, length: 255, isNullable: true, isKey: false, isReadOnly: true);
            this.RegisterColumn("Lager", "fLagerbestand", MssqlType.DECIMAL, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("Eigenschaften", "Eigenschaften", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("ArtikelBilder", "Bilder", MssqlType.INT, isNullable: false, isKey: false, isReadOnly: true);
            this.RegisterColumn("HatDropshippingLieferant", "HatDropshippingLieferant", MssqlType.TINYINT, isNullable: false, isKey: false, isReadOnly: true);

        }
        #endregion
    }
    #endregion
    #region VNotExistingArtikel
    /// <summary>
    /// Auto created by Unicorn DIC.
    /// </summary>
    public class VNotExistingArtikel : WawiTable
    {
        #region TableName
        /// <summary>
        /// Overrides the target table. Is the View [VNotExistingArtikel]
        /// </summary>
        public override string TableName
        {
            get { return "[VNotExistingArtikel]"; }
        }
        #endregion
        
        #region [Override] RegisterColumns()
        protected override void RegisterColumns()
        {

        }
        #endregion
    }
    #endregion
}
