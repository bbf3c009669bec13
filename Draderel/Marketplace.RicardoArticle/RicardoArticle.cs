// Data contracts of the RicardoArticle service reference that the first commit's generated pieces of it name but do not hold
// (the rest of the generated Reference.cs). Written from what the generated code uses: each class is a type it names
// (an operation's parameter, result or fault, or a member's type), with no member the first commit reads.
namespace Marketplace.RicardoArticle
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleBidInformationResult
    {
    }

    /// <summary>
    /// Only members marked DataMember take part in serialization, so a property added here without
    /// that attribute is neither sent nor filled from an answer.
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
    /// The class does not implement IExtensibleDataObject, so whatever content the service sends
    /// for a result of this type is dropped on reading and the object stays empty.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticleInternalReferenceResult
    {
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
    public class BrandingDetails
    {
    }

    /// <summary>
    /// A parameter type with no members goes out as an empty element, so an operation taking it
    /// receives nothing from the caller through it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckLiveArticlesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckLiveArticlesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ClassifiedInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ContactFormMessageResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleContactsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleContactsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleViewsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleViewsResult
    {
    }

    /// <summary>
    /// DataContractSerializer builds received instances without running a constructor, so field
    /// initializers or constructor logic added to a class here would not run for objects read from
    /// an answer.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetBidDetailParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetBidDetailResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetLatestBidInformationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetLatestBidInformationResult
    {
    }

    /// <summary>
    /// The Parameter and Result classes pair up by name, yet neither side carries data, so such a
    /// call can succeed or fail but returns no readable detail.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetProductBasketInfosParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetProductBasketInfosResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetProductDetailResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetProductUpdateParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetProductUpdateResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetSellerLogoParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetSellerLogoResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetSellerOtherArticlesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetSellerOtherArticlesResult
    {
    }

    /// <summary>
    /// As a reference type, a member typed with this class that the answer leaves out reads as null
    /// rather than as an empty object.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class QuestionAnswerResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ReportSuspiciousArticleParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ReportSuspiciousArticleResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class SellerType
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ShowCaseArticleResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class Universe
    {
    }

    /// <summary>
    /// Code holding a UserResult can tell only whether the element came back, by it being non-null,
    /// and learns no value from it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UserResult
    {
    }
}
