using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Interface;

namespace Draderel.Marketplace
{
    /// <summary>
    ///     The part of every connector that knows its shop: the Unicorn database, the shop's and the application's settings.
    /// </summary>
    public abstract partial class MarketplaceConnector
    {
        /// <summary>
        ///     A connector for the shop, named after its marketplace, with the shop's settings loaded from the Unicorn database.
        /// </summary>
        protected MarketplaceConnector(UShop shop, params Features[] supportedFeatures)
            : this(shop, shop.Marketplace.ToString(), supportedFeatures)
        {
            unicorn = new DatabaseConnector();
            unicorn.Connect(new UnicornLogin(), true);
            shopSettings = SettingsConnector.LoadSettings(unicorn, shop);
            appSettings = SettingsConnector.LoadSettings(unicorn, SettingsConnector.SETTINGS_APPLICATION, false);
            marketplaceSettings = new MarketplaceSettings();
            wawi = new DatabaseConnector();
            global::Draderel.Wawi.Wawi.Current = wawi;
            if (shopSettings.JtlAccess != null)
            {
                try
                {
                    wawi.Connect(shopSettings.JtlAccess, true);
                }
                catch (DatabaseException e)
                {
                    Log.Warning("{0}: the Wawi is not reachable: {1}", shop, e.Message);
                }
            }
        }

        /// <summary>
        ///     Runs the action with a connector for the shop, set up before and torn down after.
        /// </summary>
        public static void Use(UShop shop, System.Action<MarketplaceConnector> action)
        {
            MarketplaceConnector connector = MarketplaceConnectors.Create(shop);
            try
            {
                connector.OnCreate();
                action(connector);
                connector.Flush();
                connector.OnDestroy();
            }
            finally
            {
                connector.Dispose();
            }
        }

        public ShopSettings ShopSettings => shopSettings;

        /// <summary>The texts the shop shows about itself.</summary>
        public List<Textinfo> Textinfos { get; protected set; } = new List<Textinfo>();

        public abstract List<Artikel.ArtikelFields> AssertArtikel();

        protected void UploadLog(Message message)
        {
            if (message.Type == MessageType.Warning)
            {
                Log.Warning("{0}: {1}", Shop, message.Text);
            }
            else
            {
                Log.Info("{0}: {1}", Shop, message.Text);
            }
        }

        /// <summary>
        ///     <c>true</c> when a yes/no setting is not set or says no.
        /// </summary>
        protected static bool undefinedOrNo(string value)
        {
            return string.IsNullOrWhiteSpace(value) || value.Trim().ToLower() == "no" || value.Trim().ToLower() == "nein"
                   || value.Trim().ToLower() == "false" || value.Trim() == "0";
        }
    }
}
