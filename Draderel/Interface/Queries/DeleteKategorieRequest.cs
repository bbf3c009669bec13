using Draderel.Common.Database.Unicorn;

namespace Draderel.Interface.Queries
{
    /// <summary>
    ///     Drops the Unicorn's records of a shop's categories: the one with the Wawi id and shop id given, or all for 0 and "".
    /// </summary>
    public class DeleteKategorieRequest
    {
        public DeleteKategorieRequest(long kategorieId, string shopId)
        {
            KategorieId = kategorieId;
            ShopId = shopId;
        }

        public long KategorieId { get; }

        public string ShopId { get; }

        public UShop Shop { get; set; }
    }
}
