/*
 * Maps the currency table, which holds name, HTML name, factor, separators and flags. GetDefault
 * finds the currency whose cStandard is 1, and GetKurs builds on it. The default currency always
 * gets rate 1, and any other currency is looked up by name and its fFaktor returned.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TWaehrung : WawiTable
    {
        #region Fields

        public override string TableName { get { return "twaehrung"; } }

        #endregion

        #region Properties

        public string Name { get; set; }
        public string NameHTML { get; set; }
        public double Faktor { get; set; }
        public string EAMapping { get; set; }
        public byte Standard { get; set; }
        public byte VorBetrag { get; set; }
        public string TrennzeichenCent { get; set; }
        public string TrennzeichenTausend { get; set; }
        public DateTime? Aktualisiert { get; set; }

        #endregion

        #region Parents

        #endregion

        #region Methods

        protected override void RegisterColumns()
        {
            // cName is limited to 4 characters, and each of the two separators to 1.
            AddColumn("cName", TWaehrung.ColumnGroup.Default, typeof(string), 4, false);
            AddColumn("cNameHTML", TWaehrung.ColumnGroup.Default, typeof(string), 75, false);
            AddColumn("fFaktor", TWaehrung.ColumnGroup.Default, typeof(double), null, false);
            AddColumn("cEAMapping", TWaehrung.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cStandard", TWaehrung.ColumnGroup.Default, typeof(byte), null, false);
            AddColumn("cVorBetrag", TWaehrung.ColumnGroup.Default, typeof(byte), null, false);
            AddColumn("cTrennzeichenCent", TWaehrung.ColumnGroup.Default, typeof(string), 1, false);
            AddColumn("cTrennzeichenTausend", TWaehrung.ColumnGroup.Default, typeof(string), 1, false);
            AddColumn("dAktualisiert", TWaehrung.ColumnGroup.Default, typeof(DateTime), null, true);
        }


        /// <summary>
        /// Returns the first row marked standard and expects at least one. If several rows are
        /// marked, the first one the query yields wins.
        /// </summary>
        public static TWaehrung GetDefault(DatabaseConnector wawi)
        {
            string conditions = "cStandard = '1'";

            return (TWaehrung)Select<TWaehrung>(wawi, ColumnGroup.AllColumns, conditions)[0];
        }

        public static double GetKurs(DatabaseConnector wawi, Waehrung waehrung)
        {
            TWaehrung tWaehrung = (TWaehrung)TWaehrung.GetDefault(wawi);

            // Currencies are compared by name only. If the requested currency has the default's
            // name, 1 is returned without a second query.
            if (tWaehrung.Name == waehrung.Name)
            {
                return 1;
            }

            // Quotes and backslashes are doubled for the SQL literal. A null name becomes cName =
            // '' because concatenating null gives an empty string.
            string name = waehrung.Name == null ? null : waehrung.Name.Replace("\\", "\\\\").Replace("'", "''");
            string conditions = "cName = '" + name + "'";

            // Returns the factor of the first matching row, so a row named USD with fFaktor 1.1
            // gives 1.1. An unknown name leaves no row at index 0.
            return ((TWaehrung)TWaehrung.Select<TWaehrung>(wawi, ColumnGroup.AllColumns, conditions)[0]).Faktor;
        }

        #endregion
    }
}
