using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using TLieferschein = Draderel.Wawi.JTL.NewTable.TLieferschein;
using TVersand = Draderel.Wawi.JTL.Table.TVersand;

namespace Draderel.Common.Database.Wawi
{
    /// <summary>
    ///     Short ways into the Wawi's shipments (tVersand) and delivery notes (tLieferschein).
    /// </summary>
    public static class ShortConnector
    {
        private static readonly Column Id = new Column("Id");

        /// <summary>
        ///     Records the shipment's code and send date on its row of tVersand (<see cref="MappingObject.WawiId"/>).
        /// </summary>
        public static void SaveVersand(DatabaseConnector wawi, VersandInfo info)
        {
            TVersand tVersand = wawi.Select<TVersand>().Where(Id, info.WawiId).ExecuteFirst();
            if (tVersand != null)
            {
                tVersand.IdentCode = info.IdentCode ?? info.TrackingNo;
                tVersand.Versendet = info.SendDate;
                wawi.Update(tVersand).Execute();
            }
        }

        /// <summary>
        ///     The shipped orders whose shipment code is like the pattern (SQL LIKE).
        /// </summary>
        public static List<WawiData> SelectVersendeteAuftraege(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, string identCodePattern)
        {
            return wawi.Select<TVersand>().Where(new Column("IdentCode"), "LIKE", identCodePattern).Execute()
                .Select(v => GetWawiBestellId(wawi, v.Lieferschein))
                .ToList();
        }

        public static LieferscheinVersandInfo GetOpenLieferscheinVersandInfo(DatabaseConnector wawi, DatabaseConnector unicorn, long lieferscheinId, int kUnicorn)
        {
            return wawi.Select<TLieferschein>().Where(Id, lieferscheinId).ExecuteFirst()?.ToLieferscheinVersandInfo();
        }

        /// <summary>
        ///     The order of the delivery note.
        /// </summary>
        public static WawiData GetWawiBestellId(DatabaseConnector wawi, long lieferscheinId)
        {
            TLieferschein tLieferschein = wawi.Select<TLieferschein>().Where(Id, lieferscheinId).ExecuteFirst();
            return new WawiData { lieferscheinId = lieferscheinId, bestellId = tLieferschein?.Bestellung ?? 0 };
        }

        /// <summary>
        ///     Splits the shipment's code into tracking number and postcode ("TRACKING PLZ").
        /// </summary>
        public static void GetTrackingNoNPlz(VersandInfo versandInfo)
        {
            string[] parts = (versandInfo.IdentCode ?? string.Empty).Trim().Split(' ');
            versandInfo.TrackingNo = parts[0];
            versandInfo.PLZ = parts.Length > 1 ? parts[parts.Length - 1] : versandInfo.PLZ;
        }
    }
}
