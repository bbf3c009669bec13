using System.Linq;

namespace Marketplace.Auvito
{
    /// <summary>
    ///     The item operations the Auvito connector calls, on the operations of the service's contract: an item is put
    ///     with addItem (with the auction id it updates, 0 for a new one) and ended with deleteItem.
    /// </summary>
    public partial class serverPortTypeClient
    {
        /// <summary>Puts the item again under its auction; answers no auction (0) when the item has none yet.</summary>
        public item_response updateItem(LoginInformation login, item i)
        {
            int auctionId;
            return int.TryParse(i.idAvtoRu, out auctionId) && auctionId != 0 ? Put(login, i, auctionId) : new item_response();
        }

        /// <summary>Puts the item as a new auction.</summary>
        public item_response insertItem(LoginInformation login, item i)
        {
            return Put(login, i, 0);
        }

        public item_response deleteItem(LoginInformation login, long auctionId)
        {
            ResultType result;
            deleteItem(out result, login, new DeleteItemRequestType { AuctionID = (int)auctionId });
            return Response(result, auctionId);
        }

        private item_response Put(LoginInformation login, item i, int auctionId)
        {
            ResultType result;
            AddItemResponseType response = addItem(out result, login, new AddItemRequestType
            {
                AuctionID = auctionId,
                ItemName = i.name,
                ItemDescription = i.description,
                BuyNow = true,
                BuyNowSpecified = true,
                BuyNowPrice = i.price,
                BuyNowPriceSpecified = true,
                ItemCount = i.count,
                ItemCountSpecified = true,
                PicUploads = new PicUploadsType { PicUpload = (i.banners ?? new Banner[0]).Select(b => b.Banner1).ToArray() },
            });
            return Response(result, response == null ? 0 : response.AuctionID);
        }

        /// <summary>The service's result as the connector reads it: code "200" and the auction when it reports no fault.</summary>
        private static item_response Response(ResultType result, long auctionId)
        {
            if (result == null || string.IsNullOrEmpty(result.FaultCode))
            {
                return new item_response { idAvtoRu = auctionId, code = "200" };
            }
            return new item_response { code = result.FaultCode, result = result.FaultString };
        }
    }
}
