using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>The values of one column that a query reads.</summary>
    public partial class DatabaseConnector
    {
        /// <summary>The first column of each row the query reads; its parameters by name (<c>?kBestellung</c>).</summary>
        public List<object> GetArray(string sql, Dictionary<string, object> parameters)
        {
            var values = new List<object>();
            Read(sql, parameters.Select(p => new KeyValuePair<string, object>(p.Key, p.Value)),
                record => values.Add(record.GetValue(0)));
            return values;
        }
    }
}
