using System.Collections.Generic;
using Draderel.Utils;

namespace Draderel.Wawi
{
    /// <summary>
    ///     The rows a query on the Wawi gave (<see cref="Wawi.QDapi"/>).
    /// </summary>
    public class WawiRows
    {
        public WawiRows(List<Dictionary<string, object>> rows)
        {
            Rows = rows;
        }

        public List<Dictionary<string, object>> Rows { get; }

        public Option<Dictionary<string, object>> FirstRow()
        {
            return Option<Dictionary<string, object>>.First(Rows);
        }
    }
}
