using System;
using System.ServiceModel;
using Draderel.Common.Database.Unicorn;
using Marketplace.Auvito;

namespace Draderel.Marketplace.Auvito
{
    /// <summary>
    ///     The Auvito connector's client and login, from the shop's settings (there is no app.config for the service).
    /// </summary>
    public partial class AuvitoConnector
    {
        public AuvitoConnector(UShop shop)
            : base(shop)
        {
            if (string.IsNullOrWhiteSpace(ShopSettings.ServiceUrl))
            {
                throw new InvalidOperationException(shop + ": Auvito needs the address of its web service (ServiceUrl in the shop's settings)");
            }
            client = new serverPortTypeClient(new BasicHttpBinding(), new EndpointAddress(ShopSettings.ServiceUrl));
            login = new LoginInformation { AuctionUsername = ShopSettings.Username, AuctionPassword = ShopSettings.Password };
        }
    }
}
