/*
 * Builds the item elements of a cancellation notification from the shop's pending cancellation
 * requests. Each item carries the shop order number and the cancellation reason. The loaded tasks
 * are kept in Stornos so that CancellationsResponse can later mark each one as sent or failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Common.Extension;
using Draderel.Common.Extension.Xml;
using Draderel.Interface;
using Draderel.Interface.Constants;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Notification
{
    public class CancellationsRequest : IContentElement
    {
        public List<ResultTask<Storno>> Stornos { get; private set; }

        public List<XmlNode> CreateContentNodes(XmlDocument document, DatabaseConnector unicorn, UShop shop)
        {
            var retVal = new List<XmlNode>();
            // Stornos is replaced on every call, so ProcessResults must run against the same
            // request object that built the XML being answered.
            this.Stornos = unicorn.GetTable<StornoRequestDataAdapter>().GetCancellationRequestData(Convert.ToInt32(shop.Shop_ID)).ToList();

            foreach (var storno in this.Stornos)
            {
                // Requests already marked as successfully transmitted are skipped, so they are not
                // sent again.
                if (storno.TaskItem.OrderStatus != BestellStatus.StornoRequestStatus.SucessfulTransmitted.ToString())
                {
                    var node = document.CreateElement("item");

                    if (storno == null || storno.TaskItem.ShopBestellungID == null)
                        break;

                    var orderNoNode = node.AppendNode("orderno", storno.TaskItem.ShopBestellungID);
                    var reasonNode = node.AppendNode("reason", storno.TaskItem.StornoGrundID);

                    retVal.Add(node);
                }
            }

            return retVal;
        }
    }
}
