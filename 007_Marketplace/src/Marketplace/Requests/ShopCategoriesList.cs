/*
 * Holds an XmlDocument for shop category data under ResponseCategories, whose getter and setter
 * pass straight to the field without any checks.
 */
using System.Xml;
using Draderel.Marketplace.Hood.Exceptions;
using Draderel.Marketplace.Base.Requests;
using Draderel.Interface;
using Draderel.Shared.Logging;

namespace Draderel.Marketplace.Hood.Requests
{
    internal partial class ShopCategoriesList : HoodRequest
    {
        #region GetAll
        private XmlDocument responseCategories;
        public XmlDocument ResponseCategories { get { return this.responseCategories; } set { this.responseCategories = value; } }
        #endregion
    }
}
