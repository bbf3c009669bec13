using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>Reading a row of a query (<c>wawi.Query(sql, …)</c>) into a table's row.</summary>
    public abstract partial class TableObject
    {
        /// <summary>Takes the row's values into this row's columns.</summary>
        public void Read(QueryRow row)
        {
            foreach (KeyValuePair<string, object> value in row.Values)
            {
                SetColumn(value.Key, value.Value);
            }
        }
    }
}
