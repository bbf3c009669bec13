using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Draderel.Utils;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Common.Database
{
    /// <summary>The Wawi's configuration (tOptions), its company and the connections of its JTL shops.</summary>
    public partial class DatabaseConnector
    {
        /// <summary>
        ///     The options below the path (tOptions: "plugin.connector.shop.StandardShop" is "StandardShop" of
        ///     "plugin.connector.shop"); an option there is none of is null.
        /// </summary>
        public NameValueCollection GetConfigByPath(string path)
        {
            string prefix = path + ".";
            var config = new NameValueCollection();
            foreach (TOptions option in ReadRows<TOptions>("SELECT * FROM tOptions WHERE LEFT(cKey, @length) = @prefix", new[]
                     {
                         new KeyValuePair<string, object>("@length", prefix.Length),
                         new KeyValuePair<string, object>("@prefix", prefix),
                     }))
            {
                config[option.Key.Substring(prefix.Length)] = option.Value;
            }
            return config;
        }

        /// <summary>The Wawi's company: the first of its companies (tFirma); null when it has none.</summary>
        public TFirma Firma()
        {
            return Select<TFirma>().OrderBy(new Column(nameof(TableObject.Id))).ExecuteFirst();
        }

        /// <summary>
        ///     Keeps the connection of the Wawi's shop of the key (<see cref="SaveShort"/>): its own settings where it has
        ///     some, with the addresses, login and key given, working as the user given.
        /// </summary>
        public JtlShopXml CreateOrUpdateShop(string name, string server, string serverWeb, string username, string password, int shopId, string apiKey, int benutzerId)
        {
            TShop shop = SelectRow<TShop>(shopId);
            JtlShopXml jtlShop = ReadJtlShop(shopId) ?? new JtlShopXml { ShopId = shopId };
            jtlShop.Name = name;
            jtlShop.Server = server;
            jtlShop.ServerWeb = serverWeb;
            jtlShop.Username = username;
            jtlShop.Password = password;
            jtlShop.APIKey = apiKey;
            jtlShop.BenutzerId = benutzerId;
            jtlShop.TShop = shop;
            SaveShort(jtlShop);
            return jtlShop;
        }

        /// <summary>Keeps the shop's connection in the Wawi's options, as XML.</summary>
        public void SaveShort(JtlShopXml jtlShop)
        {
            new TOptions { Key = JtlShopXml.ConfigPath + "." + jtlShop.ShopId, Value = jtlShop.Serialize() }.Save(this);
        }

        /// <summary>The connection of the Wawi's shop of the name, with its row; null when there is no such shop or it has none.</summary>
        public JtlShopXml GetJTLShop(string name)
        {
            TShop shop = Select<TShop>().Where(new Column(nameof(TShop.Name)), name).ExecuteFirst();
            JtlShopXml jtlShop = shop != null ? ReadJtlShop(shop.Id) : null;
            if (jtlShop != null)
            {
                jtlShop.TShop = shop;
            }
            return jtlShop;
        }

        /// <summary>Deletes the shop's row and its connection.</summary>
        public void DeleteShortFull(TShop shop)
        {
            Delete<TOptions>().Where(new Column(nameof(TOptions.Key)), JtlShopXml.ConfigPath + "." + shop.Id).Execute();
            shop.Delete(this);
        }

        private JtlShopXml ReadJtlShop(int shopId)
        {
            string xml = TOptions.GetValue(this, JtlShopXml.ConfigPath + "." + shopId);
            return string.IsNullOrEmpty(xml) ? null : xml.Deserialize<JtlShopXml>();
        }
    }
}
