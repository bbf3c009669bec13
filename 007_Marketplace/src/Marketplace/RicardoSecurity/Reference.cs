namespace Marketplace.RicardoSecurity {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoSecurity.ISecurityService")]
    public interface ISecurityService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/CreateTemporaryCredential", ReplyAction="http://ricardo.contracts/ISecurityService/CreateTemporaryCredentialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSecurity.CreateTemporaryCredentialResult CreateTemporaryCredential(Marketplace.RicardoSecurity.CreateTemporaryCredentialParameter createTemporaryCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/CreateTokenCredential", ReplyAction="http://ricardo.contracts/ISecurityService/CreateTokenCredentialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSecurity.CreateTokenCredentialResult CreateTokenCredential(Marketplace.RicardoSecurity.CreateTokenCredentialParameter createTokenCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/RefreshTokenCredential", ReplyAction="http://ricardo.contracts/ISecurityService/RefreshTokenCredentialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSecurity.RefreshTokenCredentialResult RefreshTokenCredential(Marketplace.RicardoSecurity.RefreshTokenCredentialParameter refreshTokenCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/CreateAntiforgeryToken", ReplyAction="http://ricardo.contracts/ISecurityService/CreateAntiforgeryTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSecurity.CreateAntiforgeryTokenResult CreateAntiforgeryToken(Marketplace.RicardoSecurity.CreateAntiforgeryTokenParameter createAntiforgeryTokenParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/Login", ReplyAction="http://ricardo.contracts/ISecurityService/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSecurity.LoginResult Login(Marketplace.RicardoSecurity.LoginParameter loginParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/ForgottenPassword", ReplyAction="http://ricardo.contracts/ISecurityService/ForgottenPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSecurity.ForgottenPasswordResult ForgottenPassword(Marketplace.RicardoSecurity.ForgottenPasswordParameter forgottenPasswordParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/GetAnonymousTokenCredential", ReplyAction="http://ricardo.contracts/ISecurityService/GetAnonymousTokenCredentialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSecurity.GetAnonymousTokenCredentialResult GetAnonymousTokenCredential(Marketplace.RicardoSecurity.GetAnonymousTokenCredentialParameter getAnonymousTokenCredentialParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/UpdateTokenCredentialPartnership", ReplyAction="http://ricardo.contracts/ISecurityService/UpdateTokenCredentialPartnershipResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSecurity.UpdateTokenCredentialPartnershipResult UpdateTokenCredentialPartnership(Marketplace.RicardoSecurity.UpdateTokenCredentialPartnershipParameter updateTokenCredentialPartnershipParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISecurityService/CheckToken", ReplyAction="http://ricardo.contracts/ISecurityService/CheckTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSecurity.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoSecurity.CheckTokenResult CheckToken(Marketplace.RicardoSecurity.CheckTokenParameter checkTokenParameter);
    }
}
