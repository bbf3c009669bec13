/*
 * Maps the tBestellungEckdaten table to a WawiTable subclass with five float properties and a
 * string, and it is the only class here that turns on HasId and UsePkProcedure.
 */
namespace Draderel.Wawi.JTL.Table
{
    public sealed class TBestellungEckDaten : WawiTable
    {
        public override string TableName
        {
            get
            {
                return "tBestellungEckdaten";
            }
        }

        /// <summary>
        /// Both flags return true unconditionally for every instance.
        /// </summary>
        public override bool HasId
        {
            get
            {
                return true;
            }
        }

        public override bool UsePkProcedure
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Single-precision floats hold values like 0.1 only approximately.
        /// </summary>
        public float Wert
        {
            get;
            set;
        }

        public float Zahlung
        {
            get;
            set;
        }

        public float Gutschrift
        {
            get;
            set;
        }

        public float Gutschein
        {
            get;
            set;
        }

        public float Faktor
        {
            get;
            set;
        }

        public string Waehrung
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
        }
    }
}
