using System.Collections.Generic;

namespace Draderel.Common.Database.Unicorn.TableAdapters
{
    /// <summary>
    ///     The requests the shops' marketplaces took to carry out later (tPlattformExport), whose state is asked for.
    /// </summary>
    public class MarketplaceRequestStatusExportenDataAdapter : UnicornDataAdapter
    {
        /// <summary>The shop's requests that its marketplace took to carry out later, oldest first.</summary>
        public List<PlattformExport> GetPlatformExportsStatus(int shopId)
        {
            var exports = new List<PlattformExport>();
            Connector.Read("SELECT cPlattformExportRequestID FROM tPlattformExport WHERE kShop = @shop ORDER BY kPlattformExport",
                new[] { new KeyValuePair<string, object>("@shop", shopId) },
                record => exports.Add(new PlattformExport { PlattformExportRequestID = record.GetString(0) }));
            return exports;
        }
    }
}
