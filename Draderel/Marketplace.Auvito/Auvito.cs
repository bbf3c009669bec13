// Types of the Auvito service reference (SOAP RPC/encoded, namespace "auvito") that the first commit's generated pieces
// of it name but do not hold. Written from what the generated code and the connector's client use: the item an
// addItem returns and the item a deleteItem names carry their auction id; the others carry nothing the code reads.
namespace Marketplace.Auvito
{
    /// <summary>
    /// Put reads AuctionID from this answer to addItem and hands it on as the item_response's
    /// auction id, taking 0 instead when the call returns no answer object. With no TypeName in the
    /// attribute, the class name is the encoded type name in the "auvito" namespace, so renaming a
    /// class in this file changes its type on the wire.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AddItemResponseType
    {
        /// <summary>
        /// Stays 0 when the answer holds no such element, and the connector then hands back an
        /// item_response with auction 0.
        /// </summary>
        public int AuctionID { get; set; }
    }

    /// <summary>
    /// Like the other memberless types in this file, it is written as an empty struct, and whatever
    /// the service sends inside it has no member to land in.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AddShopCategoryRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AddShopCategoryResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class CategoryMappingType
    {
    }

    /// <summary>
    /// deleteItem fills this from the auction id it receives, narrowed from long to int to fit
    /// AuctionID, and sets nothing else, so the request names only the auction.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class DeleteItemRequestType
    {
        public int AuctionID { get; set; }
    }

    /// <summary>
    /// deleteItem discards this answer and builds its item_response from the ResultType out
    /// parameter alone, passing back the auction id it was given.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class DeleteItemResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class FeeType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class FeesRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class FeesResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class GetItemRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class GetUserDataRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class LeaveFeedbackRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class LeaveFeedbackResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class MemberDetailsResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PaymentGatewaysType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PaymentsRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PaymentsResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PriceOfferType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PriceOffersRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class SearchResultsRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class SearchResultsResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class ShopCategoriesRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class ShopCategoriesResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class ShopCategoryType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class TokenRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class TokenResponseType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class TransactionsRequestType
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class TransactionsResponseType
    {
    }

    /// <summary>
    /// Adding a member to one of these types makes XmlSerializer write and read it under the
    /// member's name, so that name must match the element in the service's encoded message.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class UserDataType
    {
    }
}
