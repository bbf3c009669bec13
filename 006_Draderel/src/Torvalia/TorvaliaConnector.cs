/*
 * Turns one shipment record from the `wawi` database into a carrier label. DoWork gathers carrier,
 * order, payment, address, article and parcel data into a LabelInfo, opens a modal form when
 * choices remain, and then calls the overridable CreateLabel. Once CreateLabel reports success
 * before returning, DoWork books a payment when IsNachnahme holds, starts a background pickup
 * request, writes tracking data and shipment positions back, downloads and prints the label, and
 * saves the order to `unicorn`. ULabel entries in `unicorn` keep a shipment from being handled
 * twice. OnCreate must run first, because it opens both connections and loads shopSettings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Sex;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Wawi.JTL;
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Utils;
using Draderel.Utils;
using THelper = Draderel.Wawi.JTL.Table.TVersion;
using TBestellung = Draderel.Wawi.JTL.Table.TBestellung;
using TBestellpos = Draderel.Wawi.JTL.Table.TBestellpos;
using TLieferadresse = Draderel.Wawi.JTL.Table.TLieferadresse;
using TLieferschein = Draderel.Wawi.JTL.NewTable.TLieferschein;
using TLieferscheinPos = Draderel.Wawi.JTL.Table.TLieferscheinPos;
using TLogistik = Draderel.Wawi.JTL.Table.TLogistik;
using TVersand = Draderel.Wawi.JTL.Table.TVersand;
using TVersandPos = Draderel.Wawi.JTL.Table.TVersandPos;
using TWaehrung = Draderel.Wawi.JTL.Table.TWaehrung;
using TZahlungsart = Draderel.Wawi.JTL.Table.TZahlungsart;
using TZahlung = Draderel.Wawi.JTL.Table.TZahlung;
using TArtikel2 = Draderel.Wawi.JTL.Table.TArtikel2;
using Draderel.Addon.Adressvalidierung;

namespace Draderel.Torvalia
{
    /// <summary>
    /// Base for carrier-specific connectors. Subclasses pass their Features to the constructor and
    /// override SupportedLogistikers, CreateLabel and RequestPickup, while DoWork here runs the
    /// shared workflow around those hooks. If none of the hooks is overridden, DoWork stops at the
    /// SupportedLogistikers check, because the default list is empty.
    /// </summary>
    public abstract class TorvaliaConnector : ILifecycle, IDisposable
    {
        /// <summary>
        /// Connection used for ULabel status records, settings, the sex lookup, address validation
        /// and the final UBestellung save. OnCreate connects it first, because LoadSettings reads
        /// through it.
        /// </summary>
        protected readonly DatabaseConnector unicorn = new DatabaseConnector();
        /// <summary>
        /// Connection for shipments, delivery notes, orders and articles. It is opened in OnCreate
        /// with the JtlAccess taken from shopSettings, so it cannot connect before those settings
        /// are loaded.
        /// </summary>
        protected readonly DatabaseConnector wawi = new DatabaseConnector();
        /// <summary>
        /// Starts as an empty ShopSettings so its members can be read before OnCreate. OnCreate
        /// replaces it with the settings loaded for Shop. DoWork reads carrier whitelists, parcels,
        /// pickup days and printer options from it.
        /// </summary>
        protected ShopSettings shopSettings = new ShopSettings();
        /// <summary>
        /// Cleared by Dispose. DoWork passes it to nearly every lookup, so calls made after Dispose
        /// receive null.
        /// </summary>
        public UShop Shop { get; private set; }

        /// <summary>
        /// Holds the pickup day chosen in DoWork, which resets it before each calculation. The
        /// background pickup thread reads this field rather than a local copy, so RequestPickup
        /// receives whatever value the field holds when the thread runs.
        /// </summary>
        public DateTime pickupDate = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Capabilities declared by the subclass. Being a HashSet, repeated AddFeature calls for
        /// the same value keep a single entry.
        /// </summary>
        private readonly HashSet<Features> supportedFeatures = new HashSet<Features>();

        public HashSet<Features> SupportedFeatures => supportedFeatures;

        #region Lifecycle


        /// <summary>
        /// Stores the shop and registers every feature given. For example, passing GET_LETTER lets
        /// DoWork continue for orders where IsNachnahme is set. Connections are not opened here but
        /// in OnCreate.
        /// </summary>
        protected TorvaliaConnector(UShop shop, params Features[] supportedFeatures)
        {
            Shop = shop;
            foreach (Features Feature in supportedFeatures)
            {
                AddFeature(Feature);
            }
        }

        /// <summary>
        /// The order matters: `unicorn` connects with a fresh UnicornLogin, the settings are loaded
        /// through it, the JtlAccess instance may then be rewritten, and only after that does
        /// `wawi` connect with it.
        /// </summary>
        public virtual void OnCreate()
        {
            unicorn.Connect(new UnicornLogin(), false);
            shopSettings = SettingsConnector.LoadSettings(unicorn, Shop);

            // If the stored instance name contains either localhost marker from Resources
            // (compared in lower case), both markers are replaced with the host part of the
            // `unicorn` login instance. The `wawi` connection then points at that host.
            if (shopSettings.JtlAccess.Instance.ToLower().Contains(Resources.static_localhost_) ||
                shopSettings.JtlAccess.Instance.ToLower().Contains(Resources.string_localhost_wws))
            {
                var instance = new UnicornLogin().Instance;
                // Keeps only the text before the first backslash, so an instance "HOST\NAMED"
                // becomes "HOST". An instance without a backslash is used whole.
                if (instance.Contains(@"\"))
                {
                    instance = instance.Substring(0, instance.IndexOf(@"\", StringComparison.Ordinal));
                }
                shopSettings.JtlAccess.Instance = shopSettings.JtlAccess.Instance.Replace(Resources.static_localhost_, instance);
                shopSettings.JtlAccess.Instance = shopSettings.JtlAccess.Instance.Replace(Resources.string_localhost_wws, instance);
            }

            wawi.Connect(shopSettings.JtlAccess, false);
        }

        /// <summary>
        /// Closes both connections. Dispose does not do this, so OnDestroy must be called to
        /// release them.
        /// </summary>
        public virtual void OnDestroy()
        {
            unicorn.Disconnect();
            wawi.Disconnect();
        }

        /// <summary>
        /// Releases only the Shop reference; both database connections are left as they are.
        /// </summary>
        public void Dispose()
        {
            Shop = null;
        }

        #endregion

        #region Requestable

        /// <summary>
        /// Protected, so only the constructor chain and subclasses can widen the feature set.
        /// Adding a feature that is already present has no effect.
        /// </summary>
        protected void AddFeature(Features feature)
        {
            SupportedFeatures.Add(feature);
        }

        /// <summary>
        /// Membership test on the feature set. DoWork uses it to refuse orders with IsNachnahme set
        /// when GET_LETTER is absent.
        /// </summary>
        public bool Supports(Features feature)
        {
            return SupportedFeatures.Contains(feature);
        }

        /// <summary>
        /// Returns true at the first supported feature in argument order. Returns false when none
        /// match or the array is empty.
        /// </summary>
        public bool SupportsSome(params Features[] features)
        {
            foreach (Features feature in features)
            {
                if (Supports(feature)) return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Opens FormTorvalia modally. ShowDialog blocks until the form closes; after that, DoWork
        /// reads Aborted and WizardCompleted from labelInfo.
        /// </summary>
        private void ShowForm(ref LabelInfo labelInfo)
        {
            FormTorvalia formTorvalia = new FormTorvalia(ref labelInfo);
            formTorvalia.ShowDialog();
        }

        /// <summary>
        /// Optionally starts the success sound from the resources, then hands obj to the callback.
        /// SoundPlayer.Play plays on another thread, so the callback runs without waiting for the
        /// sound to finish.
        /// </summary>
        private void OnSuccess(object obj, Action<object> onSuccess, bool playSound = true)
        {
            if (playSound)
            {
                SoundPlayer player = new SoundPlayer {Stream = Properties.Resources.success};
                player.Play();
            }
            onSuccess.Invoke(obj);
        }

        /// <summary>
        /// Same pattern for failures: an optional error sound, then the callback receives the list.
        /// DoWork picks playSound per case, for example false for an already printed shipment and
        /// true for a missing delivery note.
        /// </summary>
        private void OnError(List<ItemError> itemErrorList, Action<List<ItemError>> onError, bool playSound = true)
        {
            if (playSound)
            {
                SoundPlayer player = new SoundPlayer {Stream = Properties.Resources.error};
                player.Play();
            }
            onError.Invoke(itemErrorList);
        }

        /// <summary>
        /// Each rejecting check calls onError and then returns. Exceptions are caught inside the
        /// method and reported through onError, so callers see failures through the callbacks
        /// rather than as thrown exceptions. Success is reported either after an abort in the form
        /// or after the label has been handled. If CreateLabel calls neither of its callbacks,
        /// DoWork returns without invoking either one.
        /// </summary>
        public void DoWork(VersandInfo versandInfo, Action<object> onSuccess, Action<List<ItemError>> onError)
        {
            try
            {
                // The three status checks run in this order before anything is marked. A shipment
                // that is both aborted and printed therefore reports VersandAlreadyCancelled.
                if (ULabel.IsAborted(unicorn, Shop, versandInfo.WawiId))
                {
                    OnError(ItemError.Torvalia.VersandAlreadyCancelled.ToList(), onError, false);
                    return;
                }

                if (ULabel.IsPrinted(unicorn, Shop, versandInfo.WawiId))
                {
                    OnError(ItemError.Torvalia.VersandAlreadyPrinted.ToList(), onError, false);
                    return;
                }

                if (ULabel.IsInProcess(unicorn, Shop, versandInfo.WawiId))
                {
                    OnError(ItemError.Torvalia.LabelAlreadyInProcess.ToList(), onError, false);
                    return;
                }

                // Marks the shipment as in process at once, using the literal value shown, so a
                // second DoWork for the same WawiId stops at the IsInProcess check while this run
                // is going. The mark is set again with the delivery note number once that number
                // is known.
                ULabel.SetInProcess(unicorn, Shop, versandInfo.WawiId, @"ERROR");

                LabelInfo labelInfo;

                long tBestellung_Id;

                string tZahlungsart_Name;
                long tZahlungsart_Id;

                Bestellung bestellung = new Bestellung();

                #region 1. Datenbefüllung

                // ExecuteFirst yields null when no shipment has this id, and the run then ends
                // with VersandNotFound and no sound.
                TVersand tVersand = wawi.Select<TVersand>().Where(TVersand.Columns.Id, versandInfo.WawiId).ExecuteFirst();
                if (tVersand == null)
                {
                    OnError(ItemError.Torvalia.VersandNotFound.ToList(), onError, false);
                    return;
                }

                // Articles and Lieferanschrift start empty so that later steps can add to them.
                // HinweisPaket copies the shipment's note.
                labelInfo = new LabelInfo
                {
                    Articles = new List<LabelArticle>(),
                    Lieferanschrift = new Anschrift(),
                    HinweisPaket = tVersand.Hinweis
                };

                string logistiker;

                #region Versanddienstleister

                // The delivery note links the shipment to its order through
                // tLieferschein.Bestellung. It also supplies the number used for the second
                // in-process mark and for the workstation check.
                TLieferschein tLieferschein = wawi.Select<TLieferschein>().Where(TLieferschein.Columns.Id, tVersand.Lieferschein).ExecuteFirst();
                if (tLieferschein == null)
                {
                    OnError(ItemError.Torvalia.LieferscheinNotFound.ToList(), onError, true);
                    return;
                }

                // GetVersion is compared with MinVersion before each lookup. Below it, the Table
                // record types are read; otherwise the NewTable types are read. This keeps the
                // same steps working on both schemas.
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    TLogistik tLogistik = wawi.Select<TLogistik>().Where(TLogistik.Columns.Id, tVersand.Logistik).ExecuteFirst();
                    if (tLogistik != null)
                    {
                        logistiker = tLogistik.Name;
                    }
                    else
                    {
                        OnError(ItemError.Torvalia.LogistikerNotFound.ToList(), onError, false);
                        return;
                    }
                }
                else
                {
                    // If the Logistik id is above zero, the carrier row is read directly.
                    // Otherwise the carrier name comes from the VersandInfo built from the
                    // shipment.
                    if (tVersand.Logistik > 0)
                    {
                        Draderel.Wawi.JTL.NewTable.TLogistik tLogistik = wawi.Select<Draderel.Wawi.JTL.NewTable.TLogistik>()
                            .Where(Draderel.Wawi.JTL.NewTable.TLogistik.Columns.Id, tVersand.Logistik).ExecuteFirst();
                        if (tLogistik != null)
                        {
                            logistiker = tLogistik.Name;
                        }
                        else
                        {
                            OnError(ItemError.Torvalia.LogistikerNotFound.ToList(), onError, false);
                            return;
                        }
                    }
                    else
                    {
                        // ToVersandInfo gets the order id from the delivery note. An empty
                        // Versanddienstleister in the result ends the run with LogistikerNotFound.
                        VersandInfo versandInfoTemp = tVersand.ToVersandInfo(wawi, null, tLieferschein.Bestellung, Shop);

                        if (TextUtils.HasContent(versandInfoTemp.Versanddienstleister))
                        {
                            logistiker = versandInfoTemp.Versanddienstleister;
                        }
                        else
                        {
                            OnError(ItemError.Torvalia.LogistikerNotFound.ToList(), onError, false);
                            return;
                        }
                    }
                }
                // Maps the carrier name to the VersandDienstleister enum, so a carrier can be
                // matched either by its stored name or by the enum name.
                VersandDienstleister logistikerEnum = new VersandInfo { Versanddienstleister = logistiker }.TryMapVersandDienstleister();

                // Takes the first ILogistiker from GetAllLogistiker(Shop) that accepts the raw
                // name or the enum name, testing both for each carrier in that order. The order of
                // that list decides which carrier wins when several accept.
                foreach (ILogistiker i in LogistikerUtils.GetAllLogistiker(Shop))
                {
                    if (i.IsLogistiker(logistiker))
                    {
                        labelInfo.Logistiker = i;
                        break;
                    }
                    if (i.IsLogistiker(logistikerEnum.ToString()))
                    {
                        labelInfo.Logistiker = i;
                        break;
                    }
                }

                // If no ILogistiker accepted either name, Logistiker is still null and the run
                // ends here.
                if (labelInfo.Logistiker == null)
                {
                    OnError(ItemError.Torvalia.LogistikerNotFound.ToList(), onError, false);
                    return;
                }

                // The matched carrier must also appear, by exact Name, in the subclass's
                // SupportedLogistikers. The message names the carrier, so the user sees which one
                // this connector lacks.
                if (!SupportedLogistikers().Any(l => l.Name.Equals(labelInfo.Logistiker.Name)))
                {
                    OnError(new ItemError(string.Format(Resources.torvalia_logistiker_not_found, labelInfo.Logistiker.Name), false).ToList(), onError, false);
                    return;
                }

                // The shop whitelist is compared case-insensitively against both the raw name and
                // the enum name, so an allowed entry "carrierx" accepts a stored name "CarrierX".
                // An empty whitelist rejects every carrier with LogistikerNotAllowed.
                bool isAllowed = false;

                foreach (var allowed in shopSettings.TorvaliaAllowedLogistiker)
                {
                    if (allowed.ToLower().Equals(logistiker.ToLower().ToLower()))
                    {
                        isAllowed = true;
                        break;
                    }
                    if (allowed.ToLower().Equals(logistikerEnum.ToString().ToLower()))
                    {
                        isAllowed = true;
                        break;
                    }
                }

                if (!isAllowed)
                {
                    OnError(ItemError.Torvalia.LogistikerNotAllowed.ToList(), onError, false);
                    return;
                }

                #endregion

                #region Versandart

                labelInfo.HinweisLieferschein = tLieferschein.Hinweis;

                // Bestellung
                tBestellung_Id = 0;

                // These locals collect the order fields from whichever schema branch runs, so
                // later steps read one set of values. Each branch either fills all of them or
                // returns.
                long tBestellung_kVersandArt = 0;
                int tBestellung_kZahlungsArt = 0;
                string tBestellung_Kundennr = string.Empty;
                string tBestellung_InetBestellungsNr = string.Empty;
                DateTime? tBestellung_dErstellt = null;
                int tBestellung_kLieferAdresse = 0;

                // Both branches read the order by the delivery note's Bestellung id and copy the
                // same seven fields. A missing order ends the run with BestellungNotFound and the
                // error sound.
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    TBestellung tBestellung = wawi.Select<TBestellung>().Where(TBestellung.Columns.Id, tLieferschein.Bestellung)
                        .ExecuteFirst();
                    if (tBestellung == null)
                    {
                        OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                        return;
                    }
                    tBestellung_Id = tBestellung.Id;
                    tBestellung_kVersandArt = tBestellung.VersandArt_kVersandArt;
                    tBestellung_kZahlungsArt = tBestellung.ZahlungsArt;
                    // tBestellung_Kundennr receives BestellNr. It is later matched against the
                    // export files and used as the fallback ReferenzNummer.
                    tBestellung_Kundennr = tBestellung.BestellNr;
                    tBestellung_InetBestellungsNr = tBestellung.InetBestellNr;
                    tBestellung_dErstellt = tBestellung.Erstellt;
                    tBestellung_kLieferAdresse = tBestellung.LieferAdresse;
                }
                else
                {
                    Draderel.Wawi.JTL.NewTable.TBestellung tBestellung = wawi.Select<Draderel.Wawi.JTL.NewTable.TBestellung>()
                        .Where(Draderel.Wawi.JTL.NewTable.TBestellung.Columns.Id, tLieferschein.Bestellung).ExecuteFirst();
                    if (tBestellung == null)
                    {
                        OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                        return;
                    }
                    tBestellung_Id = tBestellung.Id;
                    tBestellung_kVersandArt = tBestellung.VersandArt_kVersandArt;
                    tBestellung_kZahlungsArt = tBestellung.ZahlungsArt;
                    tBestellung_Kundennr = tBestellung.BestellNr;
                    tBestellung_InetBestellungsNr = tBestellung.InetBestellNr;
                    tBestellung_dErstellt = tBestellung.Erstellt;
                    tBestellung_kLieferAdresse = tBestellung.LieferAdresse;
                }

                // EckDaten (Betrag und Währung)
                float tBestellungEckDaten_Betrag = 0;
                string tBestellungEckDaten_Waehrung = string.Empty;
                float tBestellungEckDaten_Gezahlt = 0;

                // The order totals row is keyed by the order id. Wert becomes the amount and
                // Zahlung the amount already paid; together they decide later whether IsNachnahme
                // stays set.
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    TBestellungEckDaten tBestellungEckDaten = wawi.Select<TBestellungEckDaten>().Where(TBestellungEckDaten.Columns.Id, tBestellung_Id)
                        .ExecuteFirst();
                    if (tBestellungEckDaten == null)
                    {
                        OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                        return;
                    }
                    tBestellungEckDaten_Betrag = tBestellungEckDaten.Wert;
                    tBestellungEckDaten_Waehrung = tBestellungEckDaten.Waehrung;
                    tBestellungEckDaten_Gezahlt = tBestellungEckDaten.Zahlung;
                }
                else
                {
                    Draderel.Wawi.JTL.NewTable.TBestellungEckDaten tBestellungEckDaten = wawi.Select<Draderel.Wawi.JTL.NewTable.TBestellungEckDaten>()
                        .Where(Draderel.Wawi.JTL.NewTable.TBestellungEckDaten.Columns.Id, tBestellung_Id).ExecuteFirst();
                    if (tBestellungEckDaten == null)
                    {
                        OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                        return;
                    }
                    // The NewTable values are converted to float, so both branches feed the same
                    // float locals used in the approximate comparison below.
                    tBestellungEckDaten_Betrag = (float) tBestellungEckDaten.Wert;
                    tBestellungEckDaten_Waehrung = tBestellungEckDaten.Waehrung;
                    tBestellungEckDaten_Gezahlt = (float) tBestellungEckDaten.Zahlung;
                }

                // Versandart
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    // The shipment's own VersandArt is tried first, and the order's VersandArt is
                    // the fallback. If neither row exists, the shipping-method fields of labelInfo
                    // are not assigned here.
                    TVersandart tVersandart = wawi.Select<TVersandart>().Where(TVersandart.Columns.Id, tVersand.VersandArt)
                        .ExecuteFirst();
                    if (tVersandart == null)
                    {
                        tVersandart = wawi.Select<TVersandart>().Where(TVersandart.Columns.Id, tBestellung_kVersandArt)
                            .ExecuteFirst();
                    }
                    if (tVersandart != null)
                    {
                        labelInfo.Versandart = tVersandart.Name;
                        labelInfo.Verwiegepflicht = tVersandart.VerwiegePflicht;
                        labelInfo.Express = tVersandart.Express;
                        // Zusatzgewicht is converted to double here. It is multiplied by 1000
                        // later when the weight is computed without the form.
                        labelInfo.Zusatzgewicht = Convert.ToDouble(tVersandart.ZusatzGewicht);
                        // IsNachnahme is first derived from the shipping method name, by a
                        // case-insensitive substring test for the text shown.
                        labelInfo.IsNachnahme = tVersandart.Name.ToLower().Contains(@"nachnahme");
                    }
                }
                else
                {
                    Draderel.Wawi.JTL.NewTable.TVersandart tVersandart = wawi.Select<Draderel.Wawi.JTL.NewTable.TVersandart>()
                        .Where(Draderel.Wawi.JTL.NewTable.TVersandart.Columns.Id, tVersand.VersandArt).ExecuteFirst();
                    if (tVersandart == null)
                    {
                        tVersandart = wawi.Select<Draderel.Wawi.JTL.NewTable.TVersandart>()
                            .Where(Draderel.Wawi.JTL.NewTable.TVersandart.Columns.Id, tBestellung_kVersandArt).ExecuteFirst();
                    }
                    if (tVersandart != null)
                    {
                        labelInfo.Versandart = tVersandart.Name;
                        labelInfo.Verwiegepflicht = tVersandart.VerwiegePflicht;
                        labelInfo.Express = tVersandart.Express;
                        labelInfo.Zusatzgewicht = Convert.ToDouble(tVersandart.ZusatzGewicht);
                        labelInfo.IsNachnahme = tVersandart.Name.ToLower().Contains(@"nachnahme");
                    }
                }
                // Währung
                TWaehrung tWaehrung = TWaehrung.GetDefault(wawi);
                // The label currency comes from the default currency row, not from the order
                // totals' Waehrung. That Waehrung is used only for NachnahmeWaehrung.
                labelInfo.Währung = tWaehrung.EAMapping.MapFromIso();

                #endregion

                // Sets the in-process mark again, now with the delivery note number.
                ULabel.SetInProcess(unicorn, Shop, versandInfo.WawiId, tLieferschein.LieferscheinNr);

                #region Zahlungsart

                tZahlungsart_Name = string.Empty;
                tZahlungsart_Id = 0;

                // A missing payment method is not an error. The name stays empty and the id stays
                // 0, so only the shipping method can set IsNachnahme, and any payment row booked
                // later carries those empty values.
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    TZahlungsart tZahlungsart = wawi.Select<TZahlungsart>().Where(TZahlungsart.Columns.Id, tBestellung_kZahlungsArt)
                        .ExecuteFirst();
                    if (tZahlungsart != null)
                    {
                        tZahlungsart_Name = tZahlungsart.Name;
                        tZahlungsart_Id = tZahlungsart.Id;
                    }
                }
                else
                {
                    Draderel.Wawi.JTL.NewTable.TZahlungsart tZahlungsart = wawi.Select<Draderel.Wawi.JTL.NewTable.TZahlungsart>()
                        .Where(Draderel.Wawi.JTL.NewTable.TZahlungsart.Columns.Id, tBestellung_kZahlungsArt).ExecuteFirst();
                    if (tZahlungsart != null)
                    {
                        tZahlungsart_Name = tZahlungsart.Name;
                        tZahlungsart_Id = tZahlungsart.Id;
                    }
                }
                #endregion

                // The payment method name is consulted only if the shipping method did not already
                // set IsNachnahme.
                if (!labelInfo.IsNachnahme && TextUtils.HasContent(tZahlungsart_Name))
                {
                    labelInfo.IsNachnahme = tZahlungsart_Name.ToLower().Contains(@"nachnahme");
                }

                if (labelInfo.IsNachnahme)
                {
                    // Connectors without GET_LETTER cannot process such orders and stop here with
                    // the error sound.
                    if (!Supports(Features.GET_LETTER))
                    {
                        OnError(ItemError.Torvalia.NachnahmeNotSupported.ToList(), onError, true);
                        return;
                    }

                    // NachnahmeWert is the full order total, not the remaining balance.
                    labelInfo.NachnahmeWert = tBestellungEckDaten_Betrag;
                    labelInfo.NachnahmeWaehrung = tBestellungEckDaten_Waehrung.MapFromIso();

                    // Clears the flag if the order is already fully paid. With Wert 49.90 and
                    // Zahlung 49.90, the approximate-equality test is true and IsNachnahme becomes
                    // false. With Zahlung 20.00, the flag stays and NachnahmeWert stays 49.90. A
                    // paid amount above the total also clears it.
                    if (tBestellungEckDaten_Betrag < tBestellungEckDaten_Gezahlt ||
                        MathUtils.IsApproximatelyEqual(tBestellungEckDaten_Betrag, tBestellungEckDaten_Gezahlt))
                    {
                        labelInfo.IsNachnahme = false;
                    }
                }

                #region Arbeitsplatz

                // With TorvaliaConsiderWorkstation on, the order must be listed in an export file
                // on this machine. A read error is logged, reported, and stops the run. An order
                // listed nowhere ends the run with WrongWorkstation.
                if (shopSettings.TorvaliaConsiderWorkstation)
                {
                    bool found = false;

                    try
                    {
                        if (Directory.Exists(Path.GetDirectoryName(TAdressExportVorlage.WawiExportPfad)))
                        {
                            if (File.Exists(TAdressExportVorlage.WawiExportPfad))
                            {
                                using (StringReader reader = new StringReader(File.ReadAllText(TAdressExportVorlage.WawiExportPfad)))
                                {
                                    string line;
                                    while ((line = reader.ReadLine()) != null)
                                    {
                                        // A line counts when it equals the order number or the
                                        // delivery note number, each wrapped in the Resources
                                        // affixes exactly as built here. The same affixed strings
                                        // are removed from this file after printing.
                                        if (line.Equals(tBestellung_Kundennr + Resources.static_4) || line.Equals(Resources.static_2 + tLieferschein.LieferscheinNr + Resources.static_4))
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        Log.Warning(exception);
                        OnError(new ItemError(exception.ToString()).ToList(), onError, false);
                        return;
                    }

                    // The WmsExportPfad file is checked only on the older schema. There a line
                    // must equal the order number with no affixes.
                    if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                    {
                        try
                        {
                            if (Directory.Exists(Path.GetDirectoryName(TExportVorlage.WmsExportPfad)))
                            {
                                if (File.Exists(TExportVorlage.WmsExportPfad))
                                {
                                    using (StringReader reader = new StringReader(File.ReadAllText(TExportVorlage.WmsExportPfad)))
                                    {
                                        string line;
                                        while ((line = reader.ReadLine()) != null)
                                        {
                                            if (line.Equals(tBestellung_Kundennr))
                                            {
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            Log.Warning(exception);
                            OnError(new ItemError(exception.ToString()).ToList(), onError, false);
                            return;
                        }
                    }

                    if (!found)
                    {
                        OnError(ItemError.Torvalia.WrongWorkstation.ToList(), onError, false);
                        return;
                    }
                }
                #endregion
                // Bestellung
                labelInfo.ReferenzNummer = tBestellung_InetBestellungsNr.HasContent() ? tBestellung_InetBestellungsNr : tBestellung_Kundennr;

                // ReferenzNummer, set just above, prefers InetBestellNr and falls back to
                // BestellNr. This Bestellung is not written yet: it feeds TLog.OrderSetPaid after
                // a payment, and at the end it is saved to `unicorn` if no entry with its WawiId
                // exists.
                bestellung.Shop = Shop.Convert();
                bestellung.Shop.Marketplace = Marketplaces.WAWI;
                bestellung.WawiId = tBestellung_Id;
                bestellung.ShopId = labelInfo.ReferenzNummer;
                // A missing creation date falls back to the current time.
                bestellung.Bestelldatum = tBestellung_dErstellt ?? DateTime.Now;
                bestellung.BestellStatus = Status.Paid;
                bestellung.Statistic = true;
                bestellung.Paid = true;
                bestellung.Send = true;
                bestellung.Canceled = true;
                bestellung.Finished = true;
                #region Lieferadresse

                // Both schema branches map the same address fields. A missing address row ends the
                // run with LieferadresseNotFound.
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    TLieferadresse tLieferadresse = wawi.Select<TLieferadresse>().Where(TLieferadresse.Columns.Id, tBestellung_kLieferAdresse).ExecuteFirst();
                    if (tLieferadresse == null)
                    {
                        OnError(ItemError.Torvalia.LieferadresseNotFound.ToList(), onError, true);
                        return;
                    }
                    labelInfo.Lieferanschrift.Anrede = tLieferadresse.Anrede;
                    labelInfo.Lieferanschrift.Email = tLieferadresse.Mail;
                    labelInfo.Lieferanschrift.Fax = tLieferadresse.Fax;
                    labelInfo.Lieferanschrift.Firma = tLieferadresse.Firma;
                    labelInfo.Lieferanschrift.FirmenZusatz = tLieferadresse.Zusatz;
                    // The sex is looked up from the first name through `unicorn`. A null first
                    // name is passed as an empty string.
                    labelInfo.Lieferanschrift.Geschlecht = Sex.GetSex(unicorn, tLieferadresse.Vorname ?? string.Empty);
                    labelInfo.Lieferanschrift.Mobil = tLieferadresse.Mobil;
                    labelInfo.Lieferanschrift.Nachname = tLieferadresse.Name;
                    labelInfo.Lieferanschrift.Telefon = tLieferadresse.Tel;
                    labelInfo.Lieferanschrift.Titel = tLieferadresse.Titel;
                    labelInfo.Lieferanschrift.Vorname = tLieferadresse.Vorname;
                    labelInfo.Lieferanschrift.Adresse = new Adresse();
                    labelInfo.Lieferanschrift.Adresse.Anmerkung = tLieferadresse.AdressZusatz;
                    labelInfo.Lieferanschrift.Adresse.Bundesland = tLieferadresse.Bundesland;
                    // trenneStrasseHausnummer splits the single street field. The result must
                    // contain both the "Hausnummer" and "Strasse" keys, because the Dictionary
                    // indexer throws otherwise and the outer catch then reports the exception.
                    Dictionary<string, string> lieferadresseStrasseHausnummer = AddressUtils.trenneStrasseHausnummer(tLieferadresse.Strasse);
                    labelInfo.Lieferanschrift.Adresse.Hausnummer = lieferadresseStrasseHausnummer[@"Hausnummer"];
                    labelInfo.Lieferanschrift.Adresse.Straße = lieferadresseStrasseHausnummer[@"Strasse"];
                    // Land.GetLand converts the stored country value into the Land object placed
                    // on the address.
                    labelInfo.Lieferanschrift.Adresse.Land = Land.GetLand(tLieferadresse.Land);
                    labelInfo.Lieferanschrift.Adresse.Ort = tLieferadresse.Ort;
                    labelInfo.Lieferanschrift.Adresse.PLZ = tLieferadresse.PLZ;
                }
                else
                {
                    Draderel.Wawi.JTL.NewTable.TLieferadresse tLieferadresse = wawi.Select<Draderel.Wawi.JTL.NewTable.TLieferadresse>().Where(Draderel.Wawi.JTL.NewTable.TLieferadresse.Columns.Id, tBestellung_kLieferAdresse).ExecuteFirst();
                    if (tLieferadresse == null)
                    {
                        OnError(ItemError.Torvalia.LieferadresseNotFound.ToList(), onError, true);
                        return;
                    }
                    labelInfo.Lieferanschrift.Anrede = tLieferadresse.Anrede;
                    labelInfo.Lieferanschrift.Email = tLieferadresse.Mail;
                    labelInfo.Lieferanschrift.Fax = tLieferadresse.Fax;
                    labelInfo.Lieferanschrift.Firma = tLieferadresse.Firma;
                    labelInfo.Lieferanschrift.FirmenZusatz = tLieferadresse.Zusatz;
                    labelInfo.Lieferanschrift.Geschlecht = Sex.GetSex(unicorn, tLieferadresse.Vorname ?? string.Empty);
                    labelInfo.Lieferanschrift.Mobil = tLieferadresse.Mobil;
                    labelInfo.Lieferanschrift.Nachname = tLieferadresse.Name;
                    labelInfo.Lieferanschrift.Telefon = tLieferadresse.Tel;
                    labelInfo.Lieferanschrift.Titel = tLieferadresse.Titel;
                    labelInfo.Lieferanschrift.Vorname = tLieferadresse.Vorname;
                    labelInfo.Lieferanschrift.Adresse = new Adresse();
                    labelInfo.Lieferanschrift.Adresse.Anmerkung = tLieferadresse.AdressZusatz;
                    labelInfo.Lieferanschrift.Adresse.Bundesland = tLieferadresse.Bundesland;
                    Dictionary<string, string> lieferadresseStrasseHausnummer = AddressUtils.trenneStrasseHausnummer(tLieferadresse.Strasse);
                    labelInfo.Lieferanschrift.Adresse.Hausnummer = lieferadresseStrasseHausnummer[@"Hausnummer"];
                    labelInfo.Lieferanschrift.Adresse.Straße = lieferadresseStrasseHausnummer[@"Strasse"];
                    labelInfo.Lieferanschrift.Adresse.Land = Land.GetLand(tLieferadresse.Land);
                    labelInfo.Lieferanschrift.Adresse.Ort = tLieferadresse.Ort;
                    labelInfo.Lieferanschrift.Adresse.PLZ = tLieferadresse.PLZ;
                }
                // The validator works on a Bestellung, so the address is wrapped in a temporary
                // one and read back afterwards. Reading it back keeps any replacement object the
                // validator assigns to Lieferanschrift.
                Bestellung bestellungLieferadresse = new Bestellung
                {
                    Lieferanschrift = labelInfo.Lieferanschrift
                };

                AdressValidierer.Check(unicorn, Shop, bestellungLieferadresse);

                labelInfo.Lieferanschrift = bestellungLieferadresse.Lieferanschrift;
                #endregion

                #region Artikel
                // Older schema: if the shipment already has positions, only those positions are
                // used and their quantities are fixed.
                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                {
                    List<TVersandPos> tVersandPos = wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, tVersand.Id).Execute();
                    if ((tVersandPos != null) && (tVersandPos.Count > 0))
                    {
                        // The article page is hidden because each AmountInParcel below is set
                        // equal to MaxPossibleAmount.
                        labelInfo.ShowArticle = false;

                        foreach (TVersandPos versandPos in tVersandPos)
                        {
                            TLieferscheinPos lieferscheinPos = wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Id, versandPos.LieferscheinPos).ExecuteFirst();
                            if (lieferscheinPos != null)
                            {
                                TBestellpos bestellpos = wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                                if (bestellpos != null)
                                {
                                    // An order line that has bill-of-material rows is expanded
                                    // into its components. Otherwise the article itself is used,
                                    // with its net sale price.
                                    List<TBestellStueckliste> tBestellStueckliste = wawi.Select<TBestellStueckliste>().Where(TBestellStueckliste.Columns.Id, bestellpos.Id).Execute();
                                    if ((tBestellStueckliste != null) && (tBestellStueckliste.Count > 0))
                                    {
                                        foreach (var bestellstueckliste in tBestellStueckliste)
                                        {
                                            TArtikel2 artikel = wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, bestellstueckliste.Artikel)
                                                .ExecuteFirst();
                                            if (artikel != null)
                                            {
                                                Artikel labelArtikel = TArtikel2.CreateMinimumArtikel(wawi, unicorn, Shop, artikel, new List<Sprache> { Sprache.Deutsch }, new List<Features>());
                                                // Component quantity is shipment quantity times
                                                // component count. For example, 2 sets with 3 pieces
                                                // each gives 6 for both MaxPossibleAmount and
                                                // AmountInParcel.
                                                labelInfo.Articles.Add(new LabelArticle
                                                {
                                                    MaxPossibleAmount = Convert.ToInt32(Convert.ToInt32(versandPos.Anzahl)*Convert.ToInt32(bestellstueckliste.Anzahl)),
                                                    AmountInParcel = Convert.ToInt32(Convert.ToInt32(versandPos.Anzahl)*Convert.ToInt32(bestellstueckliste.Anzahl)),
                                                    LieferscheinPos = lieferscheinPos.Id,
                                                    Artikel = labelArtikel
                                                });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        TArtikel2 artikel =
                                            wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, bestellpos.Artikel_kArtikel)
                                                .ExecuteFirst();
                                        if (artikel != null)
                                        {
                                            Artikel labelArtikel = TArtikel2.CreateMinimumArtikel(wawi, unicorn, Shop, artikel, new List<Sprache> { Sprache.Deutsch }, new List<Features>());
                                            // Only non-component articles get Preis from VKNetto.
                                            // Preis feeds Warenwert when the weight is computed
                                            // without the form.
                                            labelArtikel.Preis = Convert.ToDecimal(bestellpos.VKNetto);
                                            labelInfo.Articles.Add(new LabelArticle
                                            {
                                                MaxPossibleAmount = Convert.ToInt32(versandPos.Anzahl),
                                                AmountInParcel = Convert.ToInt32(versandPos.Anzahl),
                                                LieferscheinPos = lieferscheinPos.Id,
                                                Artikel = labelArtikel
                                            });
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the shipment has no positions yet, articles come from the whole
                        // delivery note and quantities already packed in other shipments are
                        // subtracted. The article page may then let the user split the remainder.
                        List<TVersand> tVersandList = new List<TVersand>();
                        {
                            List<TVersand> tVersandFoo = new List<TVersand>();
                            try
                            {
                                // Both queries filter by this delivery note and by the raw
                                // subquery that counts tVersandPos rows. They differ only in the
                                // comparison of IdentCode against the empty string, where '<>' is
                                // given only in the second. A failure in either is logged and
                                // leaves that list empty.
                                tVersandList = wawi.Select<TVersand>()
                                    .Where(TVersand.Columns.Lieferschein, tLieferschein.Id)
                                    .Where(@"kInetBestellung", TVersand.Columns.IdentCode, string.Empty)
                                    .WhereRaw(@"(SELECT COUNT(*) FROM tVersandPos WHERE tVersandPos.kVersand = tVersand.kVersand) > 0", TVersand.Columns.IdentCode, @"<>")
                                    .Execute();
                            }
                            catch (Exception exception)
                            {
                                Log.Warning(exception);
                            }
                            try
                            {
                                tVersandFoo = wawi.Select<TVersand>()
                                    .Where(TVersand.Columns.Lieferschein, tLieferschein.Id)
                                    .Where(@"kInetBestellung", TVersand.Columns.IdentCode, @"<>", string.Empty)
                                    .WhereRaw(@"(SELECT COUNT(*) FROM tVersandPos WHERE tVersandPos.kVersand = tVersand.kVersand) > 0", TVersand.Columns.IdentCode, @"<>")
                                    .Execute();
                            }
                            catch (Exception exception)
                            {
                                Log.Warning(exception);
                            }

                            // Each delivery note position yields articles with only
                            // MaxPossibleAmount set. AmountInParcel is left for the form, or for
                            // the single-shipment case below.
                            foreach (TLieferscheinPos lieferscheinPos in wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Lieferschein, tLieferschein.Id).Execute())
                            {
                                TBestellpos tBestellpos = wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, lieferscheinPos.BestellPos)
                                    .ExecuteFirst();
                                if (tBestellpos != null)
                                {
                                    List<TBestellStueckliste> tBestellStueckliste = wawi.Select<TBestellStueckliste>().Where(TBestellStueckliste.Columns.Id, tBestellpos.Id).Execute();
                                    if ((tBestellStueckliste != null) && (tBestellStueckliste.Count > 0))
                                    {
                                        foreach (var bestellstueckliste in tBestellStueckliste)
                                        {
                                            TArtikel2 artikel = wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, bestellstueckliste.Artikel).ExecuteFirst();
                                            if (artikel != null)
                                            {
                                                Artikel labelArtikel = TArtikel2.CreateMinimumArtikel(wawi, unicorn, Shop, artikel, new List<Sprache> { Sprache.Deutsch }, new List<Features>());
                                                labelInfo.Articles.Add(new LabelArticle
                                                {
                                                    MaxPossibleAmount = Convert.ToInt32(Convert.ToInt32(lieferscheinPos.Anzahl)*Convert.ToInt32(bestellstueckliste.Anzahl)),
                                                    LieferscheinPos = lieferscheinPos.Id,
                                                    Artikel = labelArtikel
                                                });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        TArtikel2 artikel =
                                        wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, tBestellpos.Artikel_kArtikel).ExecuteFirst();
                                        if (artikel != null)
                                        {
                                            Artikel labelArtikel = TArtikel2.CreateMinimumArtikel(wawi, unicorn, Shop, artikel, new List<Sprache> { Sprache.Deutsch }, new List<Features>());
                                            labelArtikel.Preis = Convert.ToDecimal(tBestellpos.VKNetto);
                                            LabelArticle labelArtikel1 = new LabelArticle
                                            {
                                                MaxPossibleAmount = Convert.ToInt32(lieferscheinPos.Anzahl),
                                                LieferscheinPos = lieferscheinPos.Id,
                                                Artikel = labelArtikel
                                            };
                                            labelInfo.Articles.Add(labelArtikel1);
                                        }
                                    }
                                }
                            }

                            // ShowArticle is set to true before the subtraction and is decided
                            // again after the shipments are counted.
                            labelInfo.ShowArticle = true;

                            // For each other shipment in tVersandFoo, every one of its positions
                            // lowers the MaxPossibleAmount of the first article whose WawiId
                            // equals the order line's article. For example, 5 on the delivery note
                            // minus 2 already shipped leaves 3.
                            foreach (TVersand versand in tVersandFoo)
                            {
                                if (versand.Id != tVersand.Id)
                                {
                                    foreach (TVersandPos versandPos in wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, versand.Id).Execute())
                                    {
                                        TLieferscheinPos lieferscheinPos = wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Id, versandPos.LieferscheinPos).ExecuteFirst();
                                        TBestellpos tBestellpos = wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                                        if (tBestellpos != null)
                                        {
                                            try
                                            {
                                                // FindIndex returns -1 when no article matches. The
                                                // list indexer then throws and the catch logs it, so
                                                // that position changes nothing and the loop
                                                // continues.
                                                int index = labelInfo.Articles.FindIndex(art => art.Artikel.WawiId == tBestellpos.Artikel_kArtikel);
                                                labelInfo.Articles[index].MaxPossibleAmount -= Convert.ToInt32(versandPos.Anzahl);
                                            }
                                            catch (Exception exception)
                                            {
                                                Log.Warning(exception);
                                            }
                                        }
                                    }
                                }
                            }

                            // If the first query returned exactly one shipment, the article page
                            // is hidden and every remaining quantity goes into this parcel. Any
                            // other count shows the article page.
                            if (tVersandList.Count == 1)
                            {
                                labelInfo.ShowArticle = false;

                                foreach (var labelArticle in labelInfo.Articles)
                                {
                                    labelArticle.AmountInParcel = labelArticle.MaxPossibleAmount;
                                }
                            }
                            else
                            {
                                labelInfo.ShowArticle = true;
                            }
                        }
                    }
                }
                else
                {
                    // Newer schema: a shipment that already has positions is refused with
                    // WawiVersionTooNew. Otherwise the same delivery-note flow runs with the
                    // NewTable types.
                    List<TVersandPos> tVersandPos = wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, tVersand.Id).Execute();
                    if ((tVersandPos != null) && (tVersandPos.Count > 0))
                    {
                        OnError(ItemError.Sonstiges.WawiVersionTooNew.ToList(), onError, true);
                        return;
                    }
                    {
                        List<Draderel.Wawi.JTL.NewTable.TVersand> tVersandList = new List<Draderel.Wawi.JTL.NewTable.TVersand>();
                        List<Draderel.Wawi.JTL.NewTable.TVersand> tVersandFoo = new List<Draderel.Wawi.JTL.NewTable.TVersand>();
                        try
                        {
                            tVersandList = wawi.Select<Draderel.Wawi.JTL.NewTable.TVersand>()
                                .Where(Draderel.Wawi.JTL.NewTable.TVersand.Columns.Lieferschein, tLieferschein.Id)
                                .Where(@"kInetBestellung", Draderel.Wawi.JTL.NewTable.TVersand.Columns.IdentCode, string.Empty)
                                .WhereRaw(@"(SELECT COUNT(*) FROM tVersandPos WHERE tVersandPos.kVersand = tVersand.kVersand) > 0", Draderel.Wawi.JTL.NewTable.TVersand.Columns.IdentCode, @"<>")
                                .Execute();
                        }
                        catch (Exception exception)
                        {
                            Log.Warning(exception);
                        }
                        try
                        {
                            tVersandFoo = wawi.Select<Draderel.Wawi.JTL.NewTable.TVersand>()
                                .Where(Draderel.Wawi.JTL.NewTable.TVersand.Columns.Lieferschein, tLieferschein.Id)
                                .Where(@"kInetBestellung", Draderel.Wawi.JTL.NewTable.TVersand.Columns.IdentCode, @"<>", string.Empty)
                                .WhereRaw(@"(SELECT COUNT(*) FROM tVersandPos WHERE tVersandPos.kVersand = tVersand.kVersand) > 0", Draderel.Wawi.JTL.NewTable.TVersand.Columns.IdentCode, @"<>")
                                .Execute();
                        }
                        catch (Exception exception)
                        {
                            Log.Warning(exception);
                        }
                        foreach (Draderel.Wawi.JTL.NewTable.TLieferscheinPos lieferscheinPos in wawi.Select<Draderel.Wawi.JTL.NewTable.TLieferscheinPos>().Where(Draderel.Wawi.JTL.NewTable.TLieferscheinPos.Columns.Lieferschein, tLieferschein.Id).Execute())
                        {
                            Draderel.Wawi.JTL.NewTable.TBestellpos tBestellpos = wawi.Select<Draderel.Wawi.JTL.NewTable.TBestellpos>().Where(Draderel.Wawi.JTL.NewTable.TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                            if (tBestellpos != null)
                            {
                                Draderel.Wawi.JTL.NewTable.TArtikel tArtikel = wawi.Select<Draderel.Wawi.JTL.NewTable.TArtikel>().Where(Draderel.Wawi.JTL.NewTable.TArtikel.Columns.Id, tBestellpos.Artikel_kArtikel).ExecuteFirst();

                                // Here bill-of-material expansion is driven by the article's
                                // Stueckliste id instead of order-line rows. Component quantity is
                                // delivery-note quantity times component count, so 4 units with 2
                                // pieces each gives 8.
                                if (tArtikel != null && tArtikel.Stueckliste > 0)
                                {
                                    List<TStueckliste> tStueckliste = wawi.Select<TStueckliste>().Where(TStueckliste.Columns.Id, tArtikel.Stueckliste).Execute();
                                    if ((tStueckliste != null) && (tStueckliste.Count > 0))
                                    {
                                        foreach (TStueckliste stueckliste in tStueckliste)
                                        {
                                            Draderel.Wawi.JTL.NewTable.TArtikel artikel = wawi.Select<Draderel.Wawi.JTL.NewTable.TArtikel>().Where(Draderel.Wawi.JTL.NewTable.TArtikel.Columns.Id, stueckliste.Artikel)
                                                .ExecuteFirst();
                                            if (artikel != null)
                                            {
                                                Artikel labelArtikel = Draderel.Wawi.JTL.NewTable.TArtikel.CreateMinimumArtikel(wawi, unicorn, Shop, artikel, new List<Sprache> { Sprache.Deutsch }, new List<Features>());
                                                labelInfo.Articles.Add(new LabelArticle
                                                {
                                                    MaxPossibleAmount = Convert.ToInt32(Convert.ToInt32(lieferscheinPos.Anzahl)*Convert.ToInt32(stueckliste.Anzahl)),
                                                    LieferscheinPos = lieferscheinPos.Id,
                                                    Artikel = labelArtikel
                                                });
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the article row is missing or has no
                                    // Stueckliste id. A Stueckliste id whose list has no rows adds
                                    // nothing for that position.
                                    Draderel.Wawi.JTL.NewTable.TArtikel artikel =
                                    wawi.Select<Draderel.Wawi.JTL.NewTable.TArtikel>().Where(Draderel.Wawi.JTL.NewTable.TArtikel.Columns.Id, tBestellpos.Artikel_kArtikel).ExecuteFirst();
                                    if (artikel != null)
                                    {
                                        Artikel labelArtikel = Draderel.Wawi.JTL.NewTable.TArtikel.CreateMinimumArtikel(wawi, unicorn, Shop, artikel, new List<Sprache> { Sprache.Deutsch }, new List<Features>());
                                        labelArtikel.Preis = Convert.ToDecimal(tBestellpos.VKNetto);
                                        LabelArticle labelArtikel1 = new LabelArticle
                                        {
                                            MaxPossibleAmount = Convert.ToInt32(lieferscheinPos.Anzahl),
                                            LieferscheinPos = lieferscheinPos.Id,
                                            Artikel = labelArtikel
                                        };
                                        labelInfo.Articles.Add(labelArtikel1);
                                    }
                                }
                            }
                        }

                        labelInfo.ShowArticle = true;

                        // Same subtraction as in the older-schema branch. The positions are read
                        // through the Table record types.
                        foreach (Draderel.Wawi.JTL.NewTable.TVersand versand in tVersandFoo)
                        {
                            if (versand.Id != tVersand.Id)
                            {
                                foreach (TVersandPos versandPos in wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, versand.Id).Execute())
                                {
                                    TLieferscheinPos lieferscheinPos = wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Id, versandPos.LieferscheinPos).ExecuteFirst();
                                    TBestellpos tBestellpos = wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                                    if (tBestellpos != null)
                                    {
                                        try
                                        {
                                            int index = labelInfo.Articles.FindIndex(art => art.Artikel.WawiId == tBestellpos.Artikel_kArtikel);
                                            labelInfo.Articles[index].MaxPossibleAmount -= Convert.ToInt32(versandPos.Anzahl);
                                        }
                                        catch (Exception exception)
                                        {
                                            Log.Warning(exception);
                                        }
                                    }
                                }
                            }
                        }

                        if (tVersandList.Count == 1)
                        {
                            labelInfo.ShowArticle = false;

                            foreach (var labelArticle in labelInfo.Articles)
                            {
                                labelArticle.AmountInParcel = labelArticle.MaxPossibleAmount;
                            }
                        }
                        else
                        {
                            labelInfo.ShowArticle = true;
                        }
                    }
                }
                #endregion

                #endregion

                #region Paket
                // Parcels come only from shopSettings.TorvaliaParcel, and all of them start
                // Active, so the active count equals the configured count.
                List<Parcel> parcels = new List<Parcel>();

                foreach (Paket paketsettings in shopSettings.TorvaliaParcel)
                {
                    Parcel parcel = new Parcel
                    {
                        Active = true,
                        Height = paketsettings.Height,
                        With = paketsettings.With,
                        Length = paketsettings.Length,
                        Weight = paketsettings.Weight,
                        Description = paketsettings.Description
                    };

                    // A PictureId from 2 to 12 selects the matching image. Any other value,
                    // including 0 and 1, uses paket1.
                    switch (paketsettings.PictureId)
                    {
                        case 2:
                            parcel.Picture = Common.Properties.Resources.paket2;
                            break;
                        case 3:
                            parcel.Picture = Common.Properties.Resources.paket3;
                            break;
                        case 4:
                            parcel.Picture = Common.Properties.Resources.paket4;
                            break;
                        case 5:
                            parcel.Picture = Common.Properties.Resources.paket5;
                            break;
                        case 6:
                            parcel.Picture = Common.Properties.Resources.paket6;
                            break;
                        case 7:
                            parcel.Picture = Common.Properties.Resources.paket7;
                            break;
                        case 8:
                            parcel.Picture = Common.Properties.Resources.paket8;
                            break;
                        case 9:
                            parcel.Picture = Common.Properties.Resources.paket9;
                            break;
                        case 10:
                            parcel.Picture = Common.Properties.Resources.paket10;
                            break;
                        case 11:
                            parcel.Picture = Common.Properties.Resources.paket11;
                            break;
                        case 12:
                            parcel.Picture = Common.Properties.Resources.paket12;
                            break;
                        default:
                            parcel.Picture = Common.Properties.Resources.paket1;
                            break;
                    }

                    parcels.Add(parcel);
                }
                labelInfo.Parcels = parcels.ToArray();

                // With no configured parcels, the active count is 0 and the run ends with
                // ParcelNotFound.
                if (labelInfo.Parcels == null || labelInfo.Parcels.Count(p => p.Active) == 0)
                {
                    OnError(ItemError.Torvalia.ParcelNotFound.ToList(), onError, false);
                    return;
                }

                // A single parcel is chosen automatically and the parcel page is hidden. With two
                // or more parcels, the form shows the parcel choice.
                if (labelInfo.Parcels.Count(p => p.Active) == 1)
                {
                    labelInfo.ShowParcel = false;
                    labelInfo.Parcels.First(p => p.Active).Chosen = true;
                }
                else
                {
                    labelInfo.ShowParcel = true;
                }

                // ShowWeight and ClearWeight pass straight from the settings into labelInfo for
                // the form.
                labelInfo.ShowWeight = shopSettings.TorvaliaShowWeight;
                labelInfo.ClearWeight = shopSettings.TorvaliaClearWeight;
                #endregion

                #region Gewicht

                // The weight is computed here only when the form shows neither articles nor
                // parcels; otherwise nothing is computed in this block.
                if (!labelInfo.ShowArticle && !labelInfo.ShowParcel)
                {
                    // The weight starts at Zusatzgewicht times 1000, so 0.2 gives 200.
                    labelInfo.Weight = Convert.ToInt32(labelInfo.Zusatzgewicht*1000);
                    labelInfo.Warenwert = decimal.Zero;

                    foreach (LabelArticle article in labelInfo.Articles)
                    {
                        if (article.AmountInParcel > 0)
                        {
                            // VersandGewicht is used when it is above zero; otherwise
                            // ArtikelGewicht is used. For example, ArtikelGewicht 0.3333 with 3
                            // pieces gives 333.3 times 3, about 999.9, which is rounded up to
                            // 1000. Added to the 200 above and a chosen parcel of 150, the total
                            // is 1350. Warenwert adds Preis times the quantity.
                            float weight = article.Artikel.VersandGewicht > 0 ? article.Artikel.VersandGewicht : article.Artikel.ArtikelGewicht;
                            weight *= 1000;
                            labelInfo.Weight += Convert.ToInt32(Math.Ceiling(weight*article.AmountInParcel));
                            labelInfo.Warenwert += article.Artikel.Preis * article.AmountInParcel;
                        }

                    }

                    // Only the parcel marked Chosen adds its Weight, which is not scaled.
                    foreach (Parcel parcel in labelInfo.Parcels)
                    {
                        if (parcel.Chosen)
                        {
                            labelInfo.Weight += parcel.Weight;
                        }
                    }
                }
                #endregion

                // The form is skipped only when there is nothing to pick or enter. In that case
                // WizardCompleted is set directly.
                if (labelInfo.ShowArticle || labelInfo.ShowParcel || labelInfo.ShowWeight)
                {
                    ShowForm(ref labelInfo);
                }
                else
                {
                    labelInfo.WizardCompleted = true;
                }

                // Cancelling in the form records the abort in `unicorn` and reports success
                // without a sound.
                if (labelInfo.Aborted)
                {
                    ULabel.SetAbort(unicorn, Shop, versandInfo.WawiId);
                    OnSuccess(new object(), onSuccess, false);
                    return;
                }

                if (labelInfo.WizardCompleted)
                {
                    // The minimum applies only when the setting is on. Then 80 becomes 100, and 0
                    // also becomes 100.
                    if (labelInfo.Weight < 100 && shopSettings.TorvaliaSetWeightMinimum100Gramm)
                    {
                        labelInfo.Weight = 100;
                    }

                    // The progress form tracks four stages (send, receive, import and print). Each
                    // is set to Wait, Success or Fail as the run advances.
                    FormApiCommunication.ShowForm();
                    FormApiCommunication.SetSendState(ActionState.Wait);
                    // `sent` is set inside the success callback and checked right after
                    // CreateLabel returns. The post-label steps therefore run only if the subclass
                    // calls onSuccess before returning.
                    bool sent = false;

                    CreateLabel(labelInfo, success =>
                    {
                        FormApiCommunication.SetSendState(ActionState.Success);
                        sent = true;

                        // The LabelInfo passed back by the subclass replaces the local one.
                        // TrackingId, LabelUrl and Weight below are read from it.
                        labelInfo = success;
                        #region Nachnahmebetrag

                        // Payment booking: a TZahlung for NachnahmeWert is inserted, the order's
                        // Bezahlt date is set, and TLog.OrderSetPaid is recorded. After that, the
                        // order totals' Zahlung is set to the same value. Failures are logged, and
                        // a missing order reports BestellungNotFound.
                        if (labelInfo.IsNachnahme)
                        {
                            try
                            {
                                if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                                {
                                    TBestellung tBestellung = wawi.Select<TBestellung>().Where(TBestellung.Columns.Id, tBestellung_Id).ExecuteFirst();

                                    if (tBestellung == null)
                                    {
                                        OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                                        return;
                                    }

                                    tBestellung.Bezahlt = DateTime.Now;

                                    // Bestellung points at the order. Name and Zahlungsart come
                                    // from the payment method found earlier (empty and 0 when
                                    // there was none). Benutzer is the user returned by
                                    // GetOrCreateUnicornBenutzer.
                                    TZahlung tZahlung = new TZahlung
                                    {
                                        Datum = DateTime.Now,
                                        Betrag = (decimal) labelInfo.NachnahmeWert,
                                        Bestellung = (int) tBestellung.Id,
                                        Anzahlung = 0,
                                        Hinweis = null,
                                        KeinExport = 0,
                                        SKRManuell = null,
                                        Name = tZahlungsart_Name,
                                        Zahlungsart = (int) tZahlungsart_Id,
                                        Benutzer = (int) TBenutzer.GetOrCreateUnicornBenutzer(wawi).Id
                                    };

                                    // The insert, the paid log entry and the order update are
                                    // separate calls, made in this order.
                                    wawi.Insert(tZahlung);
                                    TLog.OrderSetPaid(wawi, bestellung);

                                    wawi.Update(tBestellung).Execute();
                                }
                                else
                                {
                                    Draderel.Wawi.JTL.NewTable.TBestellung tBestellung = wawi.Select<Draderel.Wawi.JTL.NewTable.TBestellung>().Where(Draderel.Wawi.JTL.NewTable.TBestellung.Columns.Id, tBestellung_Id).ExecuteFirst();

                                    if (tBestellung == null)
                                    {
                                        OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                                        return;
                                    }

                                    tBestellung.Bezahlt = DateTime.Now;

                                    TZahlung tZahlung = new TZahlung
                                    {
                                        Datum = DateTime.Now,
                                        Betrag = (decimal) labelInfo.NachnahmeWert,
                                        Bestellung = (int) tBestellung.Id,
                                        Anzahlung = 0,
                                        Hinweis = null,
                                        KeinExport = 0,
                                        SKRManuell = null,
                                        Name = tZahlungsart_Name,
                                        Zahlungsart = (int) tZahlungsart_Id,
                                        Benutzer = (int) TBenutzer.GetOrCreateUnicornBenutzer(wawi).Id
                                    };

                                    wawi.Insert(tZahlung);
                                    TLog.OrderSetPaid(wawi, bestellung);

                                    wawi.Update(tBestellung).Execute();
                                }

                                // The totals update has its own catch, which logs at verbose
                                // level, so a failure there does not undo the payment booking done
                                // just before.
                                try
                                {
                                    Log.Info(@"KW 2");
                                    if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                                    {
                                        TBestellungEckDaten bestellungEckDaten = wawi.Select<TBestellungEckDaten>().Where(TBestellungEckDaten.Columns.Id, tBestellung_Id).ExecuteFirst();
                                        if (bestellungEckDaten == null)
                                        {
                                            OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                                            return;
                                        }

                                        // Setting Zahlung equal to the total makes the
                                        // approximate-equality check earlier in DoWork clear
                                        // IsNachnahme on a later run for the same order.
                                        bestellungEckDaten.Zahlung = (float) labelInfo.NachnahmeWert;

                                        wawi.Update(bestellungEckDaten).Execute();
                                    }
                                    else
                                    {
                                        Draderel.Wawi.JTL.NewTable.TBestellungEckDaten bestellungEckDaten = wawi.Select<Draderel.Wawi.JTL.NewTable.TBestellungEckDaten>().Where(Draderel.Wawi.JTL.NewTable.TBestellungEckDaten.Columns.Id, tBestellung_Id).ExecuteFirst();
                                        if (bestellungEckDaten == null)
                                        {
                                            OnError(ItemError.Torvalia.BestellungNotFound.ToList(), onError, true);
                                            return;
                                        }

                                        bestellungEckDaten.Zahlung = (decimal) labelInfo.NachnahmeWert;

                                        wawi.Update(bestellungEckDaten).Execute();
                                    }
                                }
                                catch (Exception exception)
                                {
                                    Log.Verbose(exception);
                                }
                            }
                            catch (Exception exception)
                            {
                                Log.Warning(exception);
                            }
                        }

                        #endregion
                    }, errors =>
                    {
                        // Failure path of CreateLabel: the send stage is marked failed and every
                        // error message becomes one line of a single combined ItemError. The
                        // progress form closes before onError runs with the default error sound.
                        FormApiCommunication.SetSendState(ActionState.Fail);

                        StringBuilder errorMessages = new StringBuilder();

                        foreach (ItemError itemError in errors)
                        {
                            errorMessages.AppendLine(itemError.Message);
                        }

                        Thread.Sleep(500);
                        FormApiCommunication.CloseForm();
                        OnError(new ItemError(errorMessages.ToString()).ToList(), onError);
                    });

                    // Everything below runs only after a successful CreateLabel. If anything here
                    // throws, the matching catch deletes the temporary label file.
                    if (sent)
                    {
                        FormApiCommunication.SetReceiveState(ActionState.Wait);
                        ShopSettings.TorvaliaPickupEnum pickup = shopSettings.TorvaliaPickup;

                        // Starts a year in the past, so an unmatched setting, or NextWeek with no
                        // day enabled, leaves no valid pickup day. The thread then requests
                        // nothing, and Versendet becomes the current time.
                        pickupDate = DateTime.Now.AddYears(-1);
                        switch (pickup)
                        {
                            case ShopSettings.TorvaliaPickupEnum.Today:
                            {
                                pickupDate = DateTime.Today;
                                break;
                            }
                            case ShopSettings.TorvaliaPickupEnum.Tomorrow:
                            {
                                pickupDate = DateTime.Today.AddDays(1);
                                break;
                            }
                            case ShopSettings.TorvaliaPickupEnum.DayAfterTomorrow:
                            {
                                pickupDate = DateTime.Today.AddDays(2);
                                break;
                            }
                            // Collects the enabled weekdays from Monday to Saturday; Sunday is
                            // never added.
                            case ShopSettings.TorvaliaPickupEnum.NextWeek:
                            {
                                List<DayOfWeek> nextWeek = new List<DayOfWeek>();

                                if (shopSettings.TorvaliaPickupNextMonday)
                                {
                                    nextWeek.Add(DayOfWeek.Monday);
                                }

                                if (shopSettings.TorvaliaPickupNextTuesday)
                                {
                                    nextWeek.Add(DayOfWeek.Tuesday);
                                }

                                if (shopSettings.TorvaliaPickupNextWednesday)
                                {
                                    nextWeek.Add(DayOfWeek.Wednesday);
                                }

                                if (shopSettings.TorvaliaPickupNextThursday)
                                {
                                    nextWeek.Add(DayOfWeek.Thursday);
                                }

                                if (shopSettings.TorvaliaPickupNextFriday)
                                {
                                    nextWeek.Add(DayOfWeek.Friday);
                                }

                                if (shopSettings.TorvaliaPickupNextSaturday)
                                {
                                    nextWeek.Add(DayOfWeek.Saturday);
                                }

                                // Searches the next six days, starting tomorrow, for the first
                                // enabled weekday. On a Friday with only Monday enabled, Saturday
                                // and Sunday fail, so the result is Today plus 3.
                                for (int i = 1; i < 7;i++)
                                {
                                    if (nextWeek.Contains(DateTime.Today.AddDays(i).DayOfWeek))
                                    {
                                        pickupDate = DateTime.Today.AddDays(i);
                                        break;
                                    }
                                }
                                break;
                            }

                        }

                        // Express shipments move any valid pickup day to today.
                        if (pickupDate >= DateTime.Today && labelInfo.Express)
                        {
                            pickupDate = DateTime.Today;
                        }

                        // The pickup request runs on its own thread, so the import and print
                        // stages go ahead without waiting for it. The receive stage is marked
                        // successful right after Start, whatever the pickup result.
                        Thread threadPickup = new Thread(() =>
                        {
                            if (pickupDate >= DateTime.Today)
                            {
                                // Each failure callback retries with a later day: the chosen day,
                                // then plus 1, 2, 3, 4 and 6 days, and finally null. The success
                                // callbacks are empty, and the outcome of the last attempt is
                                // ignored.
                                RequestPickup(pickupDate, labelInfo,
                                    t1 => { }, fail =>
                                    {
                                        RequestPickup(pickupDate.AddDays(1), labelInfo, t2 => { }, fail2 =>
                                        {
                                            RequestPickup(pickupDate.AddDays(2), labelInfo, t3 => { }, fail3 =>
                                            {
                                                RequestPickup(pickupDate.AddDays(3), labelInfo, t4 => { }, fail4 =>
                                                {
                                                    RequestPickup(pickupDate.AddDays(4), labelInfo, t5 => { }, fail5 =>
                                                    {
                                                        RequestPickup(pickupDate.AddDays(6), labelInfo, t6 => { }, fail6 =>
                                                        {
                                                            RequestPickup(null, labelInfo, t7 => { }, t8 => { });
                                                        });
                                                    });
                                                });
                                            });
                                        });
                                    });
                            }
                        });
                        threadPickup.Start();
                        FormApiCommunication.SetReceiveState(ActionState.Success);

                        FormApiCommunication.SetImportState(ActionState.Wait);

                        try
                        {
                            // Versendet takes the pickup day when one was found, and the current
                            // time otherwise. IdentCode and Gewicht are overwritten only when the
                            // label supplied a tracking id or a positive weight.
                            tVersand.Versendet = pickupDate >= DateTime.Today ? pickupDate : DateTime.Now;

                            if (labelInfo.TrackingId.HasContent())
                            {
                                tVersand.IdentCode = labelInfo.TrackingId;
                            }

                            if (labelInfo.Weight > 0)
                            {
                                tVersand.Gewicht = labelInfo.Weight;
                            }

                            wawi.Save(tVersand);

                            // Each article with a positive AmountInParcel becomes a shipment
                            // position. A count query decides between insert and update, so a
                            // position for the same shipment and delivery note line is not
                            // inserted twice. A failure is logged per article, and the remaining
                            // articles continue.
                            foreach (LabelArticle article in labelInfo.Articles)
                            {
                                if (article.AmountInParcel > 0)
                                {
                                    TVersandPos tVersandPos = new TVersandPos
                                    {
                                        Anzahl = article.AmountInParcel,
                                        Versand = Convert.ToInt32(tVersand.Id),
                                        LieferscheinPos = Convert.ToInt32(article.LieferscheinPos)
                                    };

                                    try
                                    {
                                        if (wawi.AggregateFunction<TVersandPos>()
                                            .Count()
                                            .Where(TVersandPos.Columns.Versand, Convert.ToInt32(tVersand.Id))
                                            .Where(TVersandPos.Columns.LieferscheinPos, Convert.ToInt32(article.LieferscheinPos))
                                            .ExecuteInt64() == 0)
                                        {
                                            wawi.Insert(tVersandPos);
                                        }
                                        else
                                        {
                                            wawi.Update(tVersandPos);
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        Log.Warning(exception);
                                    }
                                }
                            }

                            FormApiCommunication.SetImportState(ActionState.Success);
                        }
                        catch (Exception exception)
                        {
                            FormApiCommunication.SetImportState(ActionState.Fail);
                            Log.Warning(exception);
                        }

                        FormApiCommunication.SetPrintState(ActionState.Wait);

                        string tempLabelFile = string.Empty;

                        try
                        {
                            // The label goes into a temporary file, and its folder is created if
                            // missing.
                            tempLabelFile = UnicornEnvironment.GenerateUnicornTempFile(Resources.static_unilabel);
                            if (!Directory.Exists(Path.GetDirectoryName(tempLabelFile)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(tempLabelFile));
                            }

                            try
                            {
                                // The download uses ProxyUtils.DefaultProxy. A WebException is
                                // only logged; the File.Exists check below then decides whether
                                // anything is stored and printed.
                                using (WebClient webClient = new WebClient())
                                {
                                    webClient.Proxy = ProxyUtils.DefaultProxy;
                                    webClient.DownloadFile(labelInfo.LabelUrl, tempLabelFile);
                                }
                            }
                            catch (WebException exception)
                            {
                                Log.Warning(exception);
                            }

                            // If no file exists, storing, printing and export cleanup are skipped.
                            // The form still closes, the order is saved, and success is reported.
                            if (File.Exists(tempLabelFile))
                            {
                                // A failed read leaves the buffer null, and that null is what
                                // SetPrint receives.
                                byte[] pdfContentsBuffer = null;
                                try
                                {
                                    pdfContentsBuffer = File.ReadAllBytes(tempLabelFile);
                                }
                                catch
                                {
                                    // ignored
                                }
                                ULabel.SetPrint(unicorn, Shop, versandInfo.WawiId, pdfContentsBuffer);

                                try
                                {
                                    // With the default-printer option set, the PDF goes to the
                                    // default printer. Otherwise the page size picks a printer
                                    // name from the registry: A5 and A6 have their own keys, and
                                    // default(PageSize) uses the Resources.static_10_x_15 key. An
                                    // empty or unreadable entry falls back to the default printer.
                                    if (shopSettings.TorvaliaUseDefaultPrinter)
                                    {
                                        PdfUtils.Print(tempLabelFile);
                                    }
                                    else
                                    {
                                        string printer = string.Empty;
                                        PageSize size = PdfSize.Get(tempLabelFile);
                                        try
                                        {
                                            if (size == default(PageSize))
                                            {
                                                printer = RegistryAccess.Get()[Resources.static_10_x_15];
                                            }

                                            if (size == PageSize.A5)
                                            {
                                                printer = RegistryAccess.Get()[Resources.static_torvalia_a5];
                                            }

                                            if (size == PageSize.A6)
                                            {
                                                printer = RegistryAccess.Get()[Resources.static_torvalia_a6];
                                            }
                                        }
                                        catch
                                        {
                                            // ignored
                                        }

                                        if (printer.HasContent())
                                        {
                                            PdfUtils.Print(tempLabelFile, printer);
                                        }
                                        else
                                        {
                                            PdfUtils.Print(tempLabelFile);
                                        }
                                    }

                                    // After a 500 ms wait, every process with the name held in
                                    // Resources.static_pdftoprinter is killed, and then the print
                                    // stage is marked successful. Any exception while printing
                                    // marks the stage failed instead.
                                    Thread.Sleep(500);
                                    foreach (Process process in Process.GetProcessesByName(Resources.static_pdftoprinter))
                                    {
                                        process.Kill();
                                    }
                                    FormApiCommunication.SetPrintState(ActionState.Success);
                                }
                                catch (Exception exception)
                                {
                                    Log.Warning(exception);
                                    FormApiCommunication.SetPrintState(ActionState.Fail);
                                    Thread.Sleep(500);
                                }

                                // Deleting the temporary file is best effort; errors are ignored.
                                try
                                {
                                    File.Delete(tempLabelFile);
                                }
                                catch
                                {
                                    // ignored
                                }

                                try
                                {
                                    // After printing, the order's lines are removed from the
                                    // export files read by the workstation check. The affixed
                                    // order and delivery note strings are deleted, and matches of
                                    // the Resources.static_n pattern are replaced with nothing. A
                                    // file left with at most one character is deleted; anything
                                    // longer is written back.
                                    if (shopSettings.TorvaliaConsiderWorkstation)
                                    {
                                        try
                                        {
                                            if (Directory.Exists(Path.GetDirectoryName(TAdressExportVorlage.WawiExportPfad)))
                                            {
                                                if (File.Exists(TAdressExportVorlage.WawiExportPfad))
                                                {
                                                    var content = File.ReadAllText(TAdressExportVorlage.WawiExportPfad);
                                                    content = content.Trim().Replace(tBestellung_Kundennr + Resources.static_4, string.Empty);
                                                    content = content.Trim().Replace(Resources.static_2 + tLieferschein.LieferscheinNr + Resources.static_4, string.Empty);
                                                    content = System.Text.RegularExpressions.Regex.Replace(content, Resources.static_n, string.Empty, System.Text.RegularExpressions.RegexOptions.Multiline);
                                                    if (content.Length <= 1)
                                                    {
                                                        File.Delete(TAdressExportVorlage.WawiExportPfad);
                                                    }
                                                    else
                                                    {
                                                        File.WriteAllText(TAdressExportVorlage.WawiExportPfad, content);
                                                    }
                                                }
                                            }

                                            // The WMS file is cleaned only on the older schema,
                                            // matching the workstation check. There the bare order
                                            // number is removed.
                                            if (THelper.GetVersion(wawi, Shop) < JtlConnector.MinVersion)
                                            {
                                                if (Directory.Exists(Path.GetDirectoryName(TExportVorlage.WmsExportPfad)))
                                                {
                                                    if (File.Exists(TExportVorlage.WmsExportPfad))
                                                    {
                                                        var content = File.ReadAllText(TExportVorlage.WmsExportPfad);
                                                        content = content.Trim().Replace(tBestellung_Kundennr, string.Empty);
                                                        content = System.Text.RegularExpressions.Regex.Replace(content, Resources.static_n, string.Empty, System.Text.RegularExpressions.RegexOptions.Multiline);
                                                        if (content.Length <= 1)
                                                        {
                                                            File.Delete(TExportVorlage.WmsExportPfad);
                                                        }
                                                        else
                                                        {
                                                            File.WriteAllText(TExportVorlage.WmsExportPfad, content);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            Log.Warning(exception);
                                        }
                                    }
                                }
                                catch (Exception exception)
                                {
                                    Log.Warning(exception);
                                }
                            }

                            FormApiCommunication.CloseForm();

                            try
                            {
                                // The order is saved to `unicorn` only when no UBestellung with
                                // the same WawiId exists, so a second shipment of one order does
                                // not add a duplicate.
                                if (unicorn.AggregateFunction<UBestellung>().Count(UBestellung.Columns.Id).Where(UBestellung.Columns.WawiId,
                                    bestellung.WawiId).ExecuteInt64() == 0)
                                {
                                    UBestellung.Save(unicorn, Shop, bestellung);
                                }
                            }
                            catch (Exception exception)
                            {
                                Log.Warning(exception);
                            }

                            // Reports success with the success sound. Returning here skips the
                            // final CloseForm, since the form was already closed above.
                            OnSuccess(new object(), onSuccess);
                            return;
                        }
                        catch
                        {
                            // Any exception between the import stage and the order save lands
                            // here. The temporary file is removed, the run waits 500 ms and falls
                            // through to close the form, and no callback is invoked on this path.
                            try
                            {
                                File.Delete(tempLabelFile);
                            }
                            catch
                            {
                                // ignored
                            }
                            Thread.Sleep(500);
                        }
                    }
                }

            }
            catch (Exception exception)
            {
                // Any exception not handled above is logged and reported through onError without a
                // sound, so callers receive it as an ItemError instead of a thrown exception.
                Log.Warning(exception);
                OnError(new ItemError(exception.ToString()).ToList(), onError, false);
            }

            try
            {
                // Reached when the run neither returned early nor finished on the success path,
                // for example after a failed CreateLabel or a caught exception. Any exception from
                // closing the form is ignored.
                FormApiCommunication.CloseForm();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// The default list is empty, so DoWork rejects every carrier until a subclass returns its
        /// own carriers here, matched by Name.
        /// </summary>
        public virtual List<ILogistiker> SupportedLogistikers()
        {
            return new List<ILogistiker>();
        }

        /// <summary>
        /// Hook that creates the label. To let DoWork continue, it must call onSuccess with the
        /// updated LabelInfo (tracking id, label URL, weight) before returning. The default does
        /// nothing, so DoWork stops after setting the send stage to Wait.
        /// </summary>
        public virtual void CreateLabel(LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
        {
            
        }

        /// <summary>
        /// Hook for listing carriers. DoWork does not call it, and the default calls neither
        /// callback.
        /// </summary>
        public virtual void GetCarriers(Action<List<ILogistiker>> onSuccess, Action<List<ItemError>> onError)
        {
            
        }

        /// <summary>
        /// Hook for booking a pickup. DoWork calls it on a background thread with a day or null,
        /// and treats onError as the signal to try the next day. The default calls neither
        /// callback, so no retry follows.
        /// </summary>
        public virtual void RequestPickup(DateTime? day, LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
        {
            
        }

        /// <summary>
        /// Returns false for any credentials unless a subclass overrides it.
        /// </summary>
        public virtual bool CheckCredentials(object credentials)
        {
            return false;
        }
    }
}
