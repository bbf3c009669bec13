/*
 * Provides the request node for order queries: CreateRequestNode returns a new query:parameters
 * element from the given document for the Request base to use.
 */
using System;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Query
{
	public class QueryAction : Request
	{
		protected override XmlNode CreateRequestNode(XmlDocument document)
		{
			var shop = SYMBOL.UNICORN.GetTable<OrderRequestDataAdapter>().GetNewUnshippedPaidOrders(Convert.ToInt32(this.MarketplaceSettings.ShopID));

			return document.CreateElement("query:parameters");
		}
	}
}
