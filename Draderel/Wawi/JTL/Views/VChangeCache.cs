using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Wawi.JTL.Views
{
    /// <summary>
    ///     The Wawi's change cache, as far as shipments go.
    /// </summary>
    public static class VChangeCache
    {
        /// <summary>Takes the shipment out of the change cache: it is handled.</summary>
        public static void Delete(DatabaseConnector wawi, VersandInfo versand)
        {
            wawi.Delete<TChangeCache>().Where(VVersand.TypeColumn, TypeValue.Versand).Where(new Column("kId"), versand.WawiId).Execute();
        }
    }
}
