/*
 * Builds Hood API requests as XML, posts them over HTTP and hands the reply back to the request
 * object for parsing. Each subclass supplies a function name, a ToXml body and a ParseResponse
 * step. Send calls ToXml and posts the document's inner XML through Request; HandleReponse then
 * loads the reply and calls ParseResponse, which sets Response. The static User and Password and
 * the per-instance AuctionsCount and DontCheckAcountCount feed the Session header that
 * CreateApiContainer builds inside basisContainer. AuctionSearch looks up auction ids, while
 * AuctionInsertBild copies listing and payment options from an article or a shop and passes
 * articles to InsertAuctionFromShop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using NLog;

using Draderel.Marketplace;
using Draderel.Wawi;
using Draderel.Interface;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    /// part of hood-api for making api requests.
    /// </summary>
    abstract partial class HoodRequest
    {
        /// <summary>
        /// basic soap container within all requests will be placed.
        /// </summary>
        protected XmlDocument basisContainer;

        /// <summary>
        /// status of the last request.
        /// </summary>
        protected bool response;

        /// <summary>
        /// name of function
        /// </summary>
        public abstract string FunctionName { get; }

        /// <summary>
        /// user for every request.
        /// </summary>
        protected static string user = String.Empty;
        /// <summary>
        /// password for every request.
        /// </summary>
        protected static string password = String.Empty;

        /// <summary>
        /// converts the request itself into xml.
        /// </summary>
        /// <returns>xml of request.</returns>
        protected abstract XmlDocument ToXml();
        /// <summary>
        /// parses the xml of hoods answer.
        /// </summary>
        /// <param name="responseFromServer">xml of hoods answer.</param>
        protected abstract void ParseResponse(XmlDocument responseFromServer);
        /// <summary>
        /// Hook called by HandleReponse only when the server body is the empty string, just before
        /// Response is set to false.
        /// </summary>
        protected abstract void OnError(string error);

        /// <summary>
        /// Written as text into the AccountId element of the Session header, so 3 becomes "3".
        /// </summary>
        public int AuctionsCount { get; set; }
        /// <summary>
        /// When true, CreateApiContainer sends UseAccountId as "0", otherwise as "1".
        /// </summary>
        public bool DontCheckAcountCount { get; set; }

        /// <summary>
        /// status of auction
        /// </summary>
        public bool Response
        {
            get { return response; }
            set { response = value; }
        }

        /// <summary>
        /// user for every request.
        /// </summary>
        public static string User
        {
            // Backed by a static field, so one value is shared by every instance of every subclass
            // and is read again each time a request is built.
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// password for every request.
        /// </summary>
        public static string Password
        {
            get { return password; }
            set { password = value; }
        }

        #region basiscstuff

        /// <summary>
        /// Builds the Session element that heads each request: Function from FunctionName,
        /// AccountId, UseAccountId and a Credential holding User and Password. It creates its nodes
        /// through basisContainer, so a subclass must assign a fresh XmlDocument to basisContainer
        /// first. If basisContainer is null, the NullReferenceException is logged and null is
        /// returned. The element comes back unattached, and the caller appends it and any Parameter
        /// block.
        /// </summary>
        protected XmlElement CreateApiContainer()
        {
            XmlElement sessionContainer = null;

            try
            {

                sessionContainer = basisContainer.CreateElement("Session");

                XmlElement functionName = basisContainer.CreateElement("Function");
                functionName.InnerText = FunctionName;
                sessionContainer.AppendChild(functionName);

                XmlElement accountId = basisContainer.CreateElement("AccountId");
                accountId.InnerText = AuctionsCount.ToString();
                sessionContainer.AppendChild(accountId);

                XmlElement useAccountId = basisContainer.CreateElement("UseAccountId");
                if (DontCheckAcountCount == true)
                {
                    useAccountId.InnerText = "0";
                }
                else
                {
                    useAccountId.InnerText = "1";
                }
                sessionContainer.AppendChild(useAccountId);

                XmlElement credential = basisContainer.CreateElement("Credential");

                XmlElement username = basisContainer.CreateElement("User");
                // The static values are read at build time, so a later change to User or Password
                // affects only requests built afterwards.
                username.InnerText = User;
                XmlElement passwd = basisContainer.CreateElement("Password");
                passwd.InnerText = Password;

                credential.AppendChild(username);
                credential.AppendChild(passwd);

                sessionContainer.AppendChild(credential);

            }
            catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, "HoodRequest::CreateApiContainer Exception"); }

            return sessionContainer;
        }

        /// <summary>
        /// Depth-first, pre-order search: each node's Name is compared before its children are
        /// searched, so the first match in document order wins. For
        /// &lt;Result&gt;&lt;Item&gt;&lt;AuctionId/&gt;&lt;/Item&gt;&lt;/Result&gt;, a search for
        /// "AuctionId" passes Result and Item and returns the inner node. Returns null when nothing
        /// matches or the list is empty.
        /// </summary>
        public XmlNode FindNode(XmlNodeList list, string nodeName)
        {
            String name;
            XmlNode foundNode;

            foreach (XmlNode node in list)
            {
                // An exception on one node is logged, and the loop moves on to that node's next
                // sibling.
                try
                {
                    name = node.Name;
                    if (name == nodeName)
                    {
                        return node;
                    }
                    if (node.ChildNodes.Count > 0)
                    {
                        foundNode = FindNode(node.ChildNodes, nodeName);
                        if (foundNode != null)
                        {
                            return foundNode;
                        }
                    }
                }
                catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, "HoodRequest::FindNode Exception"); }
            }

            return null;
        }
        /// <summary>
        /// Starts one level below the document's top-level nodes. The root element and any XML
        /// declaration are not compared themselves, only their children and deeper descendants, so
        /// a search for the root's own name returns null unless a descendant has the same name.
        /// </summary>
        public XmlNode FindNode(XmlDocument doc, string nodeName)
        {
            XmlNode foundNode;

            foreach (XmlNode node in doc.ChildNodes)
            {
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    string name = childNode.Name;

                    if (name == nodeName)
                    {
                        return childNode;
                    }

                    if (childNode.ChildNodes.Count > 0)
                    {
                        foundNode = FindNode(childNode.ChildNodes, nodeName);
                        if (foundNode != null)
                        {
                            return foundNode;
                        }
                    }
                }
            }

            return null;
        }

        #endregion

        #region http (request / response /...)

        /// <summary>
        /// sends request to hood via https
        /// </summary>
        public void Send()
        {
            // Any exception from building, posting or reading the reply, including a failed
            // GetResponse, ends in the catch below and is logged with FunctionName; Response is
            // not changed in that case.
            try
            {
                // ToXml must return a document; a null here throws on InnerXml, the catch logs it,
                // and nothing is sent.
                XmlDocument xml = ToXml();
                XmlDocument doc = new XmlDocument();
                string query = xml.InnerXml;

                HandleReponse(Request(query), doc, query);
            }
            catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, String.Format("HoodRequest::Send Exception :: FunctionName: {0}", FunctionName)); }
        }

        /// <summary>
        /// Loads a non-empty reply into doc, keeps it in xmlResponse and passes it to
        /// ParseResponse, returning at once on success. An empty reply calls OnError and sets
        /// Response to false. In that case, or when loading or parsing throws, the query and the
        /// reply are then written to the error log. A null reply from Request is not equal to "",
        /// so it reaches LoadXml; the exception that follows is caught and logged in the same way.
        /// </summary>
        private void HandleReponse(string responseFromServer, XmlDocument doc, string query)
        {
            try
            {
                if (responseFromServer != "")
                {
                    doc.LoadXml(responseFromServer);
                    // Stored before ParseResponse runs, so the loaded reply is kept even when
                    // parsing throws.
                    xmlResponse = doc;
                    ParseResponse(doc);
                    
                    // Skips the diagnostic logging below; only the empty and failing paths fall
                    // through to it.
                    return;
                }
                else
                {
                    OnError("Could not get response from hood");
                    Response = false;
                }
            }
            catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, "HoodRequest::HandleReponse Exception"); }

            // Masks the password before logging. The lazy .*? with Singleline stops at the first
            // closing tag even across line breaks, so <Password>abc</Password> becomes
            // <Password>********</Password>. A null query is logged as empty.
            LogManager.GetCurrentClassLogger().Error(string.Format("QUERY {0}", Regex.Replace(query ?? "", "<Password>.*?</Password>", "<Password>********</Password>", RegexOptions.Singleline)), "");
            LogManager.GetCurrentClassLogger().Error(string.Format("RESPONSE {0}", responseFromServer ), "");

            return;
        }

        /// <summary>
        /// http-request
        /// </summary>
        /// <param name="query">xml as string to be sent to hood</param>
        private string Request(string query)
        {
            // Create a request using a URL that can receive a post.
            WebRequest request = null;

            // Posts query to GlobalSettings.HSAPIURI and returns the whole reply body as a string.
            // Null is returned when the request or its upload stream cannot be created. Exceptions
            // from GetResponse or from reading the reply are not caught here and reach Send.
            try
            {
                if (GlobalSettings.Environment != GlobalSettings.APPLICATIONSETTINGS_TYPE.DEBUG)
                {
                    request = WebRequest.Create(GlobalSettings.HSAPIURI);
                }
                else
                {
                    request = WebRequest.Create(GlobalSettings.HSAPIURI);
                }
            }
            catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, "HoodRequest::Request Exception"); }

            // Create failures were already logged above; null tells HandleReponse that no reply
            // was read.
            if (request == null)
            {
                return null;
            }

            // Set the Method property of the request to POST.
            request.Method = "POST";

            // Create POST data and convert it to a byte array.
            string postData = query;
            // ContentLength below must be the UTF-8 byte count, not the character count: a body of
            // nine ASCII characters and one 'ä' is 10 characters but 11 bytes.
            byte[] byteArray = Encoding.UTF8.GetBytes(postData);

            // Set the ContentType property of the WebRequest.
            request.ContentType = "text/xml;";

            // Set the SOAPAction header of the WebRequest.
            request.Headers.Add("SOAPAction: http://api.hood.de/api.php");

            // Set the ContentLength property of the WebRequest.
            request.ContentLength = byteArray.Length;

            // Get the request stream.
            Stream dataStream = null;

            try
            {
                dataStream = request.GetRequestStream();
            }
            catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, "HoodRequest::Request Exception"); }

            // GetRequestStream opens the connection; if it failed, null is returned and no data is
            // written.
            if (dataStream == null)
            {
                return null;
            }

            // Write the data to the request stream.
            dataStream.Write(byteArray, 0, byteArray.Length);

            // Close the Stream object.
            dataStream.Close();

            // Get the response.
            WebResponse response = request.GetResponse();

            // Get the stream containing content returned by the server.
            Stream responseStream = response.GetResponseStream();

            // Open the stream using a StreamReader for easy access.
            StreamReader reader = new StreamReader(responseStream);

            // Read the content.
            string responseFromServer = reader.ReadToEnd();

            // Clean up the streams.
            reader.Close();
            // The response is closed so its connection is released for later requests.
            responseStream.Close();
            response.Close();

            return responseFromServer;
        }
        #endregion
    }
    #region usage

    /// <summary>
    /// search an auction
    /// </summary>
    class AuctionSearch : HoodRequest
    {
        /// <summary>
        /// string of search parameter
        /// </summary>
        public string searchString { get; set; }

        /// <summary>
        /// Must be non-null before Send: ToXml uses its Count as searchResultMax, so a list with 5
        /// entries asks for at most 5 results, and a null list throws in ToXml. ParseResponse
        /// replaces it with the ids found in the reply.
        /// </summary>
        public List<string> responseAuctionId { get; set; }

        #region implementation of HoodRequest

        /// <summary>
        /// defines the funktion to use
        /// </summary>
        public override string FunctionName
        {
            get { return "Auctionsearch"; }
        }

        /// <summary>
        /// converts the request itself into xml.
        /// </summary>
        /// <returns>xml of request.</returns>
        protected override XmlDocument ToXml()
        {
            // Each build starts a new document, so the nodes CreateApiContainer creates belong to
            // it and a repeated Send does not reuse old elements.
            basisContainer = new XmlDocument();
            XmlElement container = CreateApiContainer();
            // The Session element becomes the document root; the Parameter block is appended to it
            // at the end, after Credential.
            basisContainer.AppendChild(container);

            XmlElement request = basisContainer.CreateElement("Parameter");

            // search
            XmlElement searchStringElement = basisContainer.CreateElement("Search");

            // A null search string is stored back as empty, so the Search element is written with
            // empty text instead of failing.
            searchString = searchString ?? "";

            searchStringElement.InnerText = searchString;
            request.AppendChild(searchStringElement);

            //1 = Volltextsuche, 2 = Suche in Suchbegriff„, 3 = Suche in auctionsID, 4 = Suche in artNrS.
            XmlElement searchTypeELement = basisContainer.CreateElement("SearchType");
            searchTypeELement.InnerText = "3";
            request.AppendChild(searchTypeELement);

            XmlElement searchResultMax = basisContainer.CreateElement("searchResultMax");
            searchResultMax.InnerText = String.Format("{0}", responseAuctionId.Count);
            request.AppendChild(searchResultMax);

            XmlElement searchResultOffset = basisContainer.CreateElement("searchResultOffset");
            searchResultOffset.InnerText = "0";
            request.AppendChild(searchResultOffset);

            XmlElement searchSortType = basisContainer.CreateElement("searchSortType");
            searchSortType.InnerText = "AuctionStartTime";
            request.AppendChild(searchSortType);

            XmlElement searchSortDirection = basisContainer.CreateElement("searchSortDirection");
            searchSortDirection.InnerText = "ASC";
            request.AppendChild(searchSortDirection);

            container.AppendChild(request);
            return basisContainer;
        }

        /// <summary>
        /// Compares each character with the ASCII range '0' to '9', so "123" yields true and "12a"
        /// false. An empty string has nothing to reject and yields true, and non-ASCII digits yield
        /// false.
        /// </summary>
        bool IsDigitsOnly(string str)
        {
            try
            {
                foreach (char c in str)
                {
                    if (c < '0' || c > '9')
                        return false;
                }
            }
            catch (Exception e) { LogManager.GetCurrentClassLogger().Error(e, "HoodRequest::IsDigitsOnly Exception"); }

            return true;
        }

        /// <summary>
        /// parses the xml of hoods answer.
        /// </summary>
        /// <param name="responseFromServer">xml of hoods answer.</param>
        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            // Result is searched anywhere in the reply; without it, Response becomes false and
            // responseAuctionId keeps its previous list.
            XmlNodeList list = responseFromServer.ChildNodes;
            XmlNode result = FindNode(list, "Result");

            if (result == null)
            {
                Response = false;
                
                return;
            }

            XmlNodeList list2 = result.ChildNodes;

            if (list2 == null)
            {
                Response = false;
                
                return;
            }

            // This local list hides the bool field of the same name; the Response writes below
            // still go through the property to the field.
            List<string> response = new List<string>();
            // Response starts true and is turned false by any result entry without a usable
            // AuctionId; an empty Result leaves it true with an empty list.
            Response = true;

            foreach (XmlNode node in list2)
            {
                if (node == null)
                {
                    continue;
                }

                // Only the entry's descendants are searched, not the entry node itself.
                XmlNode auction = FindNode(node.ChildNodes, "AuctionId");

                if (auction == null)
                {
                    // A missing or empty id marks the search as not fully successful, but the loop
                    // goes on. Three entries with one lacking AuctionId give two ids and Response
                    // false.
                    Response = false;
                    continue;
                }

                if (auction.InnerText == "")
                {
                    Response = false;
                    continue;
                }
                response.Add(auction.InnerText);
            }
            // Replaces the caller's list, so its Count now gives the number of ids returned rather
            // than the requested maximum.
            this.responseAuctionId = response;
        }

        protected override void OnError(string error)
        {

        }

        #endregion
    }

    /// <summary>
    /// insert new auction
    /// </summary>
    partial class AuctionInsertBild : HoodRequest
    {
        /// <summary>
        /// Holds the listing options passed to the single-article AddArtikel.
        /// </summary>
        ArtikelBild artikelBild;

        bool renew = false;
        bool useSecondCategory = false;

        string category = "";
        string category2 = "";
        bool useBold = false;
        bool useBackground = false;
        bool useGallery = false;
        bool useCategory = false;
        bool useXXLImage = false;
        bool useHomepage = false;
        bool useHomepageImage = false;

        /// <summary>
        /// Text of the sold-out setting: the list overload fixes it to "1", and the single-article
        /// overload formats bild.EinstellungenA.
        /// </summary>
        string ifIsSoldOutOption;

        bool usewireTransfer = false;
        bool usecashOnDelivery = false;
        bool usecash = false;
        bool useescrow = false;
        bool useseeDescription = false;
        bool useclickAndBuy = false;
        bool usepayPal = false;
        bool usemoneyBookers = false;
        bool usemoneyBookersEscrow = false;

        bool successful = false;
        string insertedAuctionID = "";

        global::Draderel.Common.Database.Unicorn.UShop selectedShop;
        global::Draderel.Common.Database.DatabaseConnector connector;

        #region kaufoptionen
        public bool WireTransfer
        {
            get { return usewireTransfer; }
            set { usewireTransfer = value; }
        }
        public bool CashOnDelivery
        {
            get { return usecashOnDelivery; }
            set { usecashOnDelivery = value; }
        }
        public bool Cash
        {
            get { return usecash; }
            set { usecash = value; }
        }
        public bool Escrow
        {
            get { return useescrow; }
            set { useescrow = value; }
        }
        public bool SeeDescription
        {
            get { return useseeDescription; }
            set { useseeDescription = value; }
        }
        public bool ClickAndBuy
        {
            get { return useclickAndBuy; }
            set { useclickAndBuy = value; }
        }
        public bool PayPal
        {
            get { return usepayPal; }
            set { usepayPal = value; }
        }
        public bool MoneyBookers
        {
            get { return usemoneyBookers; }
            set { usemoneyBookers = value; }
        }
        public bool MoneyBookersEscrow
        {
            get { return usemoneyBookersEscrow; }
            set { usemoneyBookersEscrow = value; }
        }
        #endregion
        #region hood-funktionen

        /// <summary>
        /// defines the funktion to use
        /// </summary>
        public override string FunctionName
        {
            get { return "AuctioninsertBild"; }
        }

        /// <summary>
        /// Copies category, display and payment options from bild and opens a new DatabaseConnector
        /// into unicorn. Only when shop.shopCode is "100" does it load ship methods and pass the
        /// article with its first picture to InsertAuctionFromShop. shop must be set first; a null
        /// shop throws inside the try and success becomes false. For any other shop code, success
        /// keeps its previous value. The current auctionID is passed as it is.
        /// </summary>
        public void AddArtikel(global::Draderel.Interface.Artikel artikel, ArtikelBild bild)
        {
            this.artikelBild = bild;

            // Built from the application settings on each call, replacing any connector set
            // earlier.
            this.unicorn = new global::Draderel.Common.Database.DatabaseConnector(global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.USER, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.PASSWORD, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.DATABASE, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.DBSERVER, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.CONNECTIONTYPE);

            /////
            //// admin
            ////

            category = bild.Hood;
            category2 = bild.Hood2;
            this.ifIsSoldOutOption = String.Format("{0}", bild.EinstellungenA);

            // Forced to true whatever bild holds.
            useSecondCategory = true;

            // If Convert.ToBoolean cannot convert one of these values, it throws here, before the
            // try block, so the exception reaches the caller and success is not set.
            useBold = Convert.ToBoolean(bild.Fett);
            useBackground = Convert.ToBoolean(bild.Background);
            useGallery = Convert.ToBoolean(bild.Galerieanzeige);
            useCategory = Convert.ToBoolean(bild.KategorieAnzeige);
            useXXLImage = Convert.ToBoolean(bild.XXLBild);
            useHomepage = Convert.ToBoolean(bild.Startseite);
            useHomepageImage = Convert.ToBoolean(bild.StartseiteBild);

            /////
            //// kaufoptionen
            ////

            #region kaufoptionen
            this.usewireTransfer = Convert.ToBoolean(bild.Vorkasse);
            this.usecashOnDelivery = Convert.ToBoolean(bild.Nachnahme);
            this.usecash = Convert.ToBoolean(bild.Barzahlung);
            this.useescrow = Convert.ToBoolean(bild.Treuhand);
            this.useseeDescription = Convert.ToBoolean(bild.SieheBeschreibung);
            this.useclickAndBuy = Convert.ToBoolean(bild.ClickAndBuy);
            this.usepayPal = Convert.ToBoolean(bild.PayPal);
            this.usemoneyBookers = Convert.ToBoolean(bild.Moneybookers);
            this.usemoneyBookersEscrow = Convert.ToBoolean(bild.MoneybookersTreuhand);
            #endregion

            #region Shopware (ShopArtikel Tabelle)
            try
            {
                if (shop.shopCode == "100")
                {
                    shipmethodDic = GetShipmethodDic(shop);
                    #region Shopware
                    ShopArtikel shopArtikel = new ShopArtikel(this.shop, artikel, 0, null);
                    /////////////////////////////// get first image -> bigImageUri.Uri
                    List<Picture> images = shopArtikel.GetAllPictures();
                    // Uses the first picture's BigImageUri; an article without pictures passes an
                    // empty string.
                    string image = images.Count > 0 ? images.First().BigImageUri.ToString() : "";
                    /////////////////////////////// get first image -> bigImageUri.Uri

                    try
                    {
                        // The inner catch sets success to false without logging; only the outer
                        // catch logs.
                        InsertAuctionFromShop(this.unicorn, this.shop, "HOOD", this.auctionID, shopArtikel, image);
                        success = true;
                    }
                    catch (Exception e) {
                        success = false; 
                    }
                    #endregion
                }
            }
            catch (Exception e) { success = false; LogManager.GetCurrentClassLogger().Error(e, "AuctionInsertBild::AddArtikel Exception"); }
            #endregion
        }

        /// <summary>
        /// Applies fixed listing and payment defaults with categories taken from the shop's
        /// hoodCategory100 fields, then for shop code "100" inserts the articles in order. success
        /// is set to true after each insert. An exception stops the loop at that article, is logged
        /// and leaves success false, with the earlier articles already passed to
        /// InsertAuctionFromShop. An empty list or another shop code leaves success unchanged.
        /// </summary>
        public void AddArtikel(List<global::Draderel.Interface.Artikel> artikel)
        {
            this.unicorn = new global::Draderel.Common.Database.DatabaseConnector(global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.USER, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.PASSWORD, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.DATABASE, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.DBSERVER, global::Draderel.Addon.APPLICATIONSETTINGS.APPLICATIONSETTINGS.CONNECTIONTYPE);

            /////
            //// admin
            ////

            category = shop.hoodCategory100;
            category2 = shop.hoodCategory100b;
            // Fixed sold-out option text, where the single-article overload takes it from bild.
            ifIsSoldOutOption = "1";
            useSecondCategory = true;
            useBold = true;
            useBackground = false;
            useGallery = true;
            useCategory = true;
            useXXLImage = false;
            useHomepage = true;
            useHomepageImage = false;

            /////
            //// kaufoptionen
            ////

            #region kaufoptionen
            this.usewireTransfer = true;
            this.usecashOnDelivery = false;
            this.usecash = false;
            this.useescrow = false;
            this.useseeDescription = false;
            this.useclickAndBuy = false;
            this.usepayPal = true;
            this.usemoneyBookers = false;
            this.usemoneyBookersEscrow = false;
            #endregion

            #region Shopware (ShopArtikel Tabelle)
            try
            {
                if (shop.shopCode == "100")
                {
                    shipmethodDic = GetShipmethodDic(shop);

                    #region Shopware
                    for (int i = 0; i < artikel.Count(); i++)
                    {
                        Artikel art = artikel[i];
                        ShopArtikel shopArtikel = new ShopArtikel(this.shop, art, 0, null);
                        /////////////////////////////// get first image -> bigImageUri.Uri
                        List<Picture> images = shopArtikel.GetAllPictures();
                        string image = images.Count > 0 ? images.First().BigImageUri.ToString() : "";
                        /////////////////////////////// get first image -> bigImageUri.Uri

                        this.auctionID = shop.name;
                        InsertAuctionFromShop(this.unicorn, this.shop, "HOOD", this.auctionID, shopArtikel, image);
                        success = true;
                    }
                    #endregion
                }
            }
            catch (Exception e) { success = false; LogManager.GetCurrentClassLogger().Error(e, "AuctionInsertBild::AddArtikel Exception"); }
            #endregion
        }

        public string IfIsSoldOut
        {
            get { return this.ifIsSoldOutOption; }
            set { this.ifIsSoldOutOption = value; }
        }
        public string Category
        {
            get { return this.category; }
            set { this.category = value; }
        }
        public string Category2
        {
            get { return this.category2; }
            set { this.category2 = value; }
        }
        public bool Renew
        {
            get { return this.renew; }
            set { this.renew = value; }
        }
        public bool UseSecondCategory
        {
            get { return this.useSecondCategory; }
            set { this.useSecondCategory = value; }
        }
        public bool UseBold
        {
            get { return this.useBold; }
            set { this.useBold = value; }
        }
        public bool UseBackground
        {
            get { return this.useBackground; }
            set { this.useBackground = value; }
        }
        public bool UseGallery
        {
            get { return this.useGallery; }
            set { this.useGallery = value; }
        }
        public bool UseCategory
        {
            get { return this.useCategory; }
            set { this.useCategory = value; }
        }
        public bool UseXXLImage
        {
            get { return this.useXXLImage; }
            set { this.useXXLImage = value; }
        }
        public bool UseHomepage
        {
            get { return this.useHomepage; }
            set { this.useHomepage = value; }
        }
        public bool UseHomepageImage
        {
            get { return this.useHomepageImage; }
            set { this.useHomepageImage = value; }
        }
        /// <summary>
        /// converts the request itself into xml.
        /// </summary>
        /// <returns>xml of request.</returns>
        protected override XmlDocument ToXml()
        {
            // No XML is built here: the document in basisContainer is sent as it stands. It must
            // be filled before Send, and a null value makes Send throw and log the error instead
            // of posting.
            return basisContainer;
        }

        /// <summary>
        /// parses the xml of hoods answer.
        /// </summary>
        /// <param name="responseFromServer">xml of hoods answer.</param>
        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            XmlNodeList list = responseFromServer.ChildNodes;
            XmlNode result = FindNode(list, "Result");

            if (result == null)
            {
                this.Response = false;
                return;
            }
            XmlNodeList list2 = result.ChildNodes;
            if (list2 == null)
            {
                this.Response = false;
                return;
            }

            // Only the first child of Result is read. If Result has no children, list2[0] is null
            // and the lookup throws; HandleReponse catches and logs it, and Response stays
            // unchanged.
            XmlNode retCode = FindNode(list2[0].ChildNodes, "ReturnCode");
            XmlNode retString = FindNode(list2[0].ChildNodes, "ReturnString");

            if (retCode == null || retString == null)
            {
                this.Response = false;
                return;
            }
            // Success means a ReturnCode of exactly "1"; any other code, such as "0", gives false.
            // ReturnString must be present, but its text is not used.
            if (retCode.InnerText == "1")
            {
                this.Response = true;
            }
            else
            {
                this.Response = false;
            }
            return;
        }

        protected override void OnError(string error)
        {
        }
        #endregion

        /// <summary>
        /// Filled by GetShipmethodDic when the shop code is "100"; otherwise it keeps its previous
        /// value, which is null on a new instance.
        /// </summary>
        public Dictionary<string, double> shipmethodDic;

        /// <summary>
        /// Outcome of the last AddArtikel insert, not of Send; Send reports through Response.
        /// </summary>
        public bool success
        {
            get { return this.successful; }
            set { this.successful = value; }
        }

        /// <summary>
        /// Passed to InsertAuctionFromShop by the single-article AddArtikel; the list overload sets
        /// it to shop.name first.
        /// </summary>
        public string auctionID
        {
            get { return this.insertedAuctionID; }
            set { this.insertedAuctionID = value; }
        }

        /// <summary>
        /// Must be set before either AddArtikel overload, since both read shopCode and the list
        /// overload also reads the category and name fields.
        /// </summary>
        public global::Draderel.Common.Database.Unicorn.UShop shop
        {
            get { return this.selectedShop; }
            set { this.selectedShop = value; }
        }

        /// <summary>
        /// Replaced by a new connector on each AddArtikel call.
        /// </summary>
        public global::Draderel.Common.Database.DatabaseConnector unicorn
        {
            get { return this.connector; }
            set { this.connector = value; }
        }
    }
    #endregion

}
