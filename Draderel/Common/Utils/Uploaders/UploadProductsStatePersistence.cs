using System;

namespace Draderel.Common.Utils.Uploaders
{
    /// <summary>
    ///     Where the product upload of one shop stands: since when it runs, and for which of the shop's ids.
    /// </summary>
    public class UploadProductsStatePersistence
    {
        public long? ShopId { get; private set; }

        public DateTime? Started { get; private set; }

        public void InitShopState(long shopId)
        {
            InitShopState();
            ShopId = shopId;
        }

        public void InitShopState()
        {
            Started = DateTime.Now;
        }
    }
}
