/*
 * Holds rows read by a query and, after CreateObjects, table objects filled from them, which the
 * indexer returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The rows a <see cref="QueryBuilder"/> read, as its values by column and, once made, as table rows.
    /// </summary>
    public class ResultSet : IResultSet
    {
        private readonly List<QueryRow> rows;
        private List<TableObject> objects = new List<TableObject>();

        internal ResultSet(List<QueryRow> rows)
        {
            this.rows = rows;
        }

        public int Count => rows.Count;

        /// <summary>
        /// Reads the objects, which stay empty until CreateObjects runs, so indexing before that
        /// throws.
        /// </summary>
        public TableObject this[int index] => objects[index];

        public void CreateObjects(TableObject prototype)
        {
            objects = rows.Select(row =>
            {
                // Makes a fresh object of the prototype's runtime type, allowing non-public
                // constructors; the prototype itself is never filled.
                var created = (TableObject)Activator.CreateInstance(prototype.GetType(), true);
                foreach (KeyValuePair<string, object> value in row.Values)
                {
                    created.SetColumn(value.Key, value.Value);
                }
                return created;
            }).ToList();
        }
    }
}
