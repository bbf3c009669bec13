using nEXT.JTL;
using Origin.Wawi3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Common.Settings;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Die Tabelle, die alle Shops beinhaltet.
    /// </summary>
    public sealed partial class TShop : WawiTable, ITransformable<Draderel.Interface.WawiShop>
    {
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public override string TableName => nameof(TShop);

        /// <summary>
        /// Der API Key des Shopsystems.
        /// </summary>
        public string APIKey { get; set; }

        /// <summary>
        /// Der Name des JTL-Shops.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Die Serveradresse des JTL-Shops.
        /// </summary>
        public string ServerWeb { get; set; }

        /// <summary>
        /// Der Benutzer des JTL-Shops.
        /// </summary>
        public string BenutzerWeb { get; set; }

        /// <summary>
        /// Der JTL-Shoppasswort.
        /// </summary>
        public string PasswortWeb { get; set; }

        /// <summary>
        /// Der HTTPPut Wert.
        /// </summary>
        public byte HttpPut { get; set; }

        /// <summary>
        /// Der ShopAuftragsnummerWert.
        /// </summary>
        public byte ShopAuftragsNr { get; set; }

        /// <summary>
        /// Der Gesperrtwert.
        /// </summary>
        public byte Gesperrt { get; set; }

        /// <summary>
        /// Der Firmenwert.
        /// </summary>
        public int Firma { get; set; }

        /// <summary>
        /// Der Angebotswert.
        /// </summary>
        public byte Angebot { get; set; }

        /// <summary>
        /// Der Kategoriewert.
        /// </summary>
        public int Kategorie { get; set; }

        /// <summary>
        /// Der Shoptyp.
        /// </summary>
        public byte Typ { get; set; }

        /// <summary>
        /// Der AlterShopWert.
        /// </summary>
        public int AlterShop { get; set; }

        /// <summary>
        /// Setzt die Spalten aller Shops.
        /// </summary>
        protected override void RegisterColumns() { }

        /// <summary>
        /// Der Standardmäßig eingestellte API-Key für Draderel-Shops.
        /// </summary>
        public static string draderelShopApiKey => "<API_KEY>";

        /// <summary>
        /// Die Standardmäßig eingestellte Serverwebadresse für Draderel-Shops.
        /// </summary>
        public static string draderelShopServerWeb => NConnection.DatabaseConnectionSettings.Server + ":8080";

        /// <summary>
        /// Zusätzlicher String vor dem Shopnamen.
        /// </summary>
        public static string draderelShopBenutzerWebPrefix => "WSS_";

        /// <summary>
        /// Das Standardmäßig gesetzte Password für Draderel-Shops.
        /// </summary>
        public static string draderelShopPasswortWeb => "<PASSWORD>";

        /// <summary>
        /// Konvertiert ein TShop zu einem WawiShop.
        /// </summary>
        public Draderel.Interface.WawiShop Convert() { return new Draderel.Interface.WawiShop(this); }

        /// <summary>
        /// Gibt die ID des Standardshops zurück.
        /// </summary>
        public static long GetStandard(DatabaseConnector wawi)
        {
            // The standard shop is read from the connector plugin configuration. 0 is passed as
            // the fallback for a missing or unreadable value.
            var config = wawi.GetConfigByPath("plugin.connector.shop");

            return Runtime.Util.ToLong(config["StandardShop"], 0);
        }

        /// <summary>
        /// Erstellt einen neuen Shop.
        /// </summary>
        public static Draderel.Interface.WawiShop CreateShop(DatabaseConnector wawi, string name, ShopSettings shopSettings, UShop shop, bool addAllArtikelToShop = false)
        {
            TShop tShop = new TShop();
            tShop.Name = name;
            tShop.APIKey = draderelShopApiKey;
            tShop.ServerWeb = draderelShopServerWeb;
            // The login is the prefix plus the shop name, e.g. name "Nord" gives "WSS_Nord".
            tShop.BenutzerWeb = draderelShopBenutzerWebPrefix + name;
            tShop.PasswortWeb = draderelShopPasswortWeb;
            tShop.HttpPut = 1;
            tShop.Gesperrt = 0;
            tShop.Angebot = 1;
            tShop.Firma = wawi.Firma().cFirma;
            tShop.Kategorie = 0;
            tShop.Typ = (byte)enumShopTyp.Draderel_Shop;
            tShop.ShopAuftragsNr = 2;

            // The saved row is read back to get its generated Id. It is matched by name and the
            // shared API key, newest Id first.
            tShop.Save(wawi);

            // Single quotes in the name are doubled so that names like "Anna's" still match inside
            // the SQL literal.
            var tShopGet = wawi.WhereShortFullRaw<TShop>($"[{nameof(Name)}] = '{name?.Replace("'", "''")}' AND APIKey = '{draderelShopApiKey}' ORDER BY [{nameof(TShop.Id)}] DESC")?.FirstOrDefault();

            // The highest-Id administrator is used. Without one, the database user name is parsed
            // as a number, with 2 as the fallback.
            var adminId = wawi.MaxWhere<TBenutzer>("Administrator = 1")?.Id ?? Runtime.Util.ToInt(NConnection.DatabaseConnectionSettings.UserName, 2);
            
            // Server is passed without the ":8080" suffix and ServerWeb with it, e.g. "host:8080"
            // becomes "host".
            var JTLShopXML = wawi.CreateOrUpdateShop(tShopGet.Name, tShopGet.ServerWeb.Replace(":8080", ""), tShopGet.ServerWeb, tShopGet.BenutzerWeb, tShopGet.PasswortWeb, tShopGet.Id, tShopGet.APIKey, adminId);
            JTLShopXML.Name = tShopGet.Name;
            JTLShopXML.APIKey = tShopGet.APIKey;
            JTLShopXML.Server = tShopGet.ServerWeb.Replace(":8080", "");
            JTLShopXML.ServerWeb = tShopGet.ServerWeb;
            JTLShopXML.Username = tShopGet.BenutzerWeb;
            JTLShopXML.Password = tShopGet.PasswortWeb;
            JTLShopXML.MysqlPort = "";
            JTLShopXML.SoapPort = "";
            JTLShopXML.HostOption = 1;
            JTLShopXML.ImageUrl = "";
            // Customer group and currency come from the shop settings. Ports and image URL are
            // stored empty.
            JTLShopXML.CustomerGroupId = shopSettings.BruttoKundengruppe;
            JTLShopXML.CurrencyId = shopSettings.Waehrung;
            wawi.SaveShort(JTLShopXML);

            var draderelShopNewEntry = tShopGet.Convert();
            draderelShopNewEntry.Wawi = wawi;
            draderelShopNewEntry.Active = shop;
            draderelShopNewEntry.ShopSettings = shopSettings;
            // Wawi, Active and ShopSettings are assigned on this instance before its shop tables
            // are updated.
            draderelShopNewEntry.UpdateDraderelShopTables(addAllArtikelToShop);

            return tShopGet.Convert();
        }

        /// <summary>
        /// Entfernt den Shop aus der Wawi.
        /// </summary>
        public void DeleteShop(DatabaseConnector wawi)
        {
            // The entry is looked up by name. If none is found, nothing is deleted.
            var JTLShopXML = wawi.GetJTLShop(this.Name);
            if (JTLShopXML != null)
            {
                wawi.DeleteShortFull(JTLShopXML.TShop);
            }
        }

        /// <summary>
        /// <para>Sucht alle Unicorn-Shops in der Wawi.</para>
        /// </summary>
        public static List<TShop> FindAllUnicornShops(DatabaseConnector wawi)
        {
            // Unicorn shops are recognised only by the shared default API key. A shop whose key
            // was changed is not returned.
            return wawi.Where<TShop>($"APIKey = '{draderelShopApiKey}'");
        }
    }
}
