/*
 * Describes the shape of a row in the tAdresse table as a WawiTable subclass: TableName fixes the
 * table name, and the auto-properties carry two long values and a set of strings with no logic of
 * their own. The class overrides neither HasId nor UsePkProcedure and registers no columns, so all
 * other behaviour comes from WawiTable.
 */
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TAdresse : WawiTable
    {
        public override string TableName
        {
            get
            {
                // A constant literal, so every instance reports the same table name.
                return "tAdresse";
            }
        }

        /// <summary>
        /// Like Kunde, this long starts at zero until it is set, and nothing here checks its value.
        /// </summary>
        public long InetAdresse
        {
            get;
            set;
        }

        public long Kunde
        {
            get;
            set;
        }

        public string Firma
        {
            get;
            set;
        }

        public string Anrede
        {
            get;
            set;
        }

        public string Titel
        {
            get;
            set;
        }

        public string Vorname
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Strasse
        {
            get;
            set;
        }

        public string PLZ
        {
            get;
            set;
        }

        public string Ort
        {
            get;
            set;
        }

        public string Land
        {
            get;
            set;
        }

        public string Tel
        {
            get;
            set;
        }

        public string Zusatz
        {
            get;
            set;
        }

        public string AdressZusatz
        {
            get;
            set;
        }

        public string PostID
        {
            get;
            set;
        }

        public string Mobil
        {
            get;
            set;
        }

        public string Mail
        {
            get;
            set;
        }

        public string Fax
        {
            get;
            set;
        }

        public string Bundesland
        {
            get;
            set;
        }

        public string ISO
        {
            get;
            set;
        }

        /// <summary>
        /// Empty override: this class adds no column registrations of its own.
        /// </summary>
        protected override void RegisterColumns()
        {
        }
    }
}
