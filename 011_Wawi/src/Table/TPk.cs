/*
 * Maps the tpk table of named long numbers with an optional change time and an int id column, and
 * sets that id to 1 in the pre-insert hook.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TPk : WawiTable
    {
        #region Fields

        public override string TableName { get { return "tpk"; } }
        public override bool HasId { get { return true; } }
        #endregion

        #region Properties

        public string Name { get; set; }
        public long Nummer { get; set; }
        public DateTime? Changed { get; set; }

        #endregion

        #region Parents

        #endregion

        #region Methods

        /// <summary>
        /// Overwrites any Id the caller set, so every row passing through this hook gets key 1
        /// whatever its name.
        /// </summary>
        public override void PreInsert(DatabaseConnector databaseConnector)
        {
            Id = 1;
        }

        protected override void RegisterColumns()
        {
            AddColumn("kpk", TPk.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("cName", TPk.ColumnGroup.Default, typeof(string), 255, false);
            AddColumn("nNummer", TPk.ColumnGroup.Default, typeof(long), null, false);
            AddColumn("dChanged", TPk.ColumnGroup.Default, typeof(DateTime), null, true);
        }

        #endregion
    }
}
