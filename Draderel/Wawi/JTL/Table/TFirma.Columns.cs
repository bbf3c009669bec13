/*
 * Names the columns of the Wawi's firm table as constants: the key, name, address, contact, bank
 * and tax data, shipping customer numbers and document texts. Queries refer to them by constant
 * rather than by literal column name.
 */
namespace Draderel.Wawi.JTL.Table
{
    /// <summary>The firms of the Wawi. The names of its columns.</summary>
    public sealed partial class TFirma
    {
        public const string COL_ID = "kFirma";
        public const string COL_NAME = "cName";
        public const string COL_UNTERNEHMER = "cUnternehmer";
        public const string COL_STRASSE = "cStrasse";
        public const string COL_PLZ = "cPLZ";
        public const string COL_ORT = "cOrt";
        public const string COL_LAND = "cLand";
        public const string COL_TEL = "cTel";
        public const string COL_FAX = "cFax";
        public const string COL_EMAIL = "cEMail";
        public const string COL_WWW = "cWWW";
        /// <summary>
        /// Bank code, account number and bank name form the older bank details, kept beside the
        /// IBAN and BIC columns below.
        /// </summary>
        public const string COL_BLZ = "cBLZ";
        public const string COL_KONTONR = "cKontoNr";
        public const string COL_BANK = "cBank";
        /// <summary>
        /// The VAT id (cUSTID) and the tax number are separate columns.
        /// </summary>
        public const string COL_UST_ID = "cUSTID";
        public const string COL_STEUERNR = "cSteuerNr";
        public const string COL_INET = "cInet";
        public const string COL_INTRASHIPKDNR = "cIntrashipKdNr";
        public const string COL_UPSKDNR = "cUPSKdNr";
        public const string COL_IBAN = "cIBAN";
        public const string COL_BIC = "cBIC";
        public const string COL_KOPFGRAFIK = "cKopfGrafik";
        public const string COL_FUSSZEILE = "cFusszeile";
        public const string COL_KONTOINHABER = "cKontoInhaber";
        public const string COL_AKTIV = "cAktiv";
    }
}
