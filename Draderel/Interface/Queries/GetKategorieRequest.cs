using Draderel.Common.Database.Unicorn;

namespace Draderel.Interface.Queries
{
    /// <summary>
    ///     Asks the Unicorn for the categories it handed on: of a shop, or with a Wawi id.
    /// </summary>
    public class GetKategorieRequest
    {
        public GetKategorieRequest()
        {
        }

        public GetKategorieRequest(long kategorieId)
        {
            KategorieId = kategorieId;
        }

        public long KategorieId { get; }

        public UShop Shop { get; set; }
    }
}
