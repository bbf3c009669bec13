// Stands in for the client class of the Marketplace.RicardoSellerAccount service reference, which the first commit's pieces of the generated
// Reference.cs lack: made as svcutil makes it, on the contract the first commit holds.
namespace Marketplace.RicardoSellerAccount
{
    public class SellerAccountServiceClient : System.ServiceModel.ClientBase<ISellerAccountService>, ISellerAccountService
    {
        public SellerAccountServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public Marketplace.RicardoSellerAccount.GetOpenArticlesResult GetOpenArticles(Marketplace.RicardoSellerAccount.GetOpenArticlesParameter parameter)
        {
            return Channel.GetOpenArticles(parameter);
        }

        public Marketplace.RicardoSellerAccount.GetSoldArticlesResult GetSoldArticles(Marketplace.RicardoSellerAccount.GetSoldArticlesParameter parameter)
        {
            return Channel.GetSoldArticles(parameter);
        }
    }
}
