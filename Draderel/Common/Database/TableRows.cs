using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>Rows of one table, to narrow a query on it to them (<see cref="UpdateWhere{T}.And(string)"/>).</summary>
    public sealed class TableRows
    {
        private readonly List<TableObject> rows;

        internal TableRows(IEnumerable<TableObject> rows)
        {
            this.rows = rows.ToList();
        }

        /// <summary>The condition, in SQL, that a row is one of these: its key among theirs; none when there are none.</summary>
        public string Contains()
        {
            if (rows.Count == 0)
            {
                return "1 = 0";
            }
            string key = rows[0].KeyName;
            TableObject.AssertNoInjection(null, rows[0].TableName, key);
            return "`" + key + "` IN (" + string.Join(", ", rows.Select(r => Convert.ToInt64(r.KeyValue))) + ")";
        }
    }
}
