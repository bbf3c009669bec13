/*
 * Scheduled task that, for every active Torvalia shop, opens that shop's JTL Wawi database, hands
 * each pending shipment to a Torvalia connector and records the outcome. DoWork opens the Unicorn
 * database and passes it to HandleShops, which calls HandleTorvalia once per shop. Each shop's JTL
 * instance name is patched when it holds a dbwms placeholder, and errors are written back to
 * Unicorn as label errors. The static SetExportForWorkplace prepares the export folders and, for
 * shops that consider the workstation, adds JTL export templates and assigns them for allowed
 * logistics providers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Scheduler.Executor;
using Draderel.Utils;
using Draderel.Wawi.JTL;
using Draderel.Wawi.JTL.NewTable;
using Draderel.Wawi.JTL.Table;
using Draderel.Wawi.JTL.Views;

namespace Draderel.Torvalia {
	public class TaskCheckTorvalia : Task {

		/// <summary>
		/// Always returns 0, and failures are logged rather than propagated. A thread abort is
		/// cancelled with ResetAbort so the task ends normally.
		/// </summary>
		protected override int DoWork() {
			try {
				DatabaseConnector.DoWith(HandleShops, new UnicornLogin());
			} catch (System.Threading.ThreadAbortException) {
				System.Threading.Thread.ResetAbort();
			} catch (System.Threading.ThreadInterruptedException) {
				return 0;
			} catch (DatabaseException dbe) {
				Log.Error("DatabaseException fetching Torvalia Shops");
				Log.Error(dbe);
			} catch (Exception e) {
				Log.Wtf("Exception fetching Torvalia Shops");
				Log.Wtf(e);
			}
			return 0;
		}

		/// <summary>
		/// Shops share one Unicorn connector and are handled one after another. A failure in one
		/// shop is logged inside HandleTorvalia and the loop continues, while an abort or interrupt
		/// is rethrown and ends the loop.
		/// </summary>
		private void HandleShops(DatabaseConnector unicorn) {
			//Get Shops
			var lShop = UShop.GetActiveTorvalia(unicorn);

			foreach (var shop in lShop) {
				Log.ReleaseVerbose("TorvaliaShops: {0}", shop.Name);
				HandleTorvalia(unicorn, shop);
			}
		}

		private void HandleTorvalia(DatabaseConnector unicorn, UShop shop) {
			try {
				//shopSettings einlesen
				var shopSettings = ShopSettings.Load(unicorn, shop);
				//shop --> jtl zugriffsdaten holen
				//Jtl-Zugriff richtigen?
				if (shopSettings.JtlAccess.Instance.ToLower().Contains("dbwms") || shopSettings.JtlAccess.Instance.ToLower().Contains("db-wms")) {
					// The placeholder becomes the Unicorn login's instance, cut at the first pipe:
					// Unicorn instance SRV01|x with JTL instance dbwms\JTLWAWI gives
					// SRV01\JTLWAWI.
					string instance = new UnicornLogin().Instance;
					if (instance.Contains("|")) {
						instance = instance.Substring(0, instance.IndexOf("|"));
					}
					
					Log.ReleaseVerbose("Arbeitsplatzname in Logistikeinstellungen wird korrigiert: {0}", instance);
					// In a .NET replacement string, $ starts a substitution, so each $ in the
					// instance name is doubled to be inserted literally.
					shopSettings.JtlAccess.Instance = Regex.Replace(shopSettings.JtlAccess.Instance, "dbwms", instance.Replace("$", "$$"), RegexOptions.IgnoreCase);
					// A second pass is needed because the pattern dbwms does not match the
					// hyphenated form.
					shopSettings.JtlAccess.Instance = Regex.Replace(shopSettings.JtlAccess.Instance, "db-wms", instance.Replace("$", "$$"), RegexOptions.IgnoreCase);
					Log.ReleaseVerbose("Neue Instanz: {0}", shopSettings.JtlAccess.Instance);
				}
				//Versuch mit Wawi zu verbinden

				DatabaseConnector.DoWith(wawi => {
					// One connector per shop, created inside the shop's JTL connection and
					// initialised with OnCreate before any shipment is processed.
					var torvalia = TorvaliaConnectors.Create(shop);
					torvalia.OnCreate();
					try {
						var versandInformationen = VVersand.GetAll(wawi);
						Log.ReleaseVerbose("Logistikauftraege: {0}", versandInformationen.Count);
						//bearbeite alle Vresandarten
						foreach (var versand in versandInformationen) {
							// Checked once per shipment, before the shipment is handed to the
							// connector.
							CheckForInterruptFlag();
							// mit Torvalia verbinden
							torvalia.DoWork(versand.Key, o => {
								//entferne von Änderungen?
								VChangeCache.Delete(wawi, versand.Key);
							}, errors => {
								// Each error is compared with the known Torvalia errors and mapped
								// to a label error key for this shipment's Wawi id. An error that
								// matches none of them stores its own message instead.
								foreach (var error in errors) {
									// label -> Error
									bool hashandeled = false;
									if (error == ItemError.Torvalia.BestellungNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_BestellungNotFound");
										hashandeled = true;
									}
									// This ends the whole callback at once: later errors in the
									// list are not handled and the change-cache entry below is not
									// deleted.
									if (error == ItemError.Torvalia.LabelAlreadyInProcess) {
										return;
									}
									if (error == ItemError.Torvalia.LieferadresseNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_LieferadresseNotFound");
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.LieferscheinNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_LieferscheinNotFound");
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.LogistikerNotAllowed) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_LogistikerNotAllowed");
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.LogistikerNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_LogistikerNotFound");
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.LogistikerNotSupported) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_LogistikerNichtUnterstuetzt");
										hashandeled = true;
									}
									// Counted as handled, but the label error is set with a null
									// key.
									if (error == ItemError.Torvalia.UnknownTorvaliaError) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, null);
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.VersandArtNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_VersandartNotFound");
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.VersandNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_VersandNotFound");
										hashandeled = true;
									}
									if (error == ItemError.Torvalia.ParcelNotFound) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, "Key_PacketNotFound");
										hashandeled = true;
									}
									// Clears the in-process mark instead of setting an error, then
									// returns like the in-process case, leaving the change-cache
									// entry in place.
									if (error == ItemError.Torvalia.WrongWorkstation) {
										ULabel.RemoveInProcess(unicorn, shop, versand.Key.WawiId, null);
										return;
									}
									if (hashandeled == false) {
										ULabel.SetError(unicorn, shop, versand.Key.WawiId, error.Message);
									}
								}
								//entferne von Änderungen?
								VChangeCache.Delete(wawi, versand.Key);
							});
						}
					} catch (Exception e) {
						// An exception while reading shipments or from the connector ends this
						// shop's shipment loop and is only logged as a warning.
						Log.Warning(e);
					}
				}, shopSettings.JtlAccess);
			} catch (System.Threading.ThreadAbortException) {
				// Abort and interrupt are rethrown so that DoWork's handlers receive them and the
				// shop loop stops.
				throw;
			} catch (System.Threading.ThreadInterruptedException) {
				throw;
			} catch (DatabaseException dbe) {
				// Other failures are logged here so the next shop is still processed.
				Log.Error("DatabaseException fetching Torvalia Shops");
				Log.Error(dbe);
			} catch (Exception e) {
				Log.Wtf("Exception fetching Torvalia Shops");
				Log.Wtf(e);
			}
		}

		/// <summary>
		/// NoInlining stops the JIT from inlining this method, so it keeps its own stack frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetExportForWorkplace() {
			
			try {
				// Both folders are the directory parts of the configured export file paths. They
				// are created when missing and opened to everyone; a failure is only logged and
				// the template setup below still runs.
				var export = Path.GetDirectoryName(TAdressExportVorlage.WawiExportPfad);
				var xml = Path.GetDirectoryName(TExportVorlage.WmsExportPfad);
				if (!Directory.Exists(export)) {
					Directory.CreateDirectory(export);
				}
				if (!Directory.Exists(xml)) {
					Directory.CreateDirectory(xml);
				}
				DirectoryUtils.GrandFullAccessToEveryone(export);
				DirectoryUtils.GrandFullAccessToEveryone(xml);
			} catch (Exception e) {
				Log.Warning(e);
			}



			try {
				// Shop selection and instance patching match HandleTorvalia, but each shop gets
				// its own JTL connection and nothing is logged.
				DatabaseConnector.DoWith(delegate(DatabaseConnector unicorn) {
					//Get Shops
					var lShop = UShop.GetActiveTorvalia(unicorn);

					foreach (var shop in lShop) {
						//shopSettings einlesen
						var shopSettings = ShopSettings.Load(unicorn, shop);
						// Shops that do not consider the workstation get no templates.
						if (shopSettings.TorvaliaConsiderWorkstation == false) {
							continue;
						}
						//Jtl-Zugriff richtigen?
						if (shopSettings.JtlAccess.Instance.ToLower().Contains("dbwms") || shopSettings.JtlAccess.Instance.ToLower().Contains("db-wms")) {
							string instance = new UnicornLogin().Instance;
							if (instance.Contains("|")) {
								instance = instance.Substring(0, instance.IndexOf("|"));
							}
							shopSettings.JtlAccess.Instance = Regex.Replace(shopSettings.JtlAccess.Instance, "dbwms", instance.Replace("$", "$$"), RegexOptions.IgnoreCase);
							shopSettings.JtlAccess.Instance = Regex.Replace(shopSettings.JtlAccess.Instance, "db-wms", instance.Replace("$", "$$"), RegexOptions.IgnoreCase);
							
						}
						DatabaseConnector.DoWith(delegate(DatabaseConnector wawi) {
							try {
								// The JTL version decides the schema. Below
								// JtlConnector.MinVersion the older table classes are used and two
								// templates are added; otherwise one shipping-data template is
								// added on the newer shipping-method table.
								var version = TVersion.GetVersion(wawi, shop);
								if (version < JtlConnector.MinVersion) {
									// Templates are added only when JTL reports them as needed, so
									// a run where they already exist changes nothing.
									if (TAdressExportVorlage.IsVorlageNeedToAdd(wawi)) {
										var exportVorlageId = TAdressExportVorlage.AddVorlage(wawi);
										//Vorlage hinzufügen?
										var lInterLogistiker = new List<ILogistiker>();
										// Configured logistics ids that LogistikerUtils cannot
										// resolve are left out of the allowed list.
										foreach (var logistikerId in shopSettings.TorvaliaAllowedLogistiker) {
											//erstelle Liste der Logistiker
											var logistiker = LogistikerUtils.GetLogistiker(shop, logistikerId);
											if (logistiker != null) {
												lInterLogistiker.Add(logistiker);
											}
										}
										//Für alle Logistiker
										foreach (var logistiker in wawi.Select<Wawi.JTL.Table.TLogistik>().Execute()) {
											//ILogistker hollen
											var iLogistiker = LogistikerUtils.GetLogistiker(shop, logistiker.Name);
											//prüfen in Liste der Logistiker vorhanden?
											if (iLogistiker != null && lInterLogistiker.Any(p => p.Name.Equals(iLogistiker.Name))) {
												//für alle versandarten
												foreach (var vart in wawi.Select<Wawi.JTL.Table.TVersandart>().Where(Wawi.JTL.Table.TVersandart.Columns.Logistik, logistiker.Id).Execute()) {
													//zuweissen
													vart.AdressExportVorlage = Convert.ToInt32(exportVorlageId);
													// A shipping method is updated only when its
													// logistics record resolves, by name, to an
													// ILogistiker whose Name is in the allowed list. For
													// example, allowed ids resolving to A and B leave
													// the methods of a provider resolving to C
													// untouched.
													wawi.Save(vart);
												}
											}
										}

										// The second pass rebuilds the same allowed list and sets
										// the WMS template on the logistics record itself, not on
										// its shipping methods.
										var exportWmsVorlageId = TExportVorlage.AddVorlage(wawi);
										//Vorlage hinzufügen?
										var lInterLogistiker2 = new List<ILogistiker>();
										foreach (var logistikerId in shopSettings.TorvaliaAllowedLogistiker) {
											//erstelle Liste der Logistiker
											var logistiker = LogistikerUtils.GetLogistiker(shop, logistikerId);
											if (logistiker != null) {
												lInterLogistiker2.Add(logistiker);
											}
										}
										//Für alle Logistiker
										foreach (var logistiker in wawi.Select<Wawi.JTL.Table.TLogistik>().Execute()) {
											//ILogistker hollen
											var iLogistiker = LogistikerUtils.GetLogistiker(shop, logistiker.Name);
											//prüfen in Liste der Logistiker vorhanden?
											if (iLogistiker != null && lInterLogistiker2.Any(p => p.Name.Equals(iLogistiker.Name))) {
												//zuweissen in logistikerklasse
												logistiker.ExportVorlage = Convert.ToInt32(exportWmsVorlageId);
												wawi.Save(logistiker);
												TExportVorlage.SetWmsExportXmlSetting(logistiker.Id);
											}
										}
									}
									
								} else {
									if (TVersandExportVorlage.IsVorlageNeedToAdd(wawi)) {

										// Newer versions use one shipping-data template, set
										// directly on each shipping method whose own logistics
										// provider is allowed.
										var exportWmsVorlageId = TVersandExportVorlage.AddVorlage(wawi);
										//Vorlage hinzufügen?
										var lInterLogistiker2 = new List<ILogistiker>();
										foreach (var logistikerId in shopSettings.TorvaliaAllowedLogistiker) {
											//erstelle Liste der Logistiker
											var logistiker = LogistikerUtils.GetLogistiker(shop, logistikerId);
											if (logistiker != null) {
												lInterLogistiker2.Add(logistiker);
											}
										}
										var lVersandarten = wawi.Select<Wawi.JTL.NewTable.TVersandart>().Execute();
										if (lVersandarten != null) {
											foreach (var versandart in lVersandarten) {
												//ILogistker hollen
												var iLogistiker = versandart.GetLogistiker(shop);
												//prüfen in Liste der Logistiker vorhanden?
												if (iLogistiker != null && lInterLogistiker2.Any(p => p.Name.Equals(iLogistiker.Name))) {
													versandart.VersanddatenExportVorlage = Convert.ToInt32(exportWmsVorlageId);
													wawi.Save(versandart);
												}
											}
										}
									}
								}
							} catch (Exception ex) {
								// A failure for one shop is logged as a warning so the remaining
								// shops are still processed.
								Log.Warning(ex);
							}
						}, shopSettings.JtlAccess);
						
					}
				}, new UnicornLogin());
			} catch (System.Threading.ThreadAbortException) {
				// As in DoWork, an abort is cancelled, and an interrupt is swallowed without
				// logging.
				System.Threading.Thread.ResetAbort();
			} catch (System.Threading.ThreadInterruptedException) {
			} catch (DatabaseException dbe) {
				Log.Error("DatabaseException fetching Torvalia Shops");
				Log.Error(dbe);
			} catch (Exception e) {
				Log.Wtf("Exception fetching Torvalia Shops");
				Log.Wtf(e);
			}
		}

	}
}
