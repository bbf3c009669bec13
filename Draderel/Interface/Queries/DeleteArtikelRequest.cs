using Draderel.Common.Database.Unicorn;

namespace Draderel.Interface.Queries
{
    /// <summary>
    ///     Drops the Unicorn's records of a shop's articles: the one with the shop id given, or all for "".
    /// </summary>
    public class DeleteArtikelRequest
    {
        public DeleteArtikelRequest(string shopId)
        {
            ShopId = shopId;
        }

        public string ShopId { get; }

        public UShop Shop { get; set; }
    }
}
