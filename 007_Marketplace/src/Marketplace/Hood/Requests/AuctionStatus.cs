/*
 * Sends a SetAuctionStatus request for the single article in StatusArtikel, carrying its ID, unit
 * price and whole-unit stock, and asks back for the auction ID, start time and end time.
 * StatusArtikel must be set before ToXml runs, since it is dereferenced there. ParseResponse marks
 * the request successful when the first Status element reads OK, and rewrites the status text
 * inside the response document with a fixed message.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn.Store;
using Draderel.Utils;
using Draderel.Utilities;
using Draderel.Interface;

namespace Draderel.Marketplace.Hood.Requests
{
    internal class AuctionStatus : HoodRequest
    {
        #region Properties

        /// <summary>
        /// Only its ArtikelModel.ID, Preis and ArtikelModel.Lagerbestand end up in the request.
        /// </summary>
        public Artikel StatusArtikel { get; set; }
        
        public override string FunctionName
        {
            get
            {
                return "SetAuctionStatus";
            }
        }

        #endregion

        #region Overrides of HoodRequest

        protected override XmlDocument ToXml()
        {
            XmlDocument xml = CreatHeader();
            XmlElement request, requesttype, functionality, userid, authsession;
            XmlElement auctionoutput0, auctionoutput1, auctionoutput2;
            XmlElement detailoutput0, detailoutput1, detailoutput2;

            XmlElement licence;

            request = xml.CreateElement("request");
            requesttype = xml.CreateElement("requesttype");
            functionality = xml.CreateElement("functionality");
            userid = xml.CreateElement("userid");
            authsession = xml.CreateElement("authsession");
            licence = xml.CreateElement("licence");
            licence.InnerText = this.license;
            detailoutput0 = xml.CreateElement("detailoutput");
            detailoutput1 = xml.CreateElement("detailoutput");
            detailoutput2 = xml.CreateElement("detailoutput");
            auctionoutput0 = xml.CreateElement("auctionoutput");
            auctionoutput1 = xml.CreateElement("auctionoutput");
            auctionoutput2 = xml.CreateElement("auctionoutput");
            requesttype.InnerText = "functioncall";
            functionality.InnerText = this.FunctionName;
            userid.InnerText = user;
            authsession.InnerText = password;
            request.AppendChild(requesttype);
            request.AppendChild(functionality);
            request.AppendChild(userid);
            request.AppendChild(licence);
            request.AppendChild(authsession);

            XmlElement details = xml.CreateElement("details");
            XmlElement auctionoutputs = xml.CreateElement("auctionoutputs");
            auctionoutput0.InnerText = "AUCTION_ID";
            auctionoutput1.InnerText = "AUCTION_STARTTIME";
            auctionoutput2.InnerText = "AUCTION_ENDTIME";
            detailoutput0.InnerText = "MPN";
            detailoutput1.InnerText = "PRICE_PER_UNIT";
            detailoutput2.InnerText = "QUANTITY_TO_SELL";
            // A single Article inside Auction carries the MPN, price and quantity elements.
            XmlElement theArticle = xml.CreateElement("Article");
            XmlElement mpn = xml.CreateElement("MPN");
            mpn.InnerText = StatusArtikel.ArtikelModel.ID;
            theArticle.AppendChild(mpn);
            XmlElement priceperUnit = xml.CreateElement("PRICE_PER_UNIT");
            // Formatted with two decimals in the current culture, so 12.5 gives 12.50 with a
            // period separator or 12,50 with a comma.
            priceperUnit.InnerText = StatusArtikel.Preis.ToString("F2");
            theArticle.AppendChild(priceperUnit);
            XmlElement quantityttoSell = xml.CreateElement("QUANTITY_TO_SELL");
            // Stock is truncated toward zero and written with the invariant culture; 7.8 becomes
            // 7.
            quantityttoSell.InnerText = decimal.Truncate(StatusArtikel.ArtikelModel.Lagerbestand).ToString(CultureInfo.InvariantCulture);
            theArticle.AppendChild(quantityttoSell);
            details.AppendChild(detailoutput0);
            details.AppendChild(detailoutput1);
            details.AppendChild(detailoutput2);
            auctionoutputs.AppendChild(auctionoutput0);
            auctionoutputs.AppendChild(auctionoutput1);
            auctionoutputs.AppendChild(auctionoutput2);
            // details comes before auctionoutputs, and the single Auction element follows both.
            request.AppendChild(details);
            request.AppendChild(auctionoutputs);

            XmlElement theAuction = xml.CreateElement("Auction");
            theAuction.AppendChild(theArticle);

            request.AppendChild(theAuction);
            xml.AppendChild(request);
            return xml;
        }

        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            XmlNode nodeStatus, nodeMessage, nodeIndex, nodeMPN;
            XmlNodeList StatusList, indexList, mpnList;
            bool noerror = false;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlResponse.NameTable);
            nsmgr.AddNamespace("mo", "http://schemas.microsoft.com/winfx/2006/xaml/.");
            StatusList = this.xmlResponse.GetElementsByTagName("Status");
            nodeStatus = StatusList.Item(0);
            // Only an exact OK sets Success. Any other status leaves the request status as it was.
            if (nodeStatus.InnerText == "OK")
            {
                noerror = true;
                this.status = RequestStatus.Success;
            }
            if (noerror)
            {
                // This edits the response document itself: the ResponseMessage/Status text is
                // replaced by a fixed success message, so later readers see that text instead of
                // OK.
                nodeMessage = xmlResponse.SelectSingleNode("//ResponseMessage/Status");
                nodeMessage.InnerText = "Artikel erfolgreich aktualisiert!";
                nodeIndex = xmlResponse.SelectSingleNode("//Index");
                indexList = this.xmlResponse.GetElementsByTagName("Index");
                nodeIndex = indexList.Item(0);
                // The first Index value picks which MPN element to read, counted from zero across
                // the whole response.
                int index = int.Parse(nodeIndex.InnerText);
                mpnList = this.xmlResponse.GetElementsByTagName("MPN");
                nodeMPN = mpnList.Item(index);
                var data = new Dictionary<string, string>();
                data.Add("MPN", nodeMPN.InnerText);
            }
            else
            {
                // On failure the same node gets a fixed failure message.
                nodeMessage = xmlResponse.SelectSingleNode("//ResponseMessage/Status");
                nodeMessage.InnerText = "Artikel konnte nicht aktualisiert werden!";
            }
        }

        /// <summary>
        /// Unlike the other requests, no ErrorText is read here; notify is simply the passed text.
        /// </summary>
        protected override void OnError(string error)
        {
            this.status = RequestStatus.Error;
            this.notify = error;
        }
        #endregion
    }
}
