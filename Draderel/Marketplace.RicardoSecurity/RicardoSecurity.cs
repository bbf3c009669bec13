// Data contracts of the RicardoSecurity service reference that the first commit's generated pieces of it name but do not hold
// (the rest of the generated Reference.cs). Written from what the generated code uses: each class is a type it names
// (an operation's parameter, result or fault, or a member's type), with no member the first commit reads.
// The members some have are those the Ricardo helper (Marketplace/Access/RicardoHelper.cs) sends and reads.
namespace Marketplace.RicardoSecurity
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class BusinessFault
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateAntiforgeryTokenParameter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PartnerKey { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateAntiforgeryTokenResult
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateTemporaryCredentialParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateTemporaryCredentialResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateTokenCredentialParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class CreateTokenCredentialResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RefreshTokenCredentialParameter
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class RefreshTokenCredentialResult
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class TechnicalFault
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ricardo.contracts")]
    public class TokenCredentialResult
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TokenCredentialKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TokenExpirationDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SessionDuration { get; set; }
    }
}
