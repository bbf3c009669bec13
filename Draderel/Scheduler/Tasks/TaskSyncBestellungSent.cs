/*
 * Takes each open order of the shop that is not yet marked sent or cancelled and whose WawiId is
 * not 0. For each, it gathers the Wawi's delivery notes that have sent shipments and passes them
 * to the marketplace connector. The order is marked sent only when the connector accepts. An order
 * with nothing sent yet is skipped and looked at again on a later run. Each order is handled in
 * its own try, so one failure is logged and the rest go on. The task's result is the count of
 * accepted orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Marketplace;
using Draderel.Utils;
using TLieferschein = Draderel.Wawi.JTL.NewTable.TLieferschein;
using TVersand = Draderel.Wawi.JTL.Table.TVersand;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     Hands the shipping of the shop's orders that the Wawi has sent (delivery notes with sent shipments) to the marketplace.
    /// </summary>
    public class TaskSyncBestellungSent : TaskSyncBestellung
    {
        public TaskSyncBestellungSent(UShop shop, ShopSettings shopSettings)
            : base(shop, shopSettings)
        {
        }

        protected override int DoWork()
        {
            int sent = 0;
            DatabaseConnector.DoWithUnicorn(unicorn => DatabaseConnector.DoWithWawi(unicorn, Shop, wawi => MarketplaceConnector.Use(Shop, connector =>
            {
                foreach (UBestellung row in UBestellung.GetOpen(unicorn, Shop).Where(r => !r.Send && !r.Canceled && r.WawiId != 0))
                {
                    // Placed outside the try, so whatever this throws is not caught by the
                    // per-order catch below.
                    CheckForInterruptFlag();
                    try
                    {
                        BestellVersandInfo info = GetVersandInfo(wawi, row);
                        if (info == null)
                        {
                            continue;
                        }
                        // Only the success callback marks the row. On refusal a warning is logged
                        // and the order stays open for the next run.
                        connector.SettVersendet(info, versandInfo =>
                        {
                            row.Send = true;
                            row.Status = Status.Versandt;
                            unicorn.Update(row).Execute();
                            sent++;
                        }, errors => Log.Warning("{0}: shipping of order {1} not taken: {2}", Shop, row.ShopId, errors.Implode("; ")));
                    }
                    catch (Exception e)
                    {
                        Log.Error(string.Format("{0}: shipping of order {1} not handed on", Shop, row.ShopId), e);
                    }
                }
            })));
            Log.Info("{0}: {1} order(s) sent", Shop, sent);
            return sent;
        }

        /// <summary>
        ///     The shipping of the order as the Wawi holds it: its delivery notes with their sent shipments; null while none is sent.
        /// </summary>
        private BestellVersandInfo GetVersandInfo(DatabaseConnector wawi, UBestellung row)
        {
            var info = new BestellVersandInfo(row.ToBestellung());
            foreach (TLieferschein tLieferschein in wawi.Select<TLieferschein>().Where(new Column("Bestellung"), row.WawiId).Execute())
            {
                // Only shipments with a sent date count, and a delivery note without any is left
                // out.
                List<TVersand> sent = wawi.Select<TVersand>().Where(new Column("Lieferschein"), tLieferschein.Id).Execute().Where(v => v.Versendet != null).ToList();
                if (sent.Count == 0)
                {
                    continue;
                }
                LieferscheinVersandInfo lieferschein = tLieferschein.ToLieferscheinVersandInfo();
                foreach (TVersand tVersand in sent)
                {
                    VersandInfo versandInfo = tVersand.ToVersandInfo(wawi, null, row.WawiId, Shop);
                    versandInfo.WawiId = tVersand.Id;
                    // The carrier's name text with underscores turned into blanks, for example A_B
                    // becomes A B.
                    versandInfo.Versanddienstleister = VersandartenManager.GetLogistiker(tVersand.Logistik).ToString().Replace('_', ' ');
                    versandInfo.SendDate = tVersand.Versendet;
                    lieferschein.VersandInfos.Add(versandInfo);
                }
                VersandartenManager.AddLieferscheinVersandInfo(info, lieferschein);
            }
            // Null when no delivery note was added, so the caller skips the order.
            return info.LieferscheinVersandInfos.Count > 0 ? info : null;
        }
    }
}
