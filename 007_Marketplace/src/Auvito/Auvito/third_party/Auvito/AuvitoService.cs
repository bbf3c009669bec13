#pragma warning disable 1591

namespace Marketplace.Auvito {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class serverPortTypeClient : System.ServiceModel.ClientBase<serverPortType>, serverPortType {
        
        /// <remarks/>
        public serverPortTypeClient() {
        }
        
        /// <remarks/>
        public serverPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public serverPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public serverPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public serverPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public CategoriesResponseType getCategories(out ResultType Result, LoginInformation LoginInformation, CategoriesRequestType CategoriesRequest) {
            return base.Channel.getCategories(out Result, LoginInformation, CategoriesRequest);
        }

        /// <remarks/>
        public AddItemResponseType addItem(out ResultType Result, LoginInformation LoginInformation, AddItemRequestType ItemRequest) {
            return base.Channel.addItem(out Result, LoginInformation, ItemRequest);
        }
        
        /// <remarks/>
        public LeaveFeedbackResponseType leaveFeedback(out ResultType Result, LoginInformation LoginInformation, LeaveFeedbackRequestType LeaveFeedbackRequest) {
            return base.Channel.leaveFeedback(out Result, LoginInformation, LeaveFeedbackRequest);
        }
        
        /// <remarks/>
        public DeleteItemResponseType deleteItem(out ResultType Result, LoginInformation LoginInformation, DeleteItemRequestType DeleteItemRequest) {
            return base.Channel.deleteItem(out Result, LoginInformation, DeleteItemRequest);
        }
        
        /// <remarks/>
        public TransactionsResponseType getTransactionsOnItem(out ResultType Result, LoginInformation LoginInformation, TransactionsRequestType TransactionsRequest) {
            return base.Channel.getTransactionsOnItem(out Result, LoginInformation, TransactionsRequest);
        }
        
        /// <remarks/>
        public MemberDetailsResponseType getMemberDetails(out ResultType Result, LoginInformation LoginInformation, MemberDetailsRequestType MemberDetailsRequest) {
            return base.Channel.getMemberDetails(out Result, LoginInformation, MemberDetailsRequest);
        }
        
        /// <remarks/>
        public AuctionsOfMemberResponseType getAuctionsOfMember(out ResultType Result, LoginInformation LoginInformation, AuctionsOfMemberRequestType AuctionsOfMemberRequest) {
            return base.Channel.getAuctionsOfMember(out Result, LoginInformation, AuctionsOfMemberRequest);
        }
        
        /// <remarks/>
        public CategoryMappingType[] getCategoryMapping(out ResultType Result, LoginInformation LoginInformation, CategoryType[] MapCategoriesRequest) {
            return base.Channel.getCategoryMapping(out Result, LoginInformation, MapCategoriesRequest);
        }
        
        /// <remarks/>
        public SearchResultsResponseType getSearchResults(out ResultType Result, LoginInformation LoginInformation, SearchResultsRequestType SearchResultsRequest) {
            return base.Channel.getSearchResults(out Result, LoginInformation, SearchResultsRequest);
        }
        
        /// <remarks/>
        public ShopCategoriesResponseType getShopCategories(out ResultType Result, LoginInformation LoginInformation, ShopCategoriesRequestType ShopCategoriesRequest) {
            return base.Channel.getShopCategories(out Result, LoginInformation, ShopCategoriesRequest);
        }
        
        /// <remarks/>
        public AddShopCategoryResponseType setShopCategory(out ResultType Result, LoginInformation LoginInformation, AddShopCategoryRequestType AddShopCategoryRequest) {
            return base.Channel.setShopCategory(out Result, LoginInformation, AddShopCategoryRequest);
        }
        
        /// <remarks/>
        public PaymentsResponseType getPayments(out ResultType Result, LoginInformation LoginInformation, PaymentsRequestType PaymentsRequest) {
            return base.Channel.getPayments(out Result, LoginInformation, PaymentsRequest);
        }
        
        /// <remarks/>
        public TokenResponseType getToken(out ResultType Result, LoginInformation LoginInformation, TokenRequestType TokenRequest) {
            return base.Channel.getToken(out Result, LoginInformation, TokenRequest);
        }
        
        /// <remarks/>
        public GetItemResponseType getItemDetails(out ResultType Result, LoginInformation LoginInformation, GetItemRequestType GetItemRequest) {
            return base.Channel.getItemDetails(out Result, LoginInformation, GetItemRequest);
        }
        
        /// <remarks/>
        public UserDataType getUserData(out ResultType Result, LoginInformation LoginInformation, GetUserDataRequestType GetUserDataRequest) {
            return base.Channel.getUserData(out Result, LoginInformation, GetUserDataRequest);
        }
        
        /// <remarks/>
        public ResultType setUserData(LoginInformation LoginInformation, UserDataType SetUserDataRequest) {
            return default(ResultType);
        }
        
        /// <remarks/>
        public FeesResponseType getFees(out ResultType Result, LoginInformation LoginInformation, FeesRequestType FeesRequest) {
            return base.Channel.getFees(out Result, LoginInformation, FeesRequest);
        }
        
        /// <remarks/>
        public PriceOffersResponseType handlePriceOffers(out ResultType Result, LoginInformation LoginInformation, PriceOffersRequestType PriceOffersRequest) {
            return base.Channel.handlePriceOffers(out Result, LoginInformation, PriceOffersRequest);
        }
    }
}

#pragma warning restore 1591
