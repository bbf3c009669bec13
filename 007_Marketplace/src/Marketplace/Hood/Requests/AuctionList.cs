/*
 * Builds a GetAuctionList request and keeps the raw response. Callers set the optional filter
 * properties first; ToXml sends only those that are set, and ParseResponse stores the whole
 * returned document in ResponseAuctions. Errors are turned into a cleaned notify text the same way
 * AuctionInsert does it.
 */
using System;
using System.Xml;
using Draderel.Common.Database.Unicorn.Store;
using Draderel.Utils;
using Draderel.Utilities;

namespace Draderel.Marketplace.Hood.Requests
{
    internal class AuctionList : HoodRequest
    {
        /// <summary>
        /// Null until ParseResponse runs or a caller assigns it.
        /// </summary>
        private XmlDocument responseAuctions;
        private int page;
        private string auctionStatus;
        private string listMode;
        private string auctionId;
        private string itemNumber;

        public override string FunctionName
        {
            get { return "GetAuctionList"; }
        }

        /// <summary>
        /// Zero means no page filter is sent.
        /// </summary>
        public int Page
        {
            get { return page; }
            set { page = value; }
        }

        public string AuctionStatus
        {
            get { return auctionStatus; }
            set { auctionStatus = value; }
        }

        public string ListMode
        {
            get { return listMode; }
            set { listMode = value; }
        }

        public string AuctionId
        {
            get { return auctionId; }
            set { auctionId = value; }
        }

        public string ItemNumber
        {
            get { return itemNumber; }
            set { itemNumber = value; }
        }

        /// <summary>
        /// Holds the unprocessed response document; callers extract the auction entries themselves.
        /// </summary>
        public XmlDocument ResponseAuctions
        {
            get { return responseAuctions; }
            set { responseAuctions = value; }
        }

        #region Overrides of HoodRequest

        /// <summary>
        /// The request carries type, function name, user, licence and session, then the filter,
        /// then the details list. Unlike AuctionInsert, it has no language, errortypes or
        /// finishfeedback elements.
        /// </summary>
        protected override XmlDocument ToXml()
        {
            XmlDocument xml = CreatHeader();
            XmlElement request, requesttype, functionality, userid, authsession;
            XmlElement detailoutput0, detailoutput1, detailoutput2, detailoutput3, detailoutput4, detailoutput5;
            XmlElement filter, page, auctionStatus, listMode, auctionId, itemNumber;

            XmlElement licence;

            request = xml.CreateElement("request");
            requesttype = xml.CreateElement("requesttype");
            functionality = xml.CreateElement("functionality");
            userid = xml.CreateElement("userid");
            authsession = xml.CreateElement("authsession");

            licence = xml.CreateElement("licence");

            detailoutput0 = xml.CreateElement("detailoutput");
            detailoutput1 = xml.CreateElement("detailoutput");
            detailoutput2 = xml.CreateElement("detailoutput");
            detailoutput3 = xml.CreateElement("detailoutput");
            detailoutput4 = xml.CreateElement("detailoutput");
            detailoutput5 = xml.CreateElement("detailoutput");

            licence.InnerText = this.license;
            requesttype.InnerText = "functioncall";
            functionality.InnerText = this.FunctionName;
            userid.InnerText = user;
            authsession.InnerText = password;
            detailoutput0.InnerText = "MPN";
            detailoutput1.InnerText = "ITEMNUMBER";
            detailoutput3.InnerText = "AUCTION_ID";
            detailoutput4.InnerText = "AUCTION_STATUS";
            detailoutput5.InnerText = "AUCTION_LIST_MODE";
            request.AppendChild(requesttype);
            request.AppendChild(functionality);
            request.AppendChild(userid);
            request.AppendChild(licence);
            request.AppendChild(authsession);

            filter = xml.CreateElement("filter");
            page = xml.CreateElement("page");
            auctionStatus = xml.CreateElement("auction_status");
            listMode = xml.CreateElement("auction_list_mode");
            auctionId = xml.CreateElement("auction_id");
            itemNumber = xml.CreateElement("item_number");
            // A filter is sent only when set: Page when non-zero, and the strings when non-null,
            // so an empty string is still sent. The filter element itself is always appended, even
            // when it ends up with no children.
            if (Page != 0)
            {
                page.InnerText = Page.ToString();
                filter.AppendChild(page);
            }
            if (AuctionId != null)
            {
                auctionId.InnerText = AuctionId;
                filter.AppendChild(auctionId);
            }
            if (ItemNumber != null)
            {
                itemNumber.InnerText = ItemNumber;
                filter.AppendChild(itemNumber);
            }
            if (AuctionStatus != null)
            {
                auctionStatus.InnerText = AuctionStatus;
                filter.AppendChild(auctionStatus);
            }
            if (ListMode != null)
            {
                listMode.InnerText = ListMode;
                filter.AppendChild(listMode);
            }
            request.AppendChild(filter);

            // The six detailoutput elements go into details in index order 0 to 5.
            XmlElement details = xml.CreateElement("details");

            details.AppendChild(detailoutput0);
            details.AppendChild(detailoutput1);
            details.AppendChild(detailoutput2);
            details.AppendChild(detailoutput3);
            details.AppendChild(detailoutput4);
            details.AppendChild(detailoutput5);
            request.AppendChild(details);

            xml.AppendChild(request);
            return xml;
        }

        /// <summary>
        /// Keeps the full response document without extracting any fields.
        /// </summary>
        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            ResponseAuctions = responseFromServer;
        }

        /// <summary>
        /// Same cleanup as AuctionInsert.OnError. The first ErrorText replaces the passed message,
        /// the line-break markers and fixed strings are stripped, and #2 to #99 markers become #,
        /// then a space. Failures during the cleanup are swallowed.
        /// </summary>
        protected override void OnError(string error)
        {
            this.status = RequestStatus.Error;
            this.notify = error;
            XmlNodeList nodes = this.xmlResponse.GetElementsByTagName("ErrorText");
            try
            {
                if (nodes.Count > 0)
                {
                    this.notify = nodes[0].InnerText.Replace("&#xD;&#xA;", " ").Replace("<br>", "");
                    this.notify = this.notify.Replace("[0-9]{5} Quezzle\\Exceptions\\Auction\\ValidationException: ", "");
                    this.notify = this.notify.Replace("#0 Quezzle/Inputs/Auction.php(540): Quezzle\\Inputs\\Auction::applyItemValidationSetting(Object(Quezzle\\Models\\Item))", "");
                    this.notify = this.notify.Replace("#1 Quezzle/Models/Item.php(368): Quezzle\\Inputs\\Auction::updateItem(Object(Quezzle\\Models\\Item))", "");
                    for (int i = 2; i < 100; i++)
                        this.notify = this.notify.Replace("#" + i + " ", "# ");
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
