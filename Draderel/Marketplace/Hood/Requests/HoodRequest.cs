using System.Xml;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     The part of every Hood request that the requests of the "request" envelope read: the document it starts
    ///     from, the licence it names, its state after the answer, the answer's note and the answer itself.
    /// </summary>
    abstract partial class HoodRequest
    {
        /// <summary>The licence the request names (<c>&lt;licence&gt;</c>).</summary>
        protected string license = string.Empty;

        /// <summary>How the last answer went.</summary>
        protected RequestStatus status = RequestStatus.Unknown;

        /// <summary>The error the last answer reported.</summary>
        protected string notify;

        /// <summary>The last answer, as Hood sent it.</summary>
        protected XmlDocument xmlResponse;

        /// <summary>How the last answer went.</summary>
        public RequestStatus Status
        {
            get { return status; }
        }

        /// <summary>The error the last answer reported.</summary>
        public string Notify
        {
            get { return notify; }
        }

        /// <summary>Whether Hood's last answer reports success (<c>&lt;ResponseMessage&gt;&lt;Status&gt;OK</c>).</summary>
        public bool AnswerOk
        {
            get { return xmlResponse?.SelectSingleNode("//ResponseMessage/Status")?.InnerText == "OK"; }
        }

        /// <summary>The error Hood's last answer reports (<c>&lt;ErrorText&gt;</c>); null when it reports none.</summary>
        public string ErrorText
        {
            get { return xmlResponse?.SelectSingleNode("//ErrorText")?.InnerText; }
        }

        /// <summary>
        ///     The document a request of the "request" envelope is written into, with its XML declaration.
        /// </summary>
        protected XmlDocument CreatHeader()
        {
            basisContainer = new XmlDocument();
            basisContainer.AppendChild(basisContainer.CreateXmlDeclaration("1.0", "UTF-8", null));
            return basisContainer;
        }

        /// <summary>
        ///     The document of a request of the "request" envelope: the call of the function with the user's credentials.
        /// </summary>
        protected XmlElement CreateRequest(XmlDocument xml)
        {
            XmlElement request = xml.CreateElement("request");
            request.AppendChild(xml.CreateElement("requesttype")).InnerText = "functioncall";
            request.AppendChild(xml.CreateElement("functionality")).InnerText = FunctionName;
            request.AppendChild(xml.CreateElement("userid")).InnerText = user;
            request.AppendChild(xml.CreateElement("licence")).InnerText = license;
            request.AppendChild(xml.CreateElement("authsession")).InnerText = password;
            xml.AppendChild(request);
            return request;
        }

        /// <summary>
        ///     Writes the shop category (its id, name and parent) into the request.
        /// </summary>
        protected static void WriteKategorie(XmlElement request, global::Draderel.Interface.Kategorie kategorie)
        {
            XmlDocument xml = request.OwnerDocument;
            XmlElement category = (XmlElement)request.AppendChild(xml.CreateElement("category"));
            if (kategorie != null)
            {
                category.AppendChild(xml.CreateElement("categoryID")).InnerText = kategorie.Id ?? "";
                category.AppendChild(xml.CreateElement("categoryName")).InnerText = kategorie.Name ?? "";
                category.AppendChild(xml.CreateElement("parentID")).InnerText = kategorie.OberKategorie?.Id ?? "";
            }
        }

        /// <summary>
        ///     Reads whether the answer reports success (<c>&lt;Status&gt;OK&lt;/Status&gt;</c>); otherwise hands its error on.
        /// </summary>
        protected void ReadStatus()
        {
            if (AnswerOk)
            {
                status = RequestStatus.Success;
            }
            else
            {
                OnError(ErrorText ?? "Hood's answer reports no success");
            }
        }
    }
}
