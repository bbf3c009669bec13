/*
 * Maps one row of the teigenschaftwert table onto typed properties: RegisterColumns pairs each
 * column name with a property name, a column type and the property found by reflection, so the
 * WawiTable base can move values between the row and the object. Rows are keyed by
 * kEigenschaftWert through the inherited Id property, and each row carries its kEigenschaft value
 * in Eigenschaft.
 */
#define MySQL
using System;
using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Common.Forms;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The product attribute table
    /// </summary>
    public sealed class TEigenschaftwert : WawiTable, ITransformable<Eigenschaftswert>
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "teigenschaftwert"; } }



        /// <summary>
        /// Gets or sets the Eigenschaft property
        /// </summary>
        public long Eigenschaft { get; set; }



        /// <summary>
        /// Gets or sets the Name property
        /// </summary>
        public string Name { get; set; }



        /// <summary>
        /// Filled from fAufpreis and registered as DECIMAL; AufpreisNetto below is the matching
        /// fAufpreisNetto column with the same type.
        /// </summary>
        public decimal Aufpreis { get; set; }



        public decimal AufpreisNetto { get; set; }



        /// <summary>
        /// Registered as FLOAT, like Lagerbestand and Packeinheit, so these values pass through a
        /// float rather than a decimal.
        /// </summary>
        public float GewichtDiff { get; set; }



        /// <summary>
        /// ArtNr, Barcode, Aktiv and Inet are registered as COLUMN_TYPE.STRING_EMPTY, while Name is
        /// registered as STRING.
        /// </summary>
        public string ArtNr { get; set; }



        public int Sort { get; set; }



        public float Lagerbestand { get; set; }



        public float Packeinheit { get; set; }



        public string Barcode { get; set; }



        public string Aktiv { get; set; }



        public string Inet { get; set; }



        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            // The base class registers its columns first, before this table's own.
            base.RegisterColumns();

            // Id is not declared in this class, but GetProperty also finds public properties
            // inherited from the base type. Both trailing flags are true here, and this is the
            // only column with the second flag set.
            RegisterColumn("kEigenschaftWert", "Id", COLUMN_TYPE.LONG, typeof(TEigenschaftwert).GetProperty("Id"), true, true);
            // kEigenschaft sets the first flag like the Id column but not the second; the columns
            // after it pass neither flag.
            RegisterColumn("kEigenschaft", "Eigenschaft", COLUMN_TYPE.LONG, typeof(TEigenschaftwert).GetProperty("Eigenschaft"), true, false);
            RegisterColumn("cName", "Name", COLUMN_TYPE.STRING, typeof(TEigenschaftwert).GetProperty("Name"));
            RegisterColumn("fAufpreis", "Aufpreis", COLUMN_TYPE.DECIMAL, typeof(TEigenschaftwert).GetProperty("Aufpreis"));
            RegisterColumn("fAufpreisNetto", "AufpreisNetto", COLUMN_TYPE.DECIMAL, typeof(TEigenschaftwert).GetProperty("AufpreisNetto"));
            RegisterColumn("fGewichtDiff", "GewichtDiff", COLUMN_TYPE.FLOAT, typeof(TEigenschaftwert).GetProperty("GewichtDiff"));
            RegisterColumn("cArtNr", "ArtNr", COLUMN_TYPE.STRING_EMPTY, typeof(TEigenschaftwert).GetProperty("ArtNr"));
            RegisterColumn("nSort", "Sort", COLUMN_TYPE.INT, typeof(TEigenschaftwert).GetProperty("Sort"));
            RegisterColumn("fLagerbestand", "Lagerbestand", COLUMN_TYPE.FLOAT, typeof(TEigenschaftwert).GetProperty("Lagerbestand"));
            RegisterColumn("fPackeinheit", "Packeinheit", COLUMN_TYPE.FLOAT, typeof(TEigenschaftwert).GetProperty("Packeinheit"));
            RegisterColumn("cBarcode", "Barcode", COLUMN_TYPE.STRING_EMPTY, typeof(TEigenschaftwert).GetProperty("Barcode"));
            RegisterColumn("cAktiv", "Aktiv", COLUMN_TYPE.STRING_EMPTY, typeof(TEigenschaftwert).GetProperty("Aktiv"));
            RegisterColumn("cInet", "Inet", COLUMN_TYPE.STRING_EMPTY, typeof(TEigenschaftwert).GetProperty("Inet"));
        }

        public Eigenschaftswert ConvertWithImage(DatabaseConnector unicorn, DatabaseConnector wawi, EigenschaftBase eigenschaftBase)
        {
            return null;
        }

        public Eigenschaftswert Convert()
        {
            return null;
        }
    }
}
