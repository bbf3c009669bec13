/*
 * Asks Hood for the shop's categories, sending nothing but the credentials. It keeps Hood's whole
 * answer in ResponseCategories only when that answer reports OK. Otherwise ResponseCategories is
 * null, Status is Error and Notify holds the error text.
 */
using System.Xml;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     The categories of the seller's Hood shop (function <c>shopCategoriesList</c>).
    /// </summary>
    internal partial class ShopCategoriesList
    {
        public override string FunctionName
        {
            get { return "shopCategoriesList"; }
        }

        protected override XmlDocument ToXml()
        {
            XmlDocument xml = CreatHeader();
            CreateRequest(xml);
            return xml;
        }

        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            ReadStatus();
            ResponseCategories = status == RequestStatus.Success ? responseFromServer : null;
        }

        protected override void OnError(string error)
        {
            status = RequestStatus.Error;
            notify = error;
        }
    }
}
