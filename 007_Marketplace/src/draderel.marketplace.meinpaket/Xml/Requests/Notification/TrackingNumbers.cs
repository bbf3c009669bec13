/*
 * Builds notification item elements from the shop's manual consignment data and keeps the loaded
 * tasks in BestellVersandInfos. Each item holds the shop order number and the tracking number. The
 * tracking number is passed straight to AppendNode, with no separate handling of null or blank
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Extension;
using Draderel.Common.Extension.Xml;
using Draderel.Interface;
using Draderel.Interface.Constants;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Notification
{
	public class TrackingNumbers : IContentElement
	{
		public List<ResultTask<BestellVersandInfo>> BestellVersandInfos { get; private set; }

		public List<XmlNode> CreateContentNodes(XmlDocument document, DatabaseConnector unicorn, UShop shop)
		{
			var retVal = new List<XmlNode>();
			// Reloaded on every call, so the list always matches the items last built.
			this.BestellVersandInfos = unicorn.GetTable<VersandInfoRequestDataAdapter>().GetManualConsignmentsData(Convert.ToInt32(shop.Shop_ID)).ToList();

			foreach (var info in this.BestellVersandInfos)
			{
				var node = document.CreateElement("item");

				var orderNoNode = node.AppendNode("orderno", info.TaskItem.ShopBestellungID);
				var trackingNoNode = node.AppendNode("trackingno", info.TaskItem.TrackingNumber);

				retVal.Add(node);
			}

			return retVal;
		}
	}
}
