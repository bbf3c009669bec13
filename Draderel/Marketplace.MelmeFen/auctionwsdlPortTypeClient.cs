using Draderel.Marketplace.MelmeFen;

namespace Marketplace.MelmeFen
{
    /// <summary>
    ///     The calls the MelmeFen connector makes, on the operations of the service's contract (through its channel: the
    ///     generated client's own methods have empty bodies): ending a sale is deleteItem, the new orders are the
    ///     transactions getTransactions lists, a cancellation is cancelTransaction.
    /// </summary>
    public partial class auctionwsdlPortTypeClient
    {
        private const string Version = "1.0";

        public sellingresult PutSellingItem(Login login, bidderupdate update)
        {
            string version = Version;
            string message = null;
            string result;
            Item item = new Item { itemnum = (int)update.item.item_id, itemnumSpecified = true };
            Channel.deleteItem(ref version, out result, ref message, login, ref item);
            return new sellingresult { http_code = int.Parse(result), information = message };
        }

        public getTransactionsResponse GetNewOrders(Login login, int page, int num)
        {
            return Channel.getTransactions(new getTransactionsRequest { version = Version, login = login, target = "new", page = page, num = num });
        }

        public cancelTransactionResponse PutCancelationItem(Login login, bidderupdate update)
        {
            return Channel.cancelTransaction(new cancelTransactionRequest { version = Version, login = login, transactionId = (int)update.item.item_id, message = update.item.name });
        }
    }
}
