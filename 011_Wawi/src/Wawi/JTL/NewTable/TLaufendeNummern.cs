/*
 * Maps the LaufendeNummern table onto a WawiTable subclass. Seven properties hold one row, and
 * RegisterColumns declares the matching columns with their CLR types. A static helper expands
 * variable placeholders in a string and does not touch the row.
 */
using Draderel.WawiJtlDb.JTL; // typedef

using Draderel.Common.Logging;

using Draderel.Interface;
using Draderel.Utils;

using Draderel.Shared.Database;
using Draderel.Shared.Configuration;

using Draderel.Contract.Global;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TLaufendeNummern : WawiTable
    {
        public override string TableName { get { return typedef.TableName.LaufendeNummern; } }
        /// <summary>
        /// Overrides the base AutoIncrement flag with true; what that changes is decided in
        /// WawiTable.
        /// </summary>
        public override bool AutoIncrement { get { return true; } }

        public string Name { get; set; }

        public int Nummer { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }

        public int Firma { get; set; }

        public string Table { get; set; }

        public string Column { get; set; }

        /// <summary>
        /// Registers seven columns, one for each property, each with its property's type. The Table
        /// and Column properties correspond to the Tabelle and Spalte names registered here.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.TLaufendeNummern.Name, typeof(string));
            RegisterColumn(typedef.TLaufendeNummern.Nummer, typeof(int));
            RegisterColumn(typedef.TLaufendeNummern.Prefix, typeof(string));
            RegisterColumn(typedef.TLaufendeNummern.Suffix, typeof(string));
            RegisterColumn(typedef.TLaufendeNummern.Firma, typeof(int));
            RegisterColumn(typedef.TLaufendeNummern.Tabelle, typeof(string));
            RegisterColumn(typedef.TLaufendeNummern.Spalte, typeof(string));
        }
        
        /// <summary>
        /// Replace all known variables in the given string
        /// <seealso cref="Soap2Wawi.Var.Functions.FillVariables(string)"/>
        /// </summary>
        /// <param name="input">string with variables e.g. /%year%/%month%/%SKU%/%7N%-$%5N%-i@</param>
        /// <returns>return string with variables replaced e.g. /2012/12/abc/0000001-10001-i</returns>
        public static string FillVariables(string input) {
            // Hands the whole input to Var.Functions.FillVariables and returns its result
            // unchanged, so all placeholder handling lives in that function.
            string path = Var.Functions.FillVariables(input);
            return path;
        }
    }    
}
