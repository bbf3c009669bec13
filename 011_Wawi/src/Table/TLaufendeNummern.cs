/*
 * Maps the running-numbers table. Its rows hold a name, the current number, prefix and suffix, a
 * company key, and target table and column names. FillVariables is a standalone helper that
 * expands the %now% placeholder in a string.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TLaufendeNummern : WawiTable
    {
        #region Fields

        public override string TableName { get { return "tlaufendenummern"; } }

        #endregion

        #region Properties

        public string Name { get; set; }
        public int Nummer { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public int Firma { get; set; }
        public string Table { get; set; }
        public string Column { get; set; }

        #endregion

        #region Parents

        #endregion

        #region Methods

        protected override void RegisterColumns()
        {
            AddColumn("cName", TLaufendeNummern.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("nNummer", TLaufendeNummern.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("cPrefix", TLaufendeNummern.ColumnGroup.Default, typeof(string), 255, true);
            AddColumn("cSuffix", TLaufendeNummern.ColumnGroup.Default, typeof(string), 255, true);
            AddColumn("kFirma", TLaufendeNummern.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("cTabelle", TLaufendeNummern.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cSpalte", TLaufendeNummern.ColumnGroup.Default, typeof(string), 255, false);
        }

        /// <summary>
        /// Null input returns null, and text without %now% comes back unchanged. Every %now%
        /// occurrence becomes the current local date as eight digits (year, month, day), so
        /// "R%now%-" yields "R", then those eight digits, then "-".
        /// </summary>
        public static string FillVariables(string input)
        {
            if (input == null)
            {
                return null;
            }

            string output = input;

            //Treat place holders
            output = output.Replace("%now%", DateTime.Now.ToString("yyyyMMdd"));

            //Return filled output
            return output;
        }

        #endregion
    }
}
