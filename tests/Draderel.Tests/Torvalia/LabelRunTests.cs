/*
 * Runs the label run of TaskCheckTorvalia against a Wawi database, a ShipcloudStandIn service and
 * a printer command found on PATH. The constructor puts the stubs/printer folder first on PATH and
 * points PRINTER_SPOOL at a fresh temporary folder. It then clears shipment rows 9000–9099,
 * deactivates leftover test shipcloud shops and sets the old schema version with the base rows the
 * shipments refer to. Each test adds shipments and a shop, runs the task or a connector method,
 * then checks the recorded shipcloud state, the Wawi tables, the spool folder and the label rows.
 * Dispose resets the printer name and removes the shipments again.
 */
using System;
using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Tests.Common;
using Draderel.Torvalia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Draderel.Tests.Torvalia
{
    /// <summary>
    ///     The label run of TaskCheckTorvalia on the old Wawi schema, against the shipcloud and printer stand-ins. The run
    ///     handles every active shipcloud shop: the Torvalia tests run one after the other.
    /// </summary>
    [Collection("Torvalia")]
    public class LabelRunTests : IDisposable
    {
        /// <summary>
        /// This is the base id of the first shipment. AddShipment derives the other rows from it up
        /// to +60, and later shipments use +1 and +2, so every id stays inside 9000–9099, the range
        /// RemoveShipments deletes.
        /// </summary>
        private const int Versand = 9001;

        private readonly ShipcloudStandIn shipcloud;
        private readonly UnicornDatabase unicorn = new UnicornDatabase();
        /// <summary>
        /// Unique for each test instance, so files printed by one test never count in another's.
        /// </summary>
        private readonly string spool = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N"));

        public LabelRunTests()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binaries' folder until it finds stubs/printer. Past the file
            // system root, GetDirectoryName returns null and Path.Combine throws, so that folder
            // must exist above the binaries.
            while (!Directory.Exists(Path.Combine(folder, "stubs", "printer")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            // Prepending makes the printer command in the stubs folder found before any other
            // command of the same name on the search path.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(folder, "stubs", "printer") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("PRINTER_SPOOL", spool);
            RemoveShipments();
            // a shipcloud shop a broken earlier run left behind would take these shipments
            DatabaseConnector.DoWithUnicorn(db => db.Execute("UPDATE tShop SET nAktiv = 0 WHERE cMarketplace = 'Shipcloud' AND cName LIKE 'test-%'"));
            // Resets tversion to the old schema for every test, because the wizard and workstation
            // tests change it. INSERT IGNORE keeps base rows an earlier test already wrote: DHL as
            // kSpediteur 1, shipping method 1 plain and 2 cash on delivery, and article 9001
            // weighing 1.2.
            WawiDatabase.Execute("DELETE FROM tversion; INSERT INTO tversion VALUES ('1.0.5948.1890');" +
                                 "INSERT IGNORE INTO twaehrung (kWaehrung, cName, cEAMapping, cStandard, fFaktor) VALUES (1, 'EUR', 'EUR', '1', 1);" +
                                 "INSERT IGNORE INTO tspediteur (kSpediteur, cName) VALUES (1, 'DHL');" +
                                 "INSERT IGNORE INTO tVersandart (kVersandart, cName, fZusatzGewicht, nExpress) VALUES (1, 'DHL Paket', 0.2, 0), (2, 'DHL Nachnahme', 0.2, 0);" +
                                 "INSERT IGNORE INTO tZahlungsart (kZahlungsart, cName) VALUES (1, 'Rechnung'), (2, 'Nachnahme');" +
                                 "INSERT IGNORE INTO tArtikel (kArtikel, cArtNr, fVKNetto, fGewicht) VALUES (9001, 'A-9001', 41.93, 1.2);");
            shipcloud = new ShipcloudStandIn();
        }

        /// <summary>
        ///     A pending shipment of an order on the old schema, its delivery address at the given zip code. Its rows have
        ///     ids of their own: order and shipment the id, order position +20, delivery note +40, its position +60.
        /// </summary>
        private static void AddShipment(int id, string zip, int versandart)
        {
            // Every row hangs on the same order: id 9001 gives address, order and shipment 9001,
            // position 9021, delivery note 9041 and its position 9061. versandart is used as both
            // payment type and shipping method, so 2 makes the order cash on delivery, with an
            // order value of 49.90.
            WawiDatabase.Execute(string.Format(
                "INSERT INTO tLieferadresse (kLieferAdresse, cVorname, cName, cStrasse, cPLZ, cOrt, cLand, cISO) VALUES ({0}, 'Max', 'Mustermann', 'Musterstraße 12', '{1}', 'Berlin', 'Deutschland', 'DE');" +
                "INSERT INTO tBestellung (kBestellung, cBestellNr, cInetBestellNr, kZahlungsArt, kLieferAdresse, kVersandArt, dErstellt) VALUES ({0}, 'AU-{0}', 'INET-{0}', {2}, {0}, {2}, NOW());" +
                "INSERT INTO tBestellungEckdaten (kBestellungEckdaten, fWert, fZahlung, cWaehrung) VALUES ({0}, 49.90, 0, 'EUR');" +
                "INSERT INTO tBestellpos (kBestellPos, kBestellung, kArtikel, fAnzahl, fVKNetto) VALUES ({0} + 20, {0}, 9001, 1, 41.93);" +
                "INSERT INTO tLieferschein (kLieferschein, kBestellung, cLieferscheinNr) VALUES ({0} + 40, {0}, 'LS-{0}');" +
                "INSERT INTO tLieferscheinPos (kLieferscheinPos, kLieferschein, kBestellPos, fAnzahl) VALUES ({0} + 60, {0} + 40, {0} + 20, 1);" +
                "INSERT INTO tVersand (kVersand, kLieferschein, kLogistik, kVersandArt) VALUES ({0}, {0} + 40, 1, {2});" +
                "INSERT INTO tVersandPos (kVersand, kLieferscheinPos, fAnzahl) VALUES ({0}, {0} + 60, 1);" +
                "INSERT INTO tChangeCache (cType, kId) VALUES ('Versand', {0});", id, zip, versandart));
        }

        private static void RemoveShipments()
        {
            // Each entry is table:key column. tVersandPos is cleared by its shipment id, and
            // tZahlung, which the run itself fills, by order id.
            foreach (string table in new[] { "tLieferadresse:kLieferAdresse", "tBestellung:kBestellung", "tBestellungEckdaten:kBestellungEckdaten", "tBestellpos:kBestellPos",
                                             "tLieferschein:kLieferschein", "tLieferscheinPos:kLieferscheinPos", "tVersand:kVersand", "tVersandPos:kVersand", "tZahlung:kBestellung", "tChangeCache:kId" })
            {
                string[] parts = table.Split(':');
                WawiDatabase.Execute("DELETE FROM " + parts[0] + " WHERE " + parts[1] + " BETWEEN 9000 AND 9099");
            }
        }

        private UShop AddShop(bool workstation = false)
        {
            // Built as JSON and converted to ShopSettings. The ApiKey is the one ShipcloudStandIn
            // exposes, and only DHL is allowed as carrier. workstation turns on
            // TorvaliaConsiderWorkstation, which only the template test uses.
            var settings = new JObject
            {
                ["JtlAccess"] = JObject.FromObject(WawiDatabase.Access),
                ["ApiUrl"] = shipcloud.Url,
                ["Access"] = new JObject { ["ApiKey"] = ShipcloudStandIn.ApiKey },
                ["TorvaliaAllowedLogistiker"] = new JArray("DHL"),
                ["TorvaliaParcel"] = new JArray(new JObject { ["Height"] = 10, ["With"] = 20, ["Length"] = 30, ["Weight"] = 300, ["Description"] = "Karton" }),
                ["TorvaliaPickup"] = "Tomorrow",
                ["TorvaliaUseDefaultPrinter"] = false,
                ["TorvaliaConsiderWorkstation"] = workstation,
                ["NnInhaber"] = "Draderel GmbH", ["NnBank"] = "Testbank", ["NnIban"] = "DE02 1203 0000 0000 2020 51", ["NnBic"] = "BYLADEM1001",
            }.ToObject<ShopSettings>();
            return unicorn.AddShop("label", Marketplaces.Shipcloud, true, settings);
        }

        private JObject Sent()
        {
            // Rereads the file on every call, so the polling loop below sees pickups that appear
            // after the task returned.
            return JObject.Parse(File.ReadAllText(Path.Combine(shipcloud.DataFolder, "state.json")));
        }

        /// <summary>
        ///     Three pending shipments: one whose address shipcloud refuses (no zip code), one paid cash on delivery, one
        ///     plain. The refused one gets no tracking code and the others are still handled: a shipment and pickup at
        ///     shipcloud with the Wawi's address and weight, the tracking code and date in tVersand, the label printed on
        ///     the printer set for its size; the cash on delivery is booked as paid.
        /// </summary>
        [Fact]
        public void PendingShipmentsGetLabelTrackingCodeAndPrint()
        {
            // The empty zip code makes shipcloud answer 400 for the first shipment. The second
            // uses shipping method 2 and so is cash on delivery; the third is plain.
            AddShipment(Versand, string.Empty, 1);
            AddShipment(Versand + 1, "20095", 2);
            AddShipment(Versand + 2, "10115", 1);
            UShop shop = AddShop();
            // Names the printer for A6 labels; the spool files checked below carry this name with
            // underscores, and Dispose empties it again.
            RegistryAccess.Get()["torvalia_a6"] = "Etiketten A6";

            new TaskCheckTorvalia().Start();

            // Only two shipments arrive, without the refused one. Sorting by zip puts the plain
            // 10115 first and the cash on delivery 20095 second.
            JObject[] shipments = Sent()["shipments"].Values().Cast<JObject>().OrderBy(s => (string)s["to"]["zip_code"]).ToArray();
            Assert.Equal(new[] { "10115", "20095" }, shipments.Select(s => (string)s["to"]["zip_code"]));
            JObject plain = shipments[0];
            // The Wawi street 'Musterstraße 12' arrives without its house number.
            Assert.Equal("Musterstraße", (string)plain["to"]["street"]);
            // The expected 1.7 is more than the article's bare 1.2, so the package weight is not
            // the article weight alone.
            Assert.Equal(1.7, (double)plain["package"]["weight"], 3);
            // The cash on delivery amount equals the order value 49.90 from tBestellungEckdaten.
            Assert.Equal(49.9, (double)shipments[1]["additional_services"][0]["properties"]["amount"], 3);
            // Waits at most 50 × 100 ms = 5 s and stops as soon as two pickups are recorded.
            for (int i = 0; i < 50 && Sent()["pickups"].Count() < 2; i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Contains(Sent()["pickups"].Values(), p => (string)p["shipments"][0]["id"] == (string)plain["id"]);

            DatabaseConnector.DoWith(wawi =>
            {
                // COALESCE turns NULL into '', so the refused shipment must have no tracking code.
                // The plain one must hold the tracking number shipcloud returned and a send date.
                Assert.Equal(string.Empty, Scalar(wawi, "SELECT COALESCE(cIdentCode, '') FROM tVersand WHERE kVersand = " + Versand));
                Assert.Equal((string)plain["tracking_number"], Scalar(wawi, "SELECT cIdentCode FROM tVersand WHERE kVersand = " + (Versand + 2)));
                Assert.NotEqual(string.Empty, Scalar(wawi, "SELECT COALESCE(dVersendet, '') FROM tVersand WHERE kVersand = " + (Versand + 2)));
                // Booking the cash on delivery writes a payment of 49.9000, read in invariant
                // culture, and a paid date on the order.
                Assert.Equal("49.9000", Scalar(wawi, "SELECT fBetrag FROM tZahlung WHERE kBestellung = " + (Versand + 1)));
                Assert.NotEqual(string.Empty, Scalar(wawi, "SELECT COALESCE(dBezahlt, '') FROM tBestellung WHERE kBestellung = " + (Versand + 1)));
            }, WawiDatabase.Access);
            // One label for each accepted shipment landed in the spool folder under the A6 printer
            // name.
            Assert.Equal(2, Directory.GetFiles(spool, "*_Etiketten_A6_*.pdf").Length);
            DatabaseConnector.DoWithUnicorn(db =>
            {
                // The refused shipment's label row keeps the error status and the HTTP reason,
                // while the plain one reaches Printed.
                ULabel refused = ULabel.Get(db, shop, Versand);
                Assert.Equal(ULabel.Error, refused.Status);
                Assert.Contains("(400) Bad Request", refused.Info);
                Assert.Equal(ULabel.Printed, ULabel.Get(db, shop, Versand + 2).Status);
            });
        }

        /// <summary>
        ///     New schema: a delivery note of two of the article, one of them in its first shipment, labelled already; the
        ///     wizard of its second shipment offers at most the one left.
        /// </summary>
        [Fact]
        public void TheWizardOffersTheNextShipmentOfADeliveryNoteWhatIsLeft()
        {
            AddShipment(Versand, "10115", 1);
            // Switches to the new schema and raises the delivery note position to two. That
            // position moves to a new shipment Versand + 1, which already has tracking code
            // TRACK-1. Shipment Versand is left with an empty code, so it is the one the run
            // handles.
            WawiDatabase.Execute("UPDATE tversion SET cVersion = '1.6.46.2';" +
                                 "UPDATE tLieferscheinPos SET fAnzahl = 2 WHERE kLieferscheinPos = " + (Versand + 60) + ";" +
                                 "UPDATE tVersandPos SET kVersand = " + (Versand + 1) + " WHERE kVersand = " + Versand + ";" +
                                 "UPDATE tVersand SET cIdentCode = '' WHERE kVersand = " + Versand + ";" +
                                 "INSERT INTO tVersand (kVersand, kLieferschein, kLogistik, kVersandArt, cIdentCode) VALUES (" + (Versand + 1) + ", " + (Versand + 40) + ", 1, 1, 'TRACK-1')");
            AddShop();
            // Stays -1 if the form never opens, so the assert fails instead of passing on a
            // default value.
            int offered = -1;
            // A Windows Forms timer only fires while a message loop runs, such as the one of the
            // shown FormTorvalia. Each tick reads the amount offered for the single article and
            // closes the form, so Start can return.
            using (var wizard = new System.Windows.Forms.Timer { Interval = 100 })
            {
                wizard.Tick += (sender, args) =>
                {
                    FormTorvalia form = System.Windows.Forms.Application.OpenForms.OfType<FormTorvalia>().FirstOrDefault();
                    if (form != null)
                    {
                        // Two on the delivery note minus one in the labelled shipment leaves 1.
                        offered = FormTorvalia.LabelInfo.Articles.Single().MaxPossibleAmount;
                        form.Close();
                    }
                };
                wizard.Start();
                new TaskCheckTorvalia().Start();
            }

            Assert.Equal(1, offered);
        }

        /// <summary>A pickup without a day, the run's last fallback, is reported once and books nothing.</summary>
        [Fact]
        public void APickupWithoutADayIsReportedOnce()
        {
            TorvaliaConnector connector = TorvaliaConnectors.Create(AddShop());
            connector.OnCreate();
            int reported = 0;
            // Both callbacks add to the same counter, so 1 means exactly one callback ran, once,
            // whichever it was.
            connector.RequestPickup(null, new LabelInfo { Logistiker = new Draderel.Common.Exchange.Logistiker.DHL(), ShopId = "unknown" }, l => reported++, e => reported++);
            Assert.Equal(1, reported);
        }

        /// <summary>
        ///     A workstation on the old schema: the start gives the address export template to the shipping methods of
        ///     the allowed carrier (DHL, kSpediteur 1).
        /// </summary>
        [Fact]
        public void TheStartGivesTheAddressTemplateToTheShippingMethodsOfTheAllowedCarrier()
        {
            // Sets a version below the one from the constructor and removes the IXOS- templates,
            // so the start has to create them anew. It also adds shipping method 9001 for carrier
            // 1, which is DHL.
            WawiDatabase.Execute("UPDATE tversion SET cVersion = '1.0.5000.1'; DELETE FROM tAdressExportVorlage WHERE cName LIKE 'IXOS-%';" +
                                 "INSERT INTO tVersandart (kVersandart, cName, nLogistik) VALUES (9001, 'DHL Express', 1)");
            AddShop(true);
            try
            {
                using (var messageBox = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Closes every open form every 100 ms, so a message box shown during the start
                    // does not wait for a click.
                    messageBox.Tick += (sender, args) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList().ForEach(f => f.Close());
                    messageBox.Start();
                    TaskCheckTorvalia.SetExportForWorkplace();
                }

                // The new shipping method must have received a kVerpackung value from the start.
                DatabaseConnector.DoWith(wawi => Assert.NotEqual(string.Empty, Scalar(wawi, "SELECT COALESCE(kVerpackung, '') FROM tVersandart WHERE kVersandart = 9001")),
                    WawiDatabase.Access);
            }
            finally
            {
                // Undoes what the start wrote in shared Wawi tables, even when an assert failed,
                // because later tests read the same tables.
                WawiDatabase.Execute("DELETE FROM tVersandart WHERE kVersandart = 9001; DELETE FROM tAdressExportVorlage WHERE cName LIKE 'IXOS-%'; DELETE FROM tExportVorlage;" +
                                     "UPDATE tVersandart SET kVerpackung = NULL; UPDATE tspediteur SET nExportVorlage = NULL");
            }
        }

        /// <summary>
        /// Returns the first column of the first row as invariant-culture text, so a decimal reads
        /// like 49.9000; returns null when there is no row.
        /// </summary>
        private static string Scalar(DatabaseConnector wawi, string sql)
        {
            using (ISqlReader reader = wawi.CreateReader(sql))
            {
                return reader.Reader.Read() ? Convert.ToString(reader.Reader.GetValue(0), System.Globalization.CultureInfo.InvariantCulture) : null;
            }
        }

        /// <summary>
        /// xUnit calls this after each test: it empties the printer name, removes the shipment rows
        /// and disposes the database and the shipcloud service.
        /// </summary>
        public void Dispose()
        {
            RegistryAccess.Get()["torvalia_a6"] = string.Empty;
            RemoveShipments();
            unicorn.Dispose();
            shipcloud.Dispose();
        }
    }
}
