// Data contracts of the RicardoSystem service reference that the first commit's generated pieces of it name but do not hold
// (the rest of the generated Reference.cs). Written from what the generated code uses: each class is a type it names
// (an operation's parameter, result or fault, or a member's type), with no member the first commit reads.
namespace Marketplace.RicardoSystem
{
    /// <summary>
    /// Same XML name and namespace as the RicardoSellerAccount class of this name, but a distinct
    /// CLR type. A value of one cannot be assigned to the other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BusinessFaultAdditionalInfo
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetAllErrorsCodesParameter
    {
    }

    /// <summary>
    /// Child elements in a reply of this type are skipped on reading, because the class has nothing
    /// to bind them to.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetAllErrorsCodesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetAllowedToActivateAccountParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetAllowedToActivateAccountResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleConditionsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetArticleConditionsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCategoriesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCategoriesResult
    {
    }

    /// <summary>
    /// GetCategoryParameter and GetCategoriesParameter differ by a few letters, and the serializer
    /// matches element names exactly. Putting one where the other is expected fails to read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCategoryParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCategoryResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCountriesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCountriesResult
    {
    }

    /// <summary>
    /// Request and reply classes pair up by name only; nothing in these classes links them. The
    /// pairing is set by whichever operation contract uses them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCountryIsoParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCountryIsoResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetDeliveryConditionsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetDeliveryConditionsResult
    {
    }

    /// <summary>
    /// Class names are used verbatim as element names. Renaming any class here changes the XML the
    /// service receives unless DataContract Name is set.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetFirstChildsCategoriesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetFirstChildsCategoriesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetHeaderAndFooterTextsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetHeaderAndFooterTextsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetLanguagesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetLanguagesResult
    {
    }

    /// <summary>
    /// Holds no state, so one instance can serve any number of requests unchanged.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetPackagesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetPackagesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetParentsCategoriesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetParentsCategoriesResult
    {
    }

    /// <summary>
    /// Request contract with no members: its element is sent empty whatever instance is passed.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetPartnerConfigurationsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetPaymentMethodsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetPaymentMethodsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetRegionsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetRegionsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetSuspiciousArticleReasonsParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetSuspiciousArticleReasonsResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetTemplatesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetTemplatesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetWarrantiesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetWarrantiesResult
    {
    }

    /// <summary>
    /// Each class has the implicit public parameterless constructor, so callers create them with
    /// new. The serializer builds replies without calling any constructor.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertCustomerWorkstationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertCustomerWorkstationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertDeviceLogParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertDeviceLogResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertOptimizelyTrafficLogParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertOptimizelyTrafficLogResult
    {
    }

    /// <summary>
    /// These classes declare no KnownType. A subclass instance passed where one of them is expected
    /// fails to serialize unless it is registered.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertRequestResponseInformationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertRequestResponseInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertTrafficLogParameter
    {
    }

    /// <summary>
    /// None of these classes overrides Equals, so equality is by reference, and two replies with
    /// the same content still compare unequal.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertTrafficLogResult
    {
    }
}
