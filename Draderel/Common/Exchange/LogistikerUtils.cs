using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange.Logistiker;

namespace Draderel.Common.Exchange
{
    public static class LogistikerUtils
    {
        /// <summary>The carriers a shop can ship with.</summary>
        public static List<ILogistiker> GetAllLogistiker(UShop shop)
        {
            return new List<ILogistiker> { new DHL(), new UPS(), new DPD(), new Hermes(), new GLS(), new FedEx(), new DeutschePost() };
        }

        /// <summary>The carrier the name stands for, or null.</summary>
        public static ILogistiker GetLogistiker(UShop shop, string name)
        {
            return GetAllLogistiker(shop).FirstOrDefault(logistiker => logistiker.IsLogistiker(name));
        }
    }
}
