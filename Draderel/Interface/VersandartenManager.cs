using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Transform.Versandarten.Logistiker;
using LogistikerAddOn = Draderel.Transform.Versandarten.Logistiker.IVersandartenLogistiker;

namespace Draderel.Interface
{
    /// <summary>
    ///     What the Unicorn knows of the Wawi's carriers and their shipments.
    /// </summary>
    public static class VersandartenManager
    {
        /// <summary>The carrier of the Wawi's Logistik id.</summary>
        public static Logistiker GetLogistiker(int logistik)
        {
            return (Logistiker)logistik;
        }

        /// <summary>
        ///     Sets the tracking number of the shipment from the code the Wawi recorded.
        /// </summary>
        public static void GetTrackingNoAndTrackingUrl(VersandInfo versandInfo, string identCode)
        {
            versandInfo.IdentCode = identCode;
            versandInfo.TrackingNo = identCode;
        }

        /// <summary>
        ///     Loads the carrier's add-on, so that its tracking links can be made.
        /// </summary>
        public static LogistikerAddOn LoadAddOn(string name, DatabaseConnector wawi, UShop shop)
        {
            return umh_Functions.LoadDynamicCode<LogistikerAddOn>(BasicManager.GetLogistik(name));
        }

        /// <summary>
        ///     Adds the delivery note to the order's shipping, and hands the shipping on.
        /// </summary>
        public static BestellVersandInfo AddLieferscheinVersandInfo(BestellVersandInfo bestellVersandInfo, LieferscheinVersandInfo lieferscheinVersandInfo)
        {
            bestellVersandInfo.LieferscheinVersandInfos.Add(lieferscheinVersandInfo);
            return bestellVersandInfo;
        }
    }
}
