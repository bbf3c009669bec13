/*
 * Lists the shop's articles with their pictures through the marketplace connector and matches each
 * against the Unicorn's records, recording an error class per ghost in a Result. It then goes
 * through the Unicorn's picture rows for the shop and records those whose shop id the listing did
 * not show. CheckShop only fills the Result, and Delete then removes its entries from the shop and
 * from the Unicorn. Catched wraps each step, so a failure is logged and the run goes on; a failed
 * listing yields an empty Result.
 */
using System;
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace;
using Draderel.Utils;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    ///     Finds the "ghosts" of a shop: articles and pictures the shop holds that the Unicorn has no fitting record of,
    ///     and pictures the Unicorn records that the shop does not hold; and deletes them.
    /// </summary>
    public static class TaskDetectGhosts
    {
        /// <summary>
        /// These error classes are keys of the count maps; other classes are built from an item's
        /// status and action.
        /// </summary>
        public const string Missing = "missing";
        public const string NotMapped = "not mapped correctly";
        public const string MissingInShop = "missing in shop";

        public class Result
        {
            public long ArtikelCount { get; internal set; }
            public long ArtikelBildCount { get; internal set; }
            public long UArtikelBildCount { get; internal set; }

            public Dictionary<string, long> ArtikelErrorCount { get; } = new Dictionary<string, long>();
            public Dictionary<string, long> ArtikelBildErrorCount { get; } = new Dictionary<string, long>();
            public Dictionary<string, long> UArtikelBildErrorCount { get; } = new Dictionary<string, long>();

            public Dictionary<Artikel, string> ArtikelErrors { get; } = new Dictionary<Artikel, string>();
            public Dictionary<Tuple<Artikel, ArtikelBild>, string> ArtikelBildErrors { get; } = new Dictionary<Tuple<Artikel, ArtikelBild>, string>();
            public Dictionary<Tuple<Artikel, UArtikel>, string> UArtikelBildErrors { get; } = new Dictionary<Tuple<Artikel, UArtikel>, string>();

            /// <summary>
            /// Keeps one error per key, the last one given, while the count of that error rises on
            /// every call. For example, Missing given for two different articles gives
            /// ArtikelErrorCount["missing"] = 2.
            /// </summary>
            internal static void Add<K>(Dictionary<K, string> errors, Dictionary<string, long> counts, K key, string error)
            {
                errors[key] = error;
                long count;
                // TryGetValue leaves count at 0 for an error not yet seen, so the first one stores
                // 1.
                counts.TryGetValue(error, out count);
                counts[error] = count + 1;
            }
        }

        /// <summary>
        ///     Compares what the shop's connector reports with the Unicorn's records, counting the ghosts by error class.
        /// </summary>
        public static Result CheckShop(DatabaseConnector unicorn, UShop shop)
        {
            var result = new Result();
            var artikelByShopId = new Dictionary<string, Artikel>();
            // Shop ids of the pictures the shop listed, checked later against the Unicorn's
            // picture rows.
            var bildRowsSeen = new HashSet<string>();
            bool listed = Catched("read the articles of " + shop, () => MarketplaceConnector.Use(shop, connector => connector.GetArtikel(artikel =>
            {
                if (artikel == null)
                {
                    return; // the end of the list, as the Ricardo connector marks it
                }
                result.ArtikelCount++;
                // If two listed articles share a shop id, the later one is kept for the parent
                // lookup of orphan picture rows.
                artikelByShopId[artikel.ShopId] = artikel;
                string error = null;
                if (UArtikel.UpdateFromShopId(unicorn, shop, artikel))
                {
                    // Uploaded articles are archived or pending; those to be deleted are ghosts too.
                    if (artikel.Status != StatusValue.Archive && artikel.Status != StatusValue.Pending
                        || (artikel.Status != StatusValue.Archive && artikel.Action == ActionValue.Delete))
                    {
                        // Archive never counts as a ghost, Pending counts only with the Delete
                        // action, and any other status always counts. The class is the status and
                        // action joined by a slash.
                        error = artikel.Status + "/" + artikel.Action;
                    }
                }
                else
                {
                    error = Missing;
                }
                if (error != null)
                {
                    Result.Add(result.ArtikelErrors, result.ArtikelErrorCount, artikel, error);
                }

                foreach (ArtikelBild artikelBild in artikel.ArtikelBilder)
                {
                    result.ArtikelBildCount++;
                    bildRowsSeen.Add(artikelBild.ShopId);
                    error = null;
                    // The picture is first matched together with its article; only if that fails
                    // is it looked up by its own shop id.
                    if (UArtikel.UpdateFromShopId(unicorn, shop, artikel, artikelBild))
                    {
                        if (artikelBild.Status != StatusValue.Archive && artikelBild.Status != StatusValue.Pending
                            || (artikelBild.Status != StatusValue.Archive && artikelBild.Action == ActionValue.Delete))
                        {
                            error = artikelBild.Status + "/" + artikelBild.Action;
                        }
                    }
                    else
                    {
                        // A record found for the picture alone, but not with this article, is
                        // classed NotMapped; no record at all is Missing.
                        error = UArtikel.UpdateFromShopId(unicorn, shop, artikelBild) ? NotMapped : Missing;
                    }
                    if (error != null)
                    {
                        Result.Add(result.ArtikelBildErrors, result.ArtikelBildErrorCount, Tuple.Create(artikel, artikelBild), error);
                    }
                }
            }, false)));
            if (!listed)
            {
                return new Result(); // a shop whose listing failed is not compared: all its records would count as ghosts
            }

            // Maps each Unicorn article row's id to its shop id, so a picture row's Parent can
            // lead back to the listed article.
            var shopIdOfRow = new Dictionary<int, string>();
            foreach (UArtikel row in UArtikel.GetAll(unicorn, shop, nameof(Artikel)))
            {
                shopIdOfRow[row.Id] = row.ShopId;
            }
            foreach (UArtikel row in UArtikel.GetAll(unicorn, shop, nameof(ArtikelBild)))
            {
                result.UArtikelBildCount++;
                // Every Unicorn picture row is counted, but only those whose shop id the shop did
                // not list are recorded.
                if (!bildRowsSeen.Contains(row.ShopId))
                {
                    // The article is null when the row has no parent; the null then becomes Item1
                    // of the key.
                    string parent = row.Parent.HasValue ? shopIdOfRow.Get(row.Parent.Value, null) : null;
                    Artikel artikel = parent != null ? artikelByShopId.Get(parent, null) : null;
                    Result.Add(result.UArtikelBildErrors, result.UArtikelBildErrorCount, Tuple.Create(artikel, row), MissingInShop);
                }
            }
            return result;
        }

        /// <summary>
        ///     Deletes the ghosts found: from the shop through its connector, and the Unicorn's records of them.
        /// </summary>
        public static void Delete(DatabaseConnector unicorn, UShop shop, Result result)
        {
            // The whole shop part runs in one Catched and each item in its own, so one failing
            // deletion does not stop the rest.
            Catched("delete the ghosts of " + shop, () => MarketplaceConnector.Use(shop, connector =>
            {
                foreach (Artikel artikel in result.ArtikelErrors.Keys)
                {
                    Catched("delete " + artikel, () =>
                    {
                        bool refused = false;
                        connector.DeleteeArtikel(artikel,
                            s => Log.Verbose("Deleted {0} from shop", artikel),
                            errors => refused = Refused(artikel, errors));
                        // The refusal callback sets refused, and the Unicorn record is deleted
                        // only when the shop did not refuse.
                        if (!refused)
                        {
                            UArtikel.Delete(unicorn, shop, artikel);
                        }
                    });
                }
                foreach (Tuple<Artikel, ArtikelBild> key in result.ArtikelBildErrors.Keys)
                {
                    Catched("delete " + key.Item2, () =>
                    {
                        bool refused = false;
                        // Pictures of an article that is itself in ArtikelErrors get no shop call
                        // of their own. Since refused stays false for them, their Unicorn record
                        // is still deleted.
                        if (!result.ArtikelErrors.ContainsKey(key.Item1))
                        {
                            connector.DeleteeArtikelBild(key.Item1, key.Item2,
                                s => Log.Verbose("Deleted {0} from shop", key.Item2),
                                errors => refused = Refused(key.Item2, errors));
                        }
                        if (!refused)
                        {
                            UArtikel.DeleteWithShopId(unicorn, shop, key.Item2);
                        }
                    });
                }
            }));
            // This runs outside the connector block, so Unicorn-only picture rows are deleted even
            // when the connector cannot be used.
            foreach (Tuple<Artikel, UArtikel> key in result.UArtikelBildErrors.Keys)
            {
                Catched("delete " + key.Item2, () => key.Item2.Delete(unicorn));
            }
        }

        private static bool Refused(object item, List<ItemError> errors)
        {
            Log.Warning("Could not delete {0} from shop: {1}", item, errors.Implode("; "));
            // Always returns true, so the call serves directly as the value of a refused flag.
            return true;
        }

        /// <summary>
        /// Logs only the exception's message. The return value tells whether the action ran without
        /// throwing.
        /// </summary>
        private static bool Catched(string what, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception e)
            {
                Log.Error("Could not {0}: {1}", what, e.Message);
                return false;
            }
        }
    }
}
