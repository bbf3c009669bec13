/*
 * Holds one row of tBestellungEckdaten as six settable properties, five decimal values and the
 * Waehrung string, with no logic in any accessor.
 */
using Draderel.Common.Database;


namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TBestellungEckDaten : WawiTable
    {
        #region POCO

        public override string TableName => "tBestellungEckdaten";


        public decimal Wert
        {
            get;
            set;
        }

        public decimal Zahlung
        {
            get;
            set;
        }

        public decimal Gutschrift
        {
            get;
            set;
        }

        public decimal Gutschein
        {
            get;
            set;
        }

        public decimal Faktor
        {
            get;
            set;
        }

        public string Waehrung
        {
            get;
            set;
        }

        #endregion
        #region Register

        /// <summary>
        /// Empty override, so this type registers no columns through the base hook.
        /// </summary>
        protected override void RegisterColumns()
        {
        }
        #endregion
    }
}
