using Draderel.Common.Settings;

namespace Draderel.Common.APIRequest
{
    /// <summary>
    ///     The program's own authentication as a client of the marketplaces that hand out tokens.
    /// </summary>
    public class TokenMarketplace
    {
        /// <summary>The settings the token requests are made with.</summary>
        public MarketplaceSettings ClientAuthentication()
        {
            return new MarketplaceSettings();
        }
    }
}
