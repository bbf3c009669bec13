// Stands in for the client class of the Marketplace.RicardoSecurity service reference, which the first commit's pieces of the generated
// Reference.cs lack: made as svcutil makes it, on the contract the first commit holds.
namespace Marketplace.RicardoSecurity
{
    /// <summary>
    /// Typed WCF proxy in which each operation hands its parameter object to ClientBase's Channel
    /// and returns the reply untouched. A declared service fault therefore reaches the caller as a
    /// FaultException and a transport failure as a CommunicationException. After either, the
    /// channel is faulted and Close throws, so callers Abort the client and create a new one.
    /// </summary>
    public class SecurityServiceClient : System.ServiceModel.ClientBase<ISecurityService>, ISecurityService
    {
        /// <summary>
        /// Takes the binding and address in code instead of reading an endpoint from configuration.
        /// Nothing connects here: ClientBase creates and opens the channel on the first call.
        /// </summary>
        public SecurityServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public Marketplace.RicardoSecurity.CreateTemporaryCredentialResult CreateTemporaryCredential(Marketplace.RicardoSecurity.CreateTemporaryCredentialParameter parameter)
        {
            // Blocking call that waits for the reply or for the binding's send timeout. The
            // parameter is not checked here, so a null one is serialized as a nil element and left
            // to the service.
            return Channel.CreateTemporaryCredential(parameter);
        }

        public Marketplace.RicardoSecurity.CreateTokenCredentialResult CreateTokenCredential(Marketplace.RicardoSecurity.CreateTokenCredentialParameter parameter)
        {
            return Channel.CreateTokenCredential(parameter);
        }

        public Marketplace.RicardoSecurity.RefreshTokenCredentialResult RefreshTokenCredential(Marketplace.RicardoSecurity.RefreshTokenCredentialParameter parameter)
        {
            return Channel.RefreshTokenCredential(parameter);
        }

        public Marketplace.RicardoSecurity.CreateAntiforgeryTokenResult CreateAntiforgeryToken(Marketplace.RicardoSecurity.CreateAntiforgeryTokenParameter parameter)
        {
            return Channel.CreateAntiforgeryToken(parameter);
        }

        public Marketplace.RicardoSecurity.LoginResult Login(Marketplace.RicardoSecurity.LoginParameter parameter)
        {
            return Channel.Login(parameter);
        }

        public Marketplace.RicardoSecurity.ForgottenPasswordResult ForgottenPassword(Marketplace.RicardoSecurity.ForgottenPasswordParameter parameter)
        {
            return Channel.ForgottenPassword(parameter);
        }

        public Marketplace.RicardoSecurity.GetAnonymousTokenCredentialResult GetAnonymousTokenCredential(Marketplace.RicardoSecurity.GetAnonymousTokenCredentialParameter parameter)
        {
            return Channel.GetAnonymousTokenCredential(parameter);
        }

        public Marketplace.RicardoSecurity.UpdateTokenCredentialPartnershipResult UpdateTokenCredentialPartnership(Marketplace.RicardoSecurity.UpdateTokenCredentialPartnershipParameter parameter)
        {
            return Channel.UpdateTokenCredentialPartnership(parameter);
        }

        public Marketplace.RicardoSecurity.CheckTokenResult CheckToken(Marketplace.RicardoSecurity.CheckTokenParameter parameter)
        {
            return Channel.CheckToken(parameter);
        }
    }
}
