// Data contracts of the RicardoSellerAccount service reference that the first commit's generated pieces of it name but do not hold
// (the rest of the generated Reference.cs). Written from what the generated code uses: each class is a type it names
// (an operation's parameter, result or fault, or a member's type), with no member the first commit reads.
// The members some have are those the Ricardo helper (Marketplace/Access/RicardoHelper.cs) sends and reads.
namespace Marketplace.RicardoSellerAccount
{
    /// <summary>
    /// Empty result contract: whatever the service sends inside it is skipped on reading.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleDeliveryResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleDescriptionResult
    {
    }

    /// <summary>
    /// Same contract name and XML namespace as Marketplace.RicardoSell.ArticleFieldValueModel, but
    /// a separate CLR type. The wire form does not tell them apart; which class is built depends on
    /// the contract being read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleFieldValueModel
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleInternalReferenceResult
    {
        /// <summary>
        /// Same element name and string type as the member of ArticleInternalReferenceParameter. It
        /// is null when the reply omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalReferenceValue { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticlePictureResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleRelistInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleTypeFilter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticlesTypes
    {
    }

    /// <summary>
    /// Shares its contract name and namespace with the RicardoSystem class of the same name, yet
    /// neither is assignable to the other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BusinessFaultAdditionalInfo
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseListStatus
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ClosedArticleResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class LanguageCode
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class OpenArticlesSortBy
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class PaidStatusFilter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class Picture
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class PremiumPackageType
    {
    }

    /// <summary>
    /// Members serialize in ordinal name order (BuyerAddressAdditional, BuyerCity, BuyerCountryId …
    /// TransactionDate, TransactionId), not declaration order. On reading, every member is
    /// optional, so absent value types stay at 0, false or DateTime.MinValue.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class SellerTransactionResult
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TransactionId { get; set; }

        /// <summary>
        /// SaleState and PaymentMethodId are plain ints. Their meanings are set by the service; no
        /// enum here gives them names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SaleState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentMethodId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity { get; set; }

        /// <summary>
        /// Price and Commission are decimal, so an amount such as 12.35 keeps its exact base-10
        /// value, unlike the double DeliveryPrice on the sell side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price { get; set; }

        /// <summary>
        /// Not nullable, so a missing date becomes DateTime.MinValue. PaidDate and ShippedDate
        /// below become null instead, so check HasValue before using them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate { get; set; }

        /// <summary>
        /// Null when the element is absent or nil. IsPaid and PaidDate arrive as separate elements,
        /// and neither is derived from the other here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PaidDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ShippedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BuyerId { get; set; }

        /// <summary>
        /// The Buyer* strings are null when the reply omits them, so any formatting of a buyer's
        /// name or address needs null checks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerNickName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerFirstName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerLastName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerStreet { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerAddressAdditional { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerZipCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerCity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyerCountryId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerPhone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerEmail { get; set; }

        /// <summary>
        /// On the wire Commission follows BuyerZipCode directly, since ordering goes by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Commission { get; set; }
    }
}
