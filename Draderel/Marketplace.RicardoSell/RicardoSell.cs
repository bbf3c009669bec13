// Data contracts of the RicardoSell service reference that the first commit's generated pieces of it name but do not hold
// (the rest of the generated Reference.cs). Written from what the generated code uses: each class is a type it names
// (an operation's parameter, result or fault, or a member's type), with no member the first commit reads.
// The members some have are those the Ricardo helper (Marketplace/Access/RicardoHelper.cs) sends and reads.
namespace Marketplace.RicardoSell
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class AddArticlePicturesParameter
    {
    }

    /// <summary>
    /// Same empty form as the parameter above. A reply of this type shows only that the call
    /// returned without a fault.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class AddArticlePicturesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class AppendArticleDescriptionParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class AppendArticleDescriptionResult
    {
    }

    /// <summary>
    /// No member sets Order, so members are written in ordinal name order: DeliveryAlternativeId,
    /// DeliveryConditions, DeliveryPrice. That matches the source order here, but a rename changes
    /// both the element name and possibly its position on the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleDeliveryParameter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeliveryAlternativeId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryConditions { get; set; }

        /// <summary>
        /// Held as a double, so a price such as 0.1 is stored as the nearest binary fraction. Round
        /// it before showing or comparing it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DeliveryPrice { get; set; }
    }

    /// <summary>
    /// Name ordering puts ArticleDescription first, then ArticleTitle, then LanguageId, which
    /// differs from the declaration order. The wire order follows the names, not where a property
    /// sits in this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleDescriptionParameter
    {
        /// <summary>
        /// A value-type member is always written, because EmitDefaultValue is left true. Left
        /// unset, it is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LanguageId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleTitle { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleDescription { get; set; }
    }

    /// <summary>
    /// Carries no data members, so it round-trips as an empty element whatever the service puts
    /// inside it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleFieldValueModel
    {
    }

    /// <summary>
    /// A null value is not left out: it is written as an element with xsi:nil set.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleInternalReferenceParameter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalReferenceValue { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticlePictureParameter
    {
        /// <summary>
        /// Index and PictureGuid travel together. PictureGuid is a string rather than a Guid, so
        /// its format is not checked on this side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Index { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PictureGuid { get; set; }
    }

    /// <summary>
    /// When used as a fault contract's detail type, a failed call raises
    /// FaultException&lt;BusinessFault&gt;. This object is the exception's Detail, with ErrorCode
    /// and Message exactly as the service sent them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BusinessFault
    {
        /// <summary>
        /// Reads as 0 if the fault detail omits it, because IsRequired is false and the serializer
        /// runs no constructor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseArticleParameter
    {
        /// <summary>
        /// An unset token is still written, as Guid.Empty, because Guid is a value type with
        /// EmitDefaultValue left true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ArticleId { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseArticleResult
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ArticleId { get; set; }

        /// <summary>
        /// Reads as false whenever the reply lacks it, so a missing element cannot be told apart
        /// from an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClosed { get; set; }
    }

    /// <summary>
    /// Most contracts from here on declare no members. Each still fixes its own element name, and
    /// the serializer matches on that name, so two empty types are not interchangeable in a
    /// message.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseArticlesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseArticlesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseClassifiedParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseClassifiedResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseClassifiedsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CloseClassifiedsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class DeletePlannedArticleParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class DeletePlannedArticleResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class DeletePlannedArticlesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class DeletePlannedArticlesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleFeeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleFeeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticlesFeeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticlesFeeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUpdateArticleFeeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUpdateArticleFeeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUpdateArticlesFeeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUpdateArticlesFeeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUpdateClassifiedFeeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUpdateClassifiedFeeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertArticleResult
    {
        /// <summary>
        /// A reply without ArticleId leaves it at 0, which cannot be told apart from an article
        /// numbered 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ArticleId { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertArticlesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertArticlesResult
    {
    }

    /// <summary>
    /// KnownType lets the serializer accept an UpdateClassifiedParameter where this type is
    /// declared. Such a value is written with an xsi:type attribute naming
    /// UpdateClassifiedParameter, so the receiver can build that class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateClassifiedParameter))]
    public class InsertClassifiedParameter : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The event is not a data member, so subscriptions are never serialized and a deserialized
        /// instance starts with no handlers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so setters in this class or a subclass can raise the event. The property name
        /// is plain text, and a misspelled name reaches listeners unchecked.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The ?. reads the delegate once. It is a no-op with no subscribers and cannot fail if
            // the last handler unsubscribes between the check and the call.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertClassifiedResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertClassifiedsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertClassifiedsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertPreviewConvertedClassifiedParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertPreviewConvertedClassifiedResult
    {
    }

    /// <summary>
    /// Empty contract, so any data the service places in this element is dropped on reading.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class PromotionCode
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistArticleParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistArticleResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistArticleWithoutModificationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistArticleWithoutModificationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistArticlesWithoutModificationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistArticlesWithoutModificationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistClassifiedParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistClassifiedResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistClassifiedWithoutModificationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistClassifiedsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistClassifiedsWithoutModificationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RelistClassifiedsWithoutModificationResult
    {
    }

    /// <summary>
    /// If used as a fault detail, FaultException&lt;TechnicalFault&gt; carries nothing beyond the
    /// reason and code of the SOAP fault itself.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class TechnicalFault
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleBuyNowPriceParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleBuyNowPriceResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleBuyNowQuantityParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleBuyNowQuantityResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleBuyNowRelistCountParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleBuyNowRelistCountResult
    {
    }

    /// <summary>
    /// Written in name order: AntiforgeryToken, ArticleId, ArticleInformation, Descriptions. This
    /// happens to equal the declaration order.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleParameter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ArticleId { get; set; }

        /// <summary>
        /// A null ArticleInformation is sent as a nil element, not omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleInformationParameter ArticleInformation { get; set; }

        /// <summary>
        /// Serializes as a wrapper element holding one ArticleDescriptionParameter element per
        /// entry, in array order. An empty array gives an empty wrapper; a null one gives a nil
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleDescriptionParameter[] Descriptions { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticlePicturesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticlePicturesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateArticleResult
    {
        /// <summary>
        /// Holds only ArticleId, like InsertArticleResult. The two are separate contracts with
        /// different element names, so neither can be read in place of the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ArticleId { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateClassifiedPicturesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateClassifiedPicturesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateClassifiedResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdatePlannedArticleParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdatePlannedArticlePicturesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdatePlannedArticlePicturesResult
    {
    }

    /// <summary>
    /// A DataMember added to any of these empty contracts is filled from replies that include it.
    /// It stays at its default in replies that lack it, because IsRequired defaults to false.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdatePlannedArticleResult
    {
    }
}
