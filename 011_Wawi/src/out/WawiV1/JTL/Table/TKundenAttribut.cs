/*
 * Maps tKundenAttribut rows, each pairing a customer key kKunde with one attribute name
 * (cAttribut) and its text value (cValue), using the same registration pattern as the other table
 * classes.
 */
using System;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TKundenAttribut : WawiTable
    {
        public override string TableName { get { return "tKundenAttribut"; } }

        public Int64 Kunde
        {
            get { return GetValue<Int64>("kKunde"); }
            set { SetValue("kKunde", value); }
        }

        /// <summary>
        /// Name is stored in column cAttribut, not in a column called cName.
        /// </summary>
        public String Name
        {
            get { return GetValue<String>("cAttribut"); }
            set { SetValue("cAttribut", value); }
        }

        public String Value
        {
            get { return GetValue<String>("cValue"); }
            set { SetValue("cValue", value); }
        }

        protected override void RegisterColumns()
        {
            RegisterColumn(Kunde);
            RegisterColumn(Name);
            RegisterColumn(Value);
        }

        static TKundenAttribut()
        {
            RegisterTable<TKundenAttribut>("kKundenAttribut");
        }
    }
}
