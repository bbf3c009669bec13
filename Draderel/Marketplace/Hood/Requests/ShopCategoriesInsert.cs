/*
 * Sends the shopCategoriesInsert call with the user's credentials and the category's id, name and
 * parent id, and reads only whether Hood answered OK. On failure Status becomes Error and Notify
 * holds Hood's error text.
 */
using System.Xml;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     Adds a category to the seller's Hood shop (function <c>shopCategoriesInsert</c>).
    /// </summary>
    internal partial class ShopCategoriesInsert
    {
        public override string FunctionName
        {
            get { return "shopCategoriesInsert"; }
        }

        protected override XmlDocument ToXml()
        {
            XmlDocument xml = CreatHeader();
            // A null kategorie still sends an empty category element.
            WriteKategorie(CreateRequest(xml), kategorie);
            return xml;
        }

        protected override void ParseResponse(XmlDocument responseFromServer)
        {
            ReadStatus();
        }

        protected override void OnError(string error)
        {
            status = RequestStatus.Error;
            notify = error;
        }
    }
}
