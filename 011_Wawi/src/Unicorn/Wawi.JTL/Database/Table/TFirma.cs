/*
 * Maps the tFirma company table onto typed properties for name, address, contact, bank, tax and
 * shipping account fields. Every property is a string that forwards to the WawiTable base's
 * GetString and SetValue under a column constant. RegisterColumns declares the id and then these
 * same columns, in the same order as the properties.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TFirma : WawiTable
    {
        public override string TableName { get { return "tFirma"; } }

        public string Name { get { return GetString(COL_NAME); } set { SetValue(COL_NAME, value); } }

        public string Unternehmer { get { return GetString(COL_UNTERNEHMER); } set { SetValue(COL_UNTERNEHMER, value); } }

        public string Strasse { get { return GetString(COL_STRASSE); } set { SetValue(COL_STRASSE, value); } }

        /// <summary>
        /// PLZ is text, so postal codes keep their leading zeros and can also hold letters.
        /// </summary>
        public string PLZ { get { return GetString(COL_PLZ); } set { SetValue(COL_PLZ, value); } }

        public string Ort { get { return GetString(COL_ORT); } set { SetValue(COL_ORT, value); } }

        public string Land { get { return GetString(COL_LAND); } set { SetValue(COL_LAND, value); } }

        public string Tel { get { return GetString(COL_TEL); } set { SetValue(COL_TEL, value); } }

        public string Fax { get { return GetString(COL_FAX); } set { SetValue(COL_FAX, value); } }

        public string EMail { get { return GetString(COL_EMAIL); } set { SetValue(COL_EMAIL, value); } }

        public string WWW { get { return GetString(COL_WWW); } set { SetValue(COL_WWW, value); } }

        /// <summary>
        /// BLZ and KontoNr sit beside IBAN and BIC as independent string columns. Nothing here
        /// derives one pair from the other or checks them against each other.
        /// </summary>
        public string BLZ { get { return GetString(COL_BLZ); } set { SetValue(COL_BLZ, value); } }

        public string KontoNr { get { return GetString(COL_KONTONR); } set { SetValue(COL_KONTONR, value); } }

        public string Bank { get { return GetString(COL_BANK); } set { SetValue(COL_BANK, value); } }

        /// <summary>
        /// USTID reads and writes COL_UST_ID, whose constant is spelled differently from the
        /// property.
        /// </summary>
        public string USTID { get { return GetString(COL_UST_ID); } set { SetValue(COL_UST_ID, value); } }

        public string SteuerNr { get { return GetString(COL_STEUERNR); } set { SetValue(COL_STEUERNR, value); } }

        public string Inet { get { return GetString(COL_INET); } set { SetValue(COL_INET, value); } }

        public string IntrashipKdNr { get { return GetString(COL_INTRASHIPKDNR); } set { SetValue(COL_INTRASHIPKDNR, value); } }

        public string UPSKdNr { get { return GetString(COL_UPSKDNR); } set { SetValue(COL_UPSKDNR, value); } }

        public string IBAN { get { return GetString(COL_IBAN); } set { SetValue(COL_IBAN, value); } }

        public string BIC { get { return GetString(COL_BIC); } set { SetValue(COL_BIC, value); } }

        /// <summary>
        /// KopfGrafik is held only as a string value. This class does not load the value or check
        /// what it refers to.
        /// </summary>
        public string KopfGrafik { get { return GetString(COL_KOPFGRAFIK); } set { SetValue(COL_KOPFGRAFIK, value); } }

        public string Fusszeile { get { return GetString(COL_FUSSZEILE); } set { SetValue(COL_FUSSZEILE, value); } }

        public string KontoInhaber { get { return GetString(COL_KONTOINHABER); } set { SetValue(COL_KONTOINHABER, value); } }

        /// <summary>
        /// Aktiv is a string, not a bool. The column's text is returned without conversion, and any
        /// string can be set.
        /// </summary>
        public string Aktiv { get { return GetString(COL_AKTIV); } set { SetValue(COL_AKTIV, value); } }

        /// <summary>
        /// COL_ID is registered first even though no property here wraps it. After the id, the list
        /// matches the property order one to one.
        /// </summary>
        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_NAME);
            Columns.Add(COL_UNTERNEHMER);
            Columns.Add(COL_STRASSE);
            Columns.Add(COL_PLZ);
            Columns.Add(COL_ORT);
            Columns.Add(COL_LAND);
            Columns.Add(COL_TEL);
            Columns.Add(COL_FAX);
            Columns.Add(COL_EMAIL);
            Columns.Add(COL_WWW);
            Columns.Add(COL_BLZ);
            Columns.Add(COL_KONTONR);
            Columns.Add(COL_BANK);
            Columns.Add(COL_UST_ID);
            Columns.Add(COL_STEUERNR);
            Columns.Add(COL_INET);
            Columns.Add(COL_INTRASHIPKDNR);
            Columns.Add(COL_UPSKDNR);
            Columns.Add(COL_IBAN);
            Columns.Add(COL_BIC);
            Columns.Add(COL_KOPFGRAFIK);
            Columns.Add(COL_FUSSZEILE);
            Columns.Add(COL_KONTOINHABER);
            Columns.Add(COL_AKTIV);
        }
    }
}
