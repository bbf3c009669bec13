/*
 * Maps one row of the tfirma table onto string properties, each bound to one column through a
 * dot-prefixed key registered in RegisterColumns. Every column is registered as a string, so the
 * properties read and write through String() with no type conversion. The class defines no
 * conversion method of its own; callers work with the properties directly.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn.TableSql;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TFirma : WawiTable
    {
        public override string TableName => @"tfirma";

        /// <summary>
        /// Each accessor indexes m_row.Col by its key on every call and caches nothing in the
        /// object, so a value set here is exactly what the row holds.
        /// </summary>
        public string Name
        {
            get => m_row.Col[".cName"].String();
            set => m_row.Col[".cName"].String() = value;
        }

        public string Unternehmer
        {
            get => m_row.Col[".cUnternehmer"].String();
            set => m_row.Col[".cUnternehmer"].String() = value;
        }

        public string Strasse
        {
            get => m_row.Col[".cStrasse"].String();
            set => m_row.Col[".cStrasse"].String() = value;
        }

        public string PLZ
        {
            get => m_row.Col[".cPLZ"].String();
            set => m_row.Col[".cPLZ"].String() = value;
        }

        public string Ort
        {
            get => m_row.Col[".cOrt"].String();
            set => m_row.Col[".cOrt"].String() = value;
        }

        public string Land
        {
            get => m_row.Col[".cLand"].String();
            set => m_row.Col[".cLand"].String() = value;
        }

        public string Tel
        {
            get => m_row.Col[".cTel"].String();
            set => m_row.Col[".cTel"].String() = value;
        }

        public string Fax
        {
            get => m_row.Col[".cFax"].String();
            set => m_row.Col[".cFax"].String() = value;
        }

        public string EMail
        {
            get => m_row.Col[".cEMail"].String();
            set => m_row.Col[".cEMail"].String() = value;
        }

        public string WWW
        {
            get => m_row.Col[".cWWW"].String();
            set => m_row.Col[".cWWW"].String() = value;
        }

        /// <summary>
        /// BLZ, KontoNr, IBAN and BIC are independent columns; nothing here derives one from
        /// another.
        /// </summary>
        public string BLZ
        {
            get => m_row.Col[".cBLZ"].String();
            set => m_row.Col[".cBLZ"].String() = value;
        }

        /// <summary>
        /// The key .cKontonr uses a lower-case n, unlike the property name; the getter, the setter
        /// and the registration must keep this exact spelling.
        /// </summary>
        public string KontoNr
        {
            get => m_row.Col[".cKontonr"].String();
            set => m_row.Col[".cKontonr"].String() = value;
        }

        public string Bank
        {
            get => m_row.Col[".cBank"].String();
            set => m_row.Col[".cBank"].String() = value;
        }

        public string SteuerNr
        {
            get => m_row.Col[".cSteuerNr"].String();
            set => m_row.Col[".cSteuerNr"].String() = value;
        }

        /// <summary>
        /// Inet is a string column here, while TEigenschaftWertPict exposes a byte nInet; the two
        /// belong to different tables.
        /// </summary>
        public string Inet
        {
            get => m_row.Col[".cInet"].String();
            set => m_row.Col[".cInet"].String() = value;
        }

        public string IntrashipKdNr
        {
            get => m_row.Col[".cIntrashipKdNr"].String();
            set => m_row.Col[".cIntrashipKdNr"].String() = value;
        }

        public string UPSKdNr
        {
            get => m_row.Col[".cUPSKdNr"].String();
            set => m_row.Col[".cUPSKdNr"].String() = value;
        }

        public string IBAN
        {
            get => m_row.Col[".cIBAN"].String();
            set => m_row.Col[".cIBAN"].String() = value;
        }

        public string BIC
        {
            get => m_row.Col[".cBIC"].String();
            set => m_row.Col[".cBIC"].String() = value;
        }

        public string KopfGrafik
        {
            get => m_row.Col[".cKopfGrafik"].String();
            set => m_row.Col[".cKopfGrafik"].String() = value;
        }

        public string Fusszeile
        {
            get => m_row.Col[".cFusszeile"].String();
            set => m_row.Col[".cFusszeile"].String() = value;
        }

        /// <summary>
        /// The key .cKontoinhaber is spelled with a lower-case i, unlike the property name, and
        /// must stay identical in the accessors and in RegisterColumns.
        /// </summary>
        public string KontoInhaber
        {
            get => m_row.Col[".cKontoinhaber"].String();
            set => m_row.Col[".cKontoinhaber"].String() = value;
        }

        /// <summary>
        /// Aktiv is backed by cAktiv as a string, so whatever text the table stores is passed
        /// through unchanged.
        /// </summary>
        public string Aktiv
        {
            get => m_row.Col[".cAktiv"].String();
            set => m_row.Col[".cAktiv"].String() = value;
        }

        public string GlaeubigerID
        {
            get => m_row.Col[".cGlaeubigerID"].String();
            set => m_row.Col[".cGlaeubigerID"].String() = value;
        }

        /// <summary>
        /// LandISO and Land are separate columns; setting one does not touch the other.
        /// </summary>
        public string LandISO
        {
            get => m_row.Col[".cLandISO"].String();
            set => m_row.Col[".cLandISO"].String() = value;
        }


        /// <summary>
        /// Registration follows the property order, and every column gets the string type and the
        /// same -1 fourth argument. Adding a column therefore means adding one property and one
        /// line here with a matching key.
        /// </summary>
        protected override void RegisterColumns()
        {
            // The first argument is the lookup key used by the properties, the second the column
            // name in tfirma.
            m_row.Col.Add(new Column(".cName", @"cName", typeof(string), -1));
            m_row.Col.Add(new Column(".cUnternehmer", @"cUnternehmer", typeof(string), -1));
            m_row.Col.Add(new Column(".cStrasse", @"cStrasse", typeof(string), -1));
            m_row.Col.Add(new Column(".cPLZ", @"cPLZ", typeof(string), -1));
            m_row.Col.Add(new Column(".cOrt", @"cOrt", typeof(string), -1));
            m_row.Col.Add(new Column(".cLand", @"cLand", typeof(string), -1));
            m_row.Col.Add(new Column(".cTel", @"cTel", typeof(string), -1));
            m_row.Col.Add(new Column(".cFax", @"cFax", typeof(string), -1));
            m_row.Col.Add(new Column(".cEMail", @"cEMail", typeof(string), -1));
            m_row.Col.Add(new Column(".cWWW", @"cWWW", typeof(string), -1));
            m_row.Col.Add(new Column(".cBLZ", @"cBLZ", typeof(string), -1));
            m_row.Col.Add(new Column(".cKontonr", @"cKontonr", typeof(string), -1));
            m_row.Col.Add(new Column(".cBank", @"cBank", typeof(string), -1));
            m_row.Col.Add(new Column(".cSteuerNr", @"cSteuerNr", typeof(string), -1));
            m_row.Col.Add(new Column(".cInet", @"cInet", typeof(string), -1));
            m_row.Col.Add(new Column(".cIntrashipKdNr", @"cIntrashipKdNr", typeof(string), -1));
            m_row.Col.Add(new Column(".cUPSKdNr", @"cUPSKdNr", typeof(string), -1));
            m_row.Col.Add(new Column(".cIBAN", @"cIBAN", typeof(string), -1));
            m_row.Col.Add(new Column(".cBIC", @"cBIC", typeof(string), -1));
            m_row.Col.Add(new Column(".cKopfGrafik", @"cKopfGrafik", typeof(string), -1));
            m_row.Col.Add(new Column(".cFusszeile", @"cFusszeile", typeof(string), -1));
            m_row.Col.Add(new Column(".cKontoinhaber", @"cKontoinhaber", typeof(string), -1));
            m_row.Col.Add(new Column(".cAktiv", @"cAktiv", typeof(string), -1));
            m_row.Col.Add(new Column(".cGlaeubigerID", @"cGlaeubigerID", typeof(string), -1));
            m_row.Col.Add(new Column(".cLandISO", @"cLandISO", typeof(string), -1));
        }
    }
}
