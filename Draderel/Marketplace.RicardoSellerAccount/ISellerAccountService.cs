// Stands in for the service contract of the RicardoSellerAccount reference, which the first commit lacks (its pieces
// hold only data contracts): the operations the Ricardo helper calls, named as the other Ricardo contracts name theirs.
namespace Marketplace.RicardoSellerAccount
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoSellerAccount.ISellerAccountService")]
    public interface ISellerAccountService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetOpenArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetOpenArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSellerAccount.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSellerAccount.GetOpenArticlesResult GetOpenArticles(Marketplace.RicardoSellerAccount.GetOpenArticlesParameter getOpenArticlesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetSoldArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetSoldArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoSellerAccount.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoSellerAccount.GetSoldArticlesResult GetSoldArticles(Marketplace.RicardoSellerAccount.GetSoldArticlesParameter getSoldArticlesParameter);
    }
}
