/*
 * Connects a shop to the Shipcloud REST service to check API keys, list usable carriers, create
 * shipping labels and book pickups. OnCreate must run before any request, because it loads the
 * shop settings that supply the base URL and the API key every request sends. CheckCredentials
 * returns a bool, while the label, carrier and pickup operations report through onSuccess or
 * onError callbacks and turn caught exceptions into ItemError lists. A response counts as failed
 * when its body contains an "error" JSON key, not because of its HTTP status. CreateLabel stores
 * the shipment id that RequestPickup later sends, so a pickup needs a label created first.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Draderel.Common;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Exchange.Logistiker;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Access;
using Draderel.Common.Settings.Shops;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Utils;

namespace Draderel.Torvalia.shipcloud
{
    public class ShipcloudConnector : TorvaliaConnector
    {
        public const string APIURL = "api.shipcloud.io";
        public const string APIVERSION = "v1";

        #region "Variablen"

        /// <summary>
        /// Key used by RequestPost and RequestGet; set in OnCreate and swapped temporarily by
        /// CheckCredentials while it tests a candidate key.
        /// </summary>
        public string apiKey = string.Empty;

        /// <summary>
        /// Stays null until OnCreate runs; supplies the request base URL and the bank data for
        /// cash-on-delivery labels.
        /// </summary>
        private Draderel.Common.Settings.Shops.ShipcloudShopSettings shipcloudSettings;

        #endregion

        public ShipcloudConnector(UShop shop) : base(shop, Features.GET_LETTER)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            this.shopSettings = SettingsConnector.LoadSettings(unicorn, this.Shop, false);
            // The same loaded settings object is converted to the Shipcloud-specific settings
            // type, so both fields describe one configuration.
            this.shipcloudSettings = ((SettingsBase)shopSettings).To<ShipcloudShopSettings>();

            apiKey = ((SettingsBase)this.shopSettings.Access).To<ShipcloudAccess>().ApiKey;
        }

        /// <summary>
        /// Returns a fixed list of seven carriers regardless of the account, built fresh on every
        /// call so callers may change it.
        /// </summary>
        public override List<ILogistiker> SupportedLogistikers()
        {
            // alle von Shipcloud unterstützten Logistikdienstleister
            List<ILogistiker> lo = new List<ILogistiker>();

            lo.Add(new DHL());
            lo.Add(new UPS());
            lo.Add(new DPD());
            lo.Add(new Hermes());
            lo.Add(new GLS());
            lo.Add(new FedEx());
            lo.Add(new DeutschePost());

            return lo;
        }

        /// <summary>
        /// A null credentials argument tests the key that is already configured; otherwise the
        /// candidate replaces apiKey only for the duration of the test.
        /// </summary>
        public override bool CheckCredentials(object credentials)
        {
            try
            {
                bool success = false;
                string previousKey = apiKey;

                if (credentials != null)
                {
                    apiKey = credentials as string;
                }

                // GetCarriers invokes its callbacks before it returns, so success is set before
                // the key is restored; the key only counts as valid if at least one carrier
                // matched.
                GetCarriers(
                    suc => success = suc.Count > 0,
                    err => success = false
                    );

                // Restoring the previous key keeps later requests on the configured account after
                // a test.
                apiKey = previousKey;
                return success;
            }
            catch
            {
                return false;
            }
        }

        public override void GetCarriers(Action<List<ILogistiker>> onSuccess, Action<List<ItemError>> onError)
        {
            try
            {
                List<ILogistiker> found = new List<ILogistiker>();
                // No id is passed, so the request goes to {ApiUrl}/creditdetails.
                string answer = RequestGet("creditdetails", string.Empty);

                if (answer.Contains("\"error\":"))
                {
                    onError.Invoke((new Draderel.Interface.Exceptions.ItemError(answer)).ToList());
                    return;
                }

                // The shop's known logistikers are the candidates each response entry is matched
                // against.
                List<ILogistiker> allLogistiker = LogistikerUtils.GetAllLogistiker(this.Shop);

                // hier erhalten wir eine Liste der verfügbaren Versanddienstleister für den Sendungsdatensatz, bzw. für den Shop
                dynamic x = JsonConvert.DeserializeObject(answer);
                if (x != null)
                {
                    // Each top-level JSON element is read for package.type and package.carrier; an
                    // element lacking them throws inside the dynamic access and is logged and
                    // skipped by the catch below.
                    foreach (dynamic j in x)
                    {
                        try
                        {
                            string Carrier = j.package.type;
                            string product = j.package.carrier;

                            // nun finden wir mittels unseres Utilities, welcher Logistiker in unserem System auf diese Namen passt
                            foreach (ILogistiker log in allLogistiker)
                            {
                                try
                                {
                                    // The type is tested before the carrier name, and the break
                                    // stops at the first matching logistiker, so one entry adds at
                                    // most one item; two entries that both match DHL add DHL
                                    // twice, because found is never checked for duplicates.
                                    if (log.IsLogistiker(Carrier))
                                    {
                                        found.Add(log);
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Warning(ex);
                                }
                                try
                                {
                                    if (log.IsLogistiker(product))
                                    {
                                        found.Add(log);
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Warning(ex);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Warning(ex);
                        }
                    }
                }

                // An empty list still goes to onSuccess; CheckCredentials treats that case as
                // failure.
                onSuccess(found);
            }
            catch (Exception ex)
            {
                onError.Invoke((new Draderel.Interface.Exceptions.ItemError(ex.ToString())).ToList());
            }
        }

        public override void RequestPickup(DateTime? day, LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
        {
            try
            {
                // Without a day nothing is booked and the label info is passed back unchanged as
                // success.
                if (!day.HasValue)
                {
                    onSuccess(labelInfo);
                    return;
                }

                Pickup pickup = new Pickup();
                // The carrier enum is parsed from the lower-cased logistiker name, e.g. "DHL"
                // becomes "dhl" and thus Carrier.dhl; a name with no matching member throws and is
                // reported through onError.
                pickup.carrier = (Carrier)Enum.Parse(typeof(Carrier), labelInfo.Logistiker.Name.ToLower());
                pickup.pickup_date = day ?? DateTime.Today.AddDays(1);
                pickup.shipments = new List<Shipment>();
                // The shipment is referenced by ShopId, which CreateLabel fills from the id in
                // Shipcloud's response.
                pickup.shipments.Add(new Shipment { id = labelInfo.ShopId });

                string answer = RequestPost("pickups", pickup);

                if (answer.Contains("\"error\":"))
                {
                    Log.Warning("Shipcloud returned an error while requesting pickups", answer);
                    onError((new ItemError(answer)).ToList());
                    return;
                }

                onSuccess(labelInfo);
            }
            catch (Exception ex)
            {
                Log.Warning("Shipcloud returned an error while requesting pickups", ex.ToString());
                onError((new ItemError(ex.ToString())).ToList());
            }
        }

        public override void CreateLabel(LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
        {
            try
            {
                Create parameter = new Create();
                parameter.carrier = (Carrier)Enum.Parse(typeof(Carrier), labelInfo.Logistiker.Name.ToLower());
                parameter.create_shipping_label = true;
                parameter.reference_number = labelInfo.ReferenzNummer;
                // Express labels are requested with the priority service, all others with
                // standard.
                parameter.service = labelInfo.Express ? Service.priority : Service.standard;

                // For cash on delivery, amount and currency come from the label while the bank
                // account holder, bank, IBAN and BIC come from the shop settings.
                if (labelInfo.IsNachnahme)
                {
                    parameter.additional_services = new Additional_services[]
                    {
                        new Additional_services
                        {
                             name = "cash_on_delivery",
                             properties = new Properties
                             {
                                amount = labelInfo.NachnahmeWert,
                                currency = labelInfo.NachnahmeWaehrung.ToIso(),

                                bank_account_holder = shipcloudSettings.NnInhaber,
                                bank_name = shipcloudSettings.NnBank,
                                bank_account_number = shipcloudSettings.NnIban.Remove(" ", "-", "\r", "\n", "\t"),
                                bank_code = shipcloudSettings.NnBic.Remove(" ", "-", "\r", "\n", "\t")
                             }
                        }
                    };
                }

                Parcel pkg = null;
                // defaultmäßig nehmen wir erstmal das erste ausgewählte
                foreach (Parcel tmpPkg in labelInfo.Parcels)
                {
                    if (tmpPkg.Chosen)
                    {
                        pkg = tmpPkg;
                        break;
                    }
                }

                // Without a chosen parcel no request is sent and the error goes to onError.
                if (pkg == null)
                {
                    onError((new ItemError("Es konnte kein Paket anhand der Paketgrößen gefunden werden.")).ToList());
                    return;
                }

                parameter.package = new Package
                {
                    height = pkg.Height,
                    length = pkg.Length,
                    width = pkg.With,

                    weight = Convert.ToDouble(labelInfo.Weight) / 1000d
                };

                // A declared value is only sent for live shipments worth more than 500, and only
                // for dhl or ups when the shop lists that carrier among its user-managed accounts;
                // e.g. 800 with ups listed sets it, while dpd never does.
                if (!shopSettings.UsePlayground
                    &&  labelInfo.Warenwert > 500)
                {
                    // Zollwert bzw. Warenwert kann nur bei echten Versendungen angegeben werden
                    // Je nachdem, wie der Logistiker angeschlossen ist, darf hier wohl nur beim eigenen Account was angegeben werden
                    ShipcloudShopSettings shopCloudSettings = ((SettingsBase)shopSettings).To<ShipcloudShopSettings>();
                    bool IncludeWarenwert = false;

                    if (parameter.carrier == Carrier.dhl
                        && shopCloudSettings.LogistikerWithUserManagedAccounts.Contains("dhl"))
                    {
                        IncludeWarenwert = true;
                    }
                    if (parameter.carrier == Carrier.ups
                        && shopCloudSettings.LogistikerWithUserManagedAccounts.Contains("ups"))
                    {
                        IncludeWarenwert = true;
                    }

                    if (IncludeWarenwert)
                    {
                        parameter.package.declared_value = new DeclaredValue()
                        {
                            amount = labelInfo.Warenwert,
                            currency = labelInfo.Währung.ToIso()
                        };
                    }
                }

                parameter.to = new Address
                {
                    city = labelInfo.Lieferanschrift.Adresse.Ort,
                    company = labelInfo.Lieferanschrift.Firma.Cut(30),
                    country = labelInfo.Lieferanschrift.Adresse.Land.Iso2,
                    first_name = labelInfo.Lieferanschrift.Vorname,
                    last_name = labelInfo.Lieferanschrift.Nachname,
                    street = labelInfo.Lieferanschrift.Adresse.Straße,
                    street_no = labelInfo.Lieferanschrift.Adresse.Hausnummer,
                    zip_code = labelInfo.Lieferanschrift.Adresse.PLZ
                };

                // A street containing "packstation" in any letter case moves the address note into
                // care_of; a null street throws and ends up in onError.
                if (labelInfo.Lieferanschrift.Adresse.Straße.ToLower().Contains("packstation"))
                {
                    parameter.to.care_of = labelInfo.Lieferanschrift.Adresse.Anmerkung;
                }

                // Only shipment creation passes sendAffiliate, so only this request carries the
                // partner header.
                string answer = RequestPost("shipments", parameter, true);

                // <<== error ==>>
                if (answer.Contains("\"error\":"))
                {
                    onError((new ItemError(answer)).ToList());
                    return;
                }

                dynamic responseAnswer = JsonConvert.DeserializeObject(answer);

                // The shipment id, tracking number and label URL from the response are copied into
                // the label info, and the id is what RequestPickup later sends.
                labelInfo.ShopId = responseAnswer.id;
                labelInfo.TrackingId = responseAnswer.tracking_number;
                labelInfo.LabelUrl = responseAnswer.label_url;

                onSuccess(labelInfo);
            }
            catch (Exception ex)
            {
                onError((new ItemError(ex.ToString())).ToList());
            }
        }

        #region "HTTP"

        /// <summary>
        /// Builds {ApiUrl}/{Group}, e.g. {ApiUrl}/shipments, and posts the parameter as JSON with
        /// the API key; the extra header dictionary is only passed when sendAffiliate is true.
        /// </summary>
        private string RequestPost(string Group, object parameter, bool sendAffiliate = false)
        {
            string Url = string.Format("{0}/{1}", shipcloudSettings.ApiUrl, Group);

            if (sendAffiliate)
            {
                return HttpUtils.Post(Url, parameter, apiKey, string.Empty, Encoding.Default, "application/json",
                    new Dictionary<string, string>() { { "X-Shipcloud-Partner-ID", "YOUR_PARTNER_ID" } });
            }
            else
            {
                return HttpUtils.Post(Url, parameter, apiKey, string.Empty, Encoding.Default, "application/json", null);
            }
        }

        private string RequestGet(string Group, string Id)
        {
            string Url = string.Format("{0}/{1}", shipcloudSettings.ApiUrl, Group);
            // The id segment is only appended when it has content, so an empty id leaves the URL
            // as {ApiUrl}/{Group}.
            if (TextUtils.HasContent(Id))
            {
                Url += string.Format("/{0}", Id);
            }

            string Content = string.Empty;
            using (WebClient client = new WebClient() { Proxy = ProxyUtils.DefaultProxy })
            {
                // The API key is sent as the user name with an empty password.
                client.Credentials = new NetworkCredential(apiKey, string.Empty);
                try
                {
                    Content = client.DownloadString(Url);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex);
                    // After logging, the exception is rethrown so the calling method's catch
                    // reports it through onError.
                    throw;
                }
            }
            return Content;
        }
        #endregion
    }

}
