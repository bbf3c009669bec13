using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Wawi.JTL.Views
{
    /// <summary>
    ///     The shipments the Wawi has changed and that wait to be handled: the change cache's entries of shipments.
    /// </summary>
    public static class VVersand
    {
        public static readonly Column TypeColumn = new Column("cType");

        /// <summary>The waiting shipments (<see cref="VersandInfo.WawiId"/>: tVersand) with their change cache entries.</summary>
        public static Dictionary<VersandInfo, TChangeCache> GetAll(DatabaseConnector wawi)
        {
            var versand = new Dictionary<VersandInfo, TChangeCache>();
            foreach (TChangeCache change in wawi.Select<TChangeCache>().Where(TypeColumn, TypeValue.Versand).Execute())
            {
                versand[new VersandInfo { WawiId = change.WawiId }] = change;
            }
            return versand;
        }
    }
}
