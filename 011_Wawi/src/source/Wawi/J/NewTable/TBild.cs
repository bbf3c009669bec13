/*
 * Holds one row of tBild as plain properties with no logic in any accessor, and its
 * RegisterColumns adds nothing. The properties are the Quelle string, size and dimension ints with
 * matching Vorschau ints, Hash and Checksum strings, and two nullable timestamps.
 */
using System;
using Draderel.Common.Database;
using Draderel.Utils;



namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// JTL-Wawi table 'tBild' as POCO.
    /// </summary>
    public sealed partial class TBild : WawiTable
    {
        #region POCO

        public override string TableName => "tBild";


        public string Quelle { get; set; }

        public int Dateigroesse { get; set; }

        public int Breite { get; set; }

        public int Hoehe
        {
            get;
            set;
        }

        public string Hash
        {
            get;
            set;
        }

        public string Checksum
        {
            get;
            set;
        }


        /// <summary>
        /// The Vorschau ints are separate from Dateigroesse, Breite and Hoehe, so each defaults to
        /// 0 on its own when unset.
        /// </summary>
        public int VorschauDateigroesse
        {
            get;
            set;
        }

        public int VorschauBreite
        {
            get;
            set;
        }

        public int VorschauHoehe
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a row without Erstellt or Aenderung holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Erstellt
        {
            get;
            set;
        }

        public DateTime? Aenderung
        {
            get;
            set;
        }
        #endregion

        #region Register

        protected override void RegisterColumns()
        {
        }
        #endregion
    }
}
