using System;
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace;
using Draderel.Scheduler.Executor;
using Draderel.Utils;

namespace DeletionService
{
    /// <summary>
    ///     The work of the DeletionService's timers: products the Unicorn marks for deletion are deleted from their shop and
    ///     their records dropped; products marked inactive are taken off their shop and their records archived.
    /// </summary>
    public partial class DeletionService
    {
        /// <summary>
        ///     Deletes the products marked for deletion from the shop (all shops when none is given).
        /// </summary>
        public void DelTaskAction(DatabaseConnector unicorn, UShop shop)
        {
            ForEachMarked(unicorn, shop, ActionValue.Del, "deleted", row => row.Delete(unicorn));
        }

        /// <summary>
        ///     Takes the products marked inactive off the shop (all shops when none is given); their records stay, archived.
        /// </summary>
        public void InactiveTaskAction(DatabaseConnector unicorn, UShop shop)
        {
            ForEachMarked(unicorn, shop, ActionValue.Inactive, "inactivated", row =>
            {
                row.Status = StatusValue.Archive;
                row.Action = ActionValue.None;
                unicorn.Update(row).Execute();
            });
        }

        /// <summary>
        ///     Whether the shop background workers leave the executor a free worker.
        /// </summary>
        private bool CheckShopsFreeBackgroundWorkers(TaskExecutor executor)
        {
            return useBackgroundWorker && executor.HasFreeWorker();
        }

        private void ForEachMarked(DatabaseConnector unicorn, UShop shop, ActionValue action, string done, Action<UArtikel> onDone)
        {
            foreach (UShop marked in shop != null ? new List<UShop> { shop } : UShop.GetShops(unicorn))
            {
                if (stop || !SettingsConnector.LoadSettings(unicorn, marked).ShopAktiv)
                {
                    continue;
                }
                List<UArtikel> rows = UArtikel.GetWithAction(unicorn, marked, action);
                if (rows.Count == 0)
                {
                    continue;
                }
                try
                {
                    MarketplaceConnector.Use(marked, connector =>
                    {
                        foreach (UArtikel row in rows)
                        {
                            Artikel artikel = row.ToSubArtikel<Artikel>();
                            artikel.Artikelnummer = row.ShopId;
                            List<ItemError> failed = null;
                            try
                            {
                                connector.DeleteeArtikel(artikel, s => { }, errors => failed = errors);
                            }
                            catch (Exception e)
                            {
                                failed = new List<ItemError> { new ItemError(e.Message) };
                            }
                            if (failed == null)
                            {
                                onDone(row);
                                Log.Info("{0}: {1} {2}", marked, artikel, done);
                            }
                            else
                            {
                                Log.Warning("{0}: {1} could not be {2}: {3}", marked, artikel, done, failed.Implode("; "));
                            }
                        }
                    });
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("{0}: products could not be {1}:", marked, done), e);
                }
            }
        }
    }
}
