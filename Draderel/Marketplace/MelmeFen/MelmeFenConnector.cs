using System;
using System.Collections.Generic;
using System.ServiceModel;
using Draderel.Common.Database.Unicorn;
using Marketplace.MelmeFen;

namespace Draderel.Marketplace.MelmeFen
{
    /// <summary>
    ///     The MelmeFen connector's client and login, from the shop's settings (there is no app.config for the service).
    /// </summary>
    public partial class MelmeFenConnector
    {
        /// <summary>The languages the shop's titles are taken in.</summary>
        private readonly List<string> languages = new List<string> { "DE" };

        public MelmeFenConnector(UShop shop)
            : base(shop)
        {
            if (string.IsNullOrWhiteSpace(ShopSettings.ServiceUrl))
            {
                throw new InvalidOperationException(shop + ": MelmeFen needs the address of its web service (ServiceUrl in the shop's settings)");
            }
            client = new auctionwsdlPortTypeClient(new BasicHttpBinding(), new EndpointAddress(ShopSettings.ServiceUrl));
            login = new Login { username = ShopSettings.Username, password = ShopSettings.Password };
        }
    }
}
