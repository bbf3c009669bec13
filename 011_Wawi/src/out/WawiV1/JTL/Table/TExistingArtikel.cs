/*
 * Keeps a one-column list of article ids (kArtikel) in unicorn.tunicornArtikel that is replaced in
 * bulk: Clear empties the table, then Insert writes all ids in a single statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public class TExistingArtikel : WawiTable
    {
        #region Properties

        public override string TableName { get { return "tunicornArtikel"; } }
        public override bool HasId { get { return true; } }

        public Int64 WawiId
        {
            get { return GetValue<Int64>("kArtikel"); }
            set { SetValue("kArtikel", value); }
        }

        #endregion Properties

        protected override void RegisterColumns()
        {
            RegisterColumn(WawiId);
        }

        public static void Clear(DatabaseConnector wawi)
        {
            wawi.ExecuteNonQuery("TRUNCATE unicorn.tunicornArtikel");
        }

        /// <summary>
        /// For ids 3 and 7 the command becomes INSERT INTO unicorn.tunicornArtikel (kArtikel)
        /// VALUES (3),(7); callers need to pass at least one id, because with none the text ends in
        /// VALUES ().
        /// </summary>
        public static void Insert(DatabaseConnector wawi, IEnumerable<Int64> ids)
        {
            string cmd = "INSERT INTO unicorn.tunicornArtikel (kArtikel) VALUES (" + string.Join("),(", ids) + ")";
            wawi.ExecuteNonQuery(cmd);
        }

        static TExistingArtikel()
        {
            RegisterTable<TExistingArtikel>("unicorn.tunicornArtikel");
        }
    }
}
