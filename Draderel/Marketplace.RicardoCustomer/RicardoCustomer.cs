// Data contracts of the RicardoCustomer service reference that the first commit's generated pieces of it name but do not hold
// (the rest of the generated Reference.cs). Written from what the generated code uses: each class is a type it names
// (an operation's parameter, result or fault, or a member's type), with no member the first commit reads.
namespace Marketplace.RicardoCustomer
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class AccountPreferencesTrackingAction
    {
    }

    /// <summary>
    /// ArchiveMessageParameter and its Result show the pattern of most classes here: a request and
    /// its answer that carry no members, so the call sends an empty element and the answer is read
    /// into an empty object.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArchiveMessageParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArchiveMessageResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ArticlesTypes
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BanishCustomerParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BanishCustomerResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BlockCustomerResult
    {
    }

    /// <summary>
    /// Shares its name and contract namespace with the BusinessFault of RicardoSecurity, which
    /// carries ErrorCode and Message; this one declares neither, so a fault detail read into it
    /// holds no error code or message text.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BusinessFault
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckEmailUniquenessParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckNickNameUniquenessParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckNickNameUniquenessResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckPasswordComplexityParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckPasswordComplexityResult
    {
    }

    /// <summary>
    /// Should members be added, DataContractSerializer writes and expects them in a fixed order, by
    /// their Order value and otherwise alphabetically by name, and an element arriving out of that
    /// order is not read into its member, so the order must follow the service's messages.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckSessionParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CheckSessionResult
    {
    }

    /// <summary>
    /// CreateActivationCodeParameter, EnterActivationCodeParameter and their results carry no
    /// members, so no activation code value passes through these types in either direction.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateActivationCodeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateActivationCodeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CustomerQuestionAnswerResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CustomerTypeFilter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class DeleteMessageResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class EnterActivationCodeParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class EnterActivationCodeResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ForgottenPasswordParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ForgottenPasswordResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class Gender
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCarDealerInformationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCarDealerInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetContactFormMessagesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetContactFormMessagesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCustomerInformationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetCustomerInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetOverviewCountersParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetPreferencesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUserProfileParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class GetUserProfileResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class InsertPreferencesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class IsAllowedToSellParameter
    {
    }

    /// <summary>
    /// IsAllowedToSellResult has no member for the outcome, so code holding one can only tell that
    /// an answer arrived, by the result being non-null.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class IsAllowedToSellResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class NewsletterPreferencesParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class NewsletterPreferencesResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RegisterCustomerParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RegisterCustomerResult
    {
    }

    /// <summary>
    /// RegisterCustomerParameter and RegisterNewCustomerParameter are distinct contract names;
    /// though both are empty here, the serializer never treats one as the other, so each operation
    /// must be given its own type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RegisterNewCustomerParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RegisterNewCustomerResult
    {
    }

    /// <summary>
    /// Like BusinessFault it shares its name with a RicardoSecurity class and is empty, so a
    /// technical fault detail gives code nothing beyond its type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class TechnicalFault
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UnarchiveMessageParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UnarchiveMessageResult
    {
    }

    /// <summary>
    /// Members added later default to IsRequired false, so an answer that leaves their element out
    /// still deserializes and leaves them at their default; with IsRequired true that same answer
    /// would throw a SerializationException.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateCustomerInformationParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateCustomerInformationResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateEmailParameter
    {
    }

    /// <summary>
    /// No class here implements IExtensibleDataObject, so data the service returns for a result
    /// type is not kept for a round trip: passing a received object back sends it empty.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateEmailResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateMessageReadStatusParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateMessageReadStatusResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateNickNameParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdateNickNameResult
    {
    }

    /// <summary>
    /// UpdatePasswordParameter declares no members, so the serialized request holds an empty
    /// element with nothing from the caller in it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdatePasswordParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class UpdatePasswordResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ValidateAccountParameter
    {
    }

    /// <summary>
    /// Read instances are created without a constructor call, so any initializer added to a class
    /// in this file would not run on objects that come from an answer.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class ValidateAccountResult
    {
    }
}
