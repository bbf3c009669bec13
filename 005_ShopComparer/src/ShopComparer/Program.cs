/*
 * Compares a marketplace shop's articles and article images against the database records, reports
 * counts per error kind, and can delete the mismatched entries. Main opens a database session and
 * runs CheckShop either for the single shop whose id is the first argument or for every active
 * shop. CheckShop only goes on when the shop's settings enable article syncing. DoCheckShop hands
 * detection to TaskDetectGhosts, logs the three result sections, then asks on the console whether
 * to list every error and whether to delete. MainOld walks the shop's articles itself through a
 * marketplace connector and writes each message to both the console and errors.log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace;
using Draderel.Scheduler.Tasks;
using Draderel.Utils;

namespace ShopComparer {

    public static class Program {
        public static void Main(string[] args) {
            DatabaseConnector.DoWith(
                unicorn => {
                    // The active shop list is fetched up front, though it is only used when no
                    // shop id is given.
                    var shops = UShop.GetActiveShops(unicorn, false);
                    // If the argument is missing or does not yield a Some, the else branch checks
                    // every active shop instead of one.
                    var shopId = Option<string>.First(args).ParseInt32();
                    if (shopId is Some<int>) {
                        var shop = UShop.GetShop(unicorn, shopId.Get());
                        if (shop != null) {
                            CheckShop(unicorn, shop);
                        } else {
                            // An unknown id is only logged; no shop is checked.
                            Log.Verbose("Shop with id {0} does not exist!", shopId.Get());
                        }
                    } else {
                        foreach (var shop in shops) {
                            CheckShop(unicorn, shop);
                        }
                    }
                },
                new UnicornLogin());
        }

        private static void CheckShop(
            DatabaseConnector unicorn, UShop shop) {
            // Shops whose settings have SyncArtikel off are skipped without any log output.
            var shopSetttings = ShopSettings.Load(unicorn, shop);
            if (shopSetttings.SyncArtikel) {
                DoCheckShop(unicorn, shop);
            }
        }

        private static void DoCheckShop(
            DatabaseConnector unicorn, UShop shop) {
            // The same result object is handed to Delete further down, so a deletion acts on
            // exactly what was reported here, without a second scan.
            var result = TaskDetectGhosts.CheckShop(unicorn, shop);
            Log.Verbose(string.Empty);
            Log.Verbose("---Artikel---");
            Log.Verbose("{0}: {1}", "Count", result.ArtikelCount);
            // Each entry pairs an error kind with how many articles had it.
            foreach (var counter in result.ArtikelErrorCount) {
                Log.Verbose("{0}: {1}", counter.Key, counter.Value);
            }
            Log.Verbose(string.Empty);

            Log.Verbose("---ArtikelBild---");
            Log.Verbose("{0}: {1}", "Count", result.ArtikelBildCount);
            foreach (var counter in result.ArtikelBildErrorCount) {
                Log.Verbose("{0}: {1}", counter.Key, counter.Value);
            }
            Log.Verbose(string.Empty);

            Log.Verbose("---UArtikelBild---");
            Log.Verbose("{0}: {1}", "Count", result.UArtikelBildCount);
            foreach (var counter in result.UArtikelBildErrorCount) {
                Log.Verbose("{0}: {1}", counter.Key, counter.Value);
            }

            Log.Verbose(string.Empty);
            Log.Verbose("Show? y/n");
            // Any answer containing a lowercase "y" counts as yes, so "yes" or "okay" confirm,
            // while "Y" does not.
            if (Console.ReadLine().Contains("y")) {
                foreach (var kvp in result.ArtikelErrors) {
                    var artikel = kvp.Key;
                    var item = kvp.Value;
                    Log.Verbose("{0}: {1}", artikel, item);
                }
                foreach (var kvp in result.ArtikelBildErrors) {
                    // Image errors are keyed by an (article, image) pair so each line shows which
                    // article the image belongs to.
                    var artikel = kvp.Key.Item1;
                    var artikelbild = kvp.Key.Item2;
                    var item = kvp.Value;
                    Log.Verbose("{0}/{1}: {2}", artikel, artikelbild, item);
                }
                foreach (var kvp in result.UArtikelBildErrors) {
                    var artikel = kvp.Key.Item1;
                    // The image half of this key is converted with ToSubArtikel<ArtikelBild>
                    // before it is printed.
                    var artikelbild = kvp.Key.Item2.ToSubArtikel<ArtikelBild>();
                    var item = kvp.Value;
                    Log.Verbose("{0}/{1}: {2}", artikel, artikelbild, item);
                }
            }

            Log.Verbose(string.Empty);
            Log.Verbose("Delete? y/n");
            if (Console.ReadLine().Contains("y")) {
                // Answering anything without a "y" leaves the shop and the database untouched.
                TaskDetectGhosts.Delete(unicorn, shop, result);
            }
        }

        /// <summary>
        /// Takes the shop id as the first argument; deletion happens only when the second argument
        /// is exactly "DELETE".
        /// </summary>
        public static void MainOld(string[] args) {
            if (args.Length < 1) {
                Console.WriteLine("ShopComparer [ShopId]");
                return;
            }

            var delete = false;
            // Delete if wanted
            if (args.Length > 1) {
                // The match is case-sensitive, so "delete" or "Delete" leave the run in
                // report-only mode.
                delete = Equals(args[1], "DELETE");
            }

            long artikelCount = 0;
            long artikelBildCount = 0;
            var artikelErrors = new Dictionary<string, long>();
            var artikelBildErrors = new Dictionary<string, long>();

            // The log file is created in the working directory and replaced on every run.
            using (var writer = new StreamWriter("errors.log")) {
                // This local Log hides the Log class inside the method; flushing after each
                // message keeps the file current even if the run stops partway.
                Action<string> Log = msg => {
                                         Console.WriteLine(msg);
                                         writer.WriteLine(msg);
                                         writer.Flush();
                                     };
                DatabaseConnector.DoWith(
                    unicorn => {
                        var shop = UShop.GetShop(
                            unicorn, TextUtils.CatchParseErrors<long>(args[0], long.Parse, -1));
                        if (shop != null) {
                            Log("Using " + shop);

                            // Get connector
                            var connector = MarketplaceConnectors.Create(shop);
                            // OnCreate is called on the connector before any articles are
                            // requested from it.
                            connector.OnCreate();

                            connector.GetArtikel(
                                artikel => {
                                    artikelCount++;
                                    // Progress is logged at every hundredth article, e.g. at 100,
                                    // 200 and 300.
                                    if (artikelCount % 100 == 0) {
                                        Log("Count: " + artikelCount);
                                    }

                                    // Search in database
                                    var deleted = false;
                                    string error = null;
                                    // The lookup result is tested as a boolean here; a false value
                                    // leads to the "missing" error.
                                    var uartikel = UArtikel.UpdateFromShopId(unicorn, shop, artikel);
                                    if (uartikel) {
                                        // If it is not deleted and the status or action is fitting,
                                        // log error
                                        if (artikel.Status != StatusValue.Archive && artikel.Status != StatusValue.Pending
                                            || (artikel.Status != StatusValue.Archive && artikel.Action == ActionValue.Delete)) {
                                            error = artikel.Status + "/" + artikel.Action;
                                        }
                                    } else {
                                        error = "missing";
                                    }

                                    // If there is an error or the article should not be uploaded
                                    if (error != null) {
                                        Log(string.Format(
                                            "{0} is not uploaded in database ({1})",
                                            artikel, error));
                                        // Get with default 0 lets the first occurrence of an error
                                        // kind start its count at 1.
                                        artikelErrors[error] = artikelErrors.Get(error, 0) + 1;

                                        if (delete) {
                                            try {
                                                // The shop's answer arrives only through these
                                                // callbacks, and the database record is deleted
                                                // right after whatever they report; only an
                                                // exception skips that and leaves deleted false.
                                                connector.DeleteeArtikel(
                                                        artikel,
                                                        s => {
                                                            Log(string.Format("Deleted {0} from shop", artikel));
                                                        },
                                                        list => {
                                                            Log(string.Format("Could not delete {0} from shop: {1}",
                                                                artikel,
                                                                list.ToArray().Implode("; ")));
                                                        });
                                                UArtikel.Delete(unicorn, shop, artikel);
                                                // Once set, the image loop below skips shop-side
                                                // image deletes for this article but still removes
                                                // the image records from the database.
                                                deleted = true;
                                            } catch (Exception e) {
                                                Log(string.Format(
                                                    "Could not delete {0}: {1}", artikel, e.Message));
                                            }
                                        }
                                    }

                                    foreach (var artikelbild in artikel.ArtikelBilder) {
                                        // The error variable is shared with the article check
                                        // above, so it must be cleared for each image.
                                        error = null;
                                        artikelBildCount++;

                                        // Search in database
                                        uartikel = UArtikel.UpdateFromShopId(unicorn, shop, artikel, artikelbild);
                                        // As for articles, any status other than Archive or
                                        // Pending, or Pending with a Delete action, marks the
                                        // image as an error.
                                        if (uartikel) {
                                            // If it is not deleted and the status
                                            // or action is fitting, log error
                                            if (artikelbild.Status != StatusValue.Archive && artikelbild.Status != StatusValue.Pending
                                                || (artikelbild.Status != StatusValue.Archive && artikelbild.Action == ActionValue.Delete)) {
                                                error = artikelbild.Status + "/" + artikelbild.Action;
                                            }
                                        } else {
                                            // A second lookup by the image alone tells the cases
                                            // apart: found means the record exists but not under
                                            // this article, not found means "missing".
                                            uartikel = UArtikel.UpdateFromShopId(unicorn, shop, artikelbild);
                                            if (uartikel) {
                                                error = "not mapped correctly";
                                            } else {
                                                error = "missing";
                                            }
                                        }
                                        
                                        // If there is an error or the article should not be uploaded
                                        if (error != null) {
                                            Log(string.Format(
                                                "{0} is not uploaded in database ({1})",
                                                artikelbild, error));
                                            // Image error kinds are counted separately from
                                            // article error kinds so the summary can show both
                                            // sections.
                                            artikelBildErrors[error] = artikelBildErrors.Get(error, 0) + 1;

                                            try {
                                                // Delete if wanted and possible
                                                if (delete) {
                                                    // When the whole article was already deleted from
                                                    // the shop, no separate shop-side delete is sent for
                                                    // its images.
                                                    if (!deleted) {
                                                        connector.DeleteeArtikelBild(
                                                                artikel,
                                                                artikelbild,
                                                                s => {
                                                                    Log(string.Format("Deleted {0} from shop", artikel));
                                                                },
                                                                list => {
                                                                    Log(string.Format("Could not delete {0} from shop: {1}",
                                                                        artikel, 
                                                                        list.ToArray().Implode("; ")));
                                                                });
                                                    }
                                                    // The database record is removed even when the
                                                    // shop-side delete was skipped for an already
                                                    // deleted article.
                                                    UArtikel.DeleteWithShopId(unicorn, shop, artikelbild);
                                                }
                                            } catch (Exception e) {
                                                Log(string.Format(
                                                    "Could not delete {0}: {1}", artikelbild, e.Message));
                                            }
                                        }

                                    }

                                },
                                false
                            );
                        } else {
                            Log(string.Format(
                                    "Shop {0} not found", args[0]));
                        }
                    },
                    new UnicornLogin());

                // The summary is written after the database session ends but inside the writer
                // block, so it also goes to errors.log.
                Log(string.Empty);
                Log("---Artikel---");
                Log(string.Format("{0}: {1}", "Count", artikelCount));
                foreach (var pair in artikelErrors) {
                    Log(string.Format("{0}: {1}", pair.Key, pair.Value));
                }

                Log(string.Empty);
                Log("---ArtikelBild---");
                Log(string.Format("{0}: {1}", "Count", artikelBildCount));
                foreach (var pair in artikelBildErrors) {
                    Log(string.Format("{0}: {1}", pair.Key, pair.Value));
                }
            }

            // Waits for Enter before the console closes.
            Console.ReadLine();
        }
    }

}
