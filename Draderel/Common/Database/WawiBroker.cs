using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Newtonsoft.Json;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The Wawis the Unicorn's active shops work with, each once.
    /// </summary>
    public class WawiBroker
    {
        private readonly DatabaseConnector unicorn;

        public WawiBroker(DatabaseConnector unicorn)
        {
            this.unicorn = unicorn;
        }

        /// <summary>Runs the action with each Wawi, connected for it.</summary>
        public void ForWawiAll(Action<WawiConnection> action)
        {
            IEnumerable<JtlAccess> wawis = UShop.GetActiveShops(unicorn, false)
                .Select(shop => SettingsConnector.LoadSettings(unicorn, shop).JtlAccess)
                .Where(access => access != null)
                .GroupBy(JsonConvert.SerializeObject)
                .Select(same => same.First());
            foreach (JtlAccess access in wawis)
            {
                DatabaseConnector.DoWith(wawi => action(new WawiConnection(wawi)), access);
            }
        }
    }
}
