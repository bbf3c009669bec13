using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TShopKundenGruppe
    {
        /// <summary>The shops' customer group rows that meet the condition (SQL), with its parameters (<c>?kShop</c>).</summary>
        private static List<TShopKundenGruppe> GetList(string condition, DatabaseConnector wawi, Dictionary<string, object> parameters)
        {
            return wawi.ReadRows<TShopKundenGruppe>("SELECT * FROM tShopKundenGruppe WHERE " + condition, parameters);
        }

        /// <summary>The first row that meets the condition, as <see cref="GetList"/> finds them; null when none does.</summary>
        private static TShopKundenGruppe Get(string condition, DatabaseConnector wawi, Dictionary<string, object> parameters)
        {
            return GetList(condition, wawi, parameters).FirstOrDefault();
        }
    }
}
