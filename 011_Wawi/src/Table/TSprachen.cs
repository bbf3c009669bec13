/*
 * Maps the language table, which holds English and German names and an ISO code, and turns a row
 * into a Sprache by its id.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TSprachen : WawiTable
    {
        #region Fields

        public override string TableName { get { return "tsprachen"; } }

        #endregion

        #region Properties 

        public string NameEng { get; set; }
        public string NameDeu { get; set; }
        public string ISO { get; set; }

        #endregion

        #region Parents

        #endregion

        #region Methods

        protected override void RegisterColumns()
        {
            AddColumn("cNameEng", TSprachen.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cNameDeu", TSprachen.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("cISO", TSprachen.ColumnGroup.Default, typeof(string), 255, false);
            // The three date columns have no matching properties on this class.
            AddColumn("dGeloescht", TSprachen.ColumnGroup.Default, typeof(DateTime), null, true);
            AddColumn("dZuletztGeloescht", TSprachen.ColumnGroup.Default, typeof(DateTime), null, false);
            AddColumn("dZuletztKontrolliert", TSprachen.ColumnGroup.Default, typeof(DateTime), null, false);
        }


        /// <summary>
        /// Only Id is passed to the new Sprache; the names and ISO code read into this row are not
        /// handed over.
        /// </summary>
        public Sprache Convert()
        {
            return new Sprache(Id);
        }

        #endregion
    }
}
