using System.Collections.Generic;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TKategorieShop
    {
        /// <summary>The categories' shop rows that meet the condition (SQL), with its parameters (<c>?kShop</c>).</summary>
        private static List<TKategorieShop> GetList(string condition, DatabaseConnector wawi, Dictionary<string, object> parameters)
        {
            return wawi.ReadRows<TKategorieShop>("SELECT * FROM tKategorieShop WHERE " + condition, parameters);
        }
    }
}
