using System.Linq;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Marketplace;
using Draderel.Marketplace.Rakuten;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Xunit;

namespace Draderel.Tests.Marketplace
{
    public class RakutenConnectorTests
    {
        [Fact]
        public void ARakutenShopsConnectorReadsRakutensErrorsAndFetchesNoOrders()
        {
            using (var database = new UnicornDatabase())
            {
                var settings = new ShopSettings { ShopAktiv = true, SyncBestellungen = true };
                UShop shop = database.AddShop("rakuten", Marketplaces.Rakuten, true, settings);

                MarketplaceConnector.Use(shop, connector =>
                {
                    var reader = new RakutenReader();
                    reader.Read("https://api.rakuten.de/rest/products/addProduct",
                        "{\"result\":{\"success\":-1,\"errors\":{\"error\":[{\"code\":3110,\"message\":\"Name\\nfehlt \",\"help\":\"name\"}]}}}");

                    Assert.Equal(RakutenSuccess.Error, reader.Result.Success);
                    var error = reader.Result.ToItemErrors((RakutenConnector)global::Draderel.Marketplace.Rakuten.Settings.Instance.Connector).Single();
                    Assert.Equal("3110", error.Code);
                    Assert.Equal("Name fehltname", error.Message);
                });
                Assert.Equal(0, new TaskSyncBestellungGet(shop, settings).Start());
            }
        }
    }
}
