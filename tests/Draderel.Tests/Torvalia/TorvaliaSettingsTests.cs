using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Tests.Common;
using Draderel.Torvalia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Draderel.Tests.Torvalia
{
    public class TorvaliaSettingsTests
    {
        /// <summary>The settings form's check: the connector of a shipcloud shop, as the factory makes it, asks shipcloud about the key.</summary>
        [Fact]
        public void ShipcloudKeyIsCheckedAtShipcloud()
        {
            using (var shipcloud = new ShipcloudStandIn())
            using (var unicorn = new UnicornDatabase())
            {
                var settings = new JObject { ["JtlAccess"] = JObject.FromObject(WawiDatabase.Access), ["ApiUrl"] = shipcloud.Url }.ToObject<ShopSettings>();
                UShop shop = unicorn.AddShop("shipcloud", Marketplaces.Shipcloud, true, settings);

                TorvaliaConnector connector = TorvaliaConnectors.Create(shop);
                connector.OnCreate();

                Assert.True(connector.CheckCredentials(ShipcloudStandIn.ApiKey));
                Assert.False(connector.CheckCredentials("not-a-key"));
                Assert.False(connector.CheckCredentials(string.Empty));
                connector.OnDestroy();
            }
        }
    }
}
