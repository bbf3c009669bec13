namespace Marketplace.RicardoArticle {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LiveArticleResult", Namespace="http://ricardo.contracts")]
    public class LiveArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLiveField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                this.ArticleIdField = value;
                this.RaisePropertyChanged("ArticleId");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLive {
            get {
                return this.IsLiveField;
            }
            set {
                this.IsLiveField = value;
                this.RaisePropertyChanged("IsLive");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChanged1, value);
            }
            remove {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChanged1, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckLiveTransactionsParameter", Namespace="http://ricardo.contracts")]
    public class CheckLiveTransactionsParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] TransactionIdsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] TransactionIds {
            get {
                return this.TransactionIdsField;
            }
            set {
                this.TransactionIdsField = value;
                this.RaisePropertyChanged("TransactionIds");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChanged1, value);
            }
            remove {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChanged1, value);
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckLiveTransactionsResult", Namespace="http://ricardo.contracts")]
    public class CheckLiveTransactionsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private LiveTransactionResult[] LiveTransactionsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LiveTransactionResult[] LiveTransactions {
            get {
                return this.LiveTransactionsField;
            }
            set {
                this.LiveTransactionsField = value;
                this.RaisePropertyChanged("LiveTransactions");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChanged1, value);
            }
            remove {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChanged1, value);
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LiveTransactionResult", Namespace="http://ricardo.contracts")]
    public class LiveTransactionResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLive {
            get {
                return this.IsLiveField;
            }
            set {
                this.IsLiveField = value;
                this.RaisePropertyChanged("IsLive");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionId {
            get {
                return this.TransactionIdField;
            }
            set {
                this.TransactionIdField = value;
                this.RaisePropertyChanged("TransactionId");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChanged1, value);
            }
            remove {
                this.PropertyChanged1 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChanged1, value);
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ArticleServiceClient : System.ServiceModel.ClientBase<IArticleService>, IArticleService {
        /// <remarks/>
        public ArticleServiceClient() {
        }
        
        /// <remarks/>
        public ArticleServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ArticleServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ArticleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ArticleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetDisplayArticleResult GetDisplayArticle(Marketplace.RicardoArticle.GetDisplayArticleParameter getDisplayArticleParameter) {
            return base.Channel.GetDisplayArticle(getDisplayArticleParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetProductDetailResult GetProductDetail(Marketplace.RicardoArticle.GetProductDetailParameter getProductDetailParameter) {
            return base.Channel.GetProductDetail(getProductDetailParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetProductBasketInfosResult GetProductBasketInfos(Marketplace.RicardoArticle.GetProductBasketInfosParameter getProductBasketInfosParameter) {
            return base.Channel.GetProductBasketInfos(getProductBasketInfosParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetDisplayBrandingArticleResult GetDisplayBrandingArticle(Marketplace.RicardoArticle.GetDisplayBrandingArticleParameter getDisplayBrandingArticleParameter) {
            return base.Channel.GetDisplayBrandingArticle(getDisplayBrandingArticleParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetLatestBidInformationResult GetLatestBidInformation(Marketplace.RicardoArticle.GetLatestBidInformationParameter getLatestBidInformationParameter) {
            return base.Channel.GetLatestBidInformation(getLatestBidInformationParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetProductUpdateResult GetProductUpdate(Marketplace.RicardoArticle.GetProductUpdateParameter getProductUpdateParameter) {
            return base.Channel.GetProductUpdate(getProductUpdateParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetBidDetailResult GetBidDetail(Marketplace.RicardoArticle.GetBidDetailParameter getBidDetailParameter) {
            return base.Channel.GetBidDetail(getBidDetailParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetArticleContactsResult GetArticleContacts(Marketplace.RicardoArticle.GetArticleContactsParameter getArticleContactsParameter) {
            return base.Channel.GetArticleContacts(getArticleContactsParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetArticleViewsResult GetArticleViews(Marketplace.RicardoArticle.GetArticleViewsParameter getArticleViewsParameter) {
            return base.Channel.GetArticleViews(getArticleViewsParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetSellerOtherArticlesResult GetSellerOtherArticles(Marketplace.RicardoArticle.GetSellerOtherArticlesParameter getSellerOtherArticlesParameter) {
            return base.Channel.GetSellerOtherArticles(getSellerOtherArticlesParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.GetSellerLogoResult GetSellerLogo(Marketplace.RicardoArticle.GetSellerLogoParameter getSellerLogoParameter) {
            return base.Channel.GetSellerLogo(getSellerLogoParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.ReportSuspiciousArticleResult ReportSuspiciousArticle(Marketplace.RicardoArticle.ReportSuspiciousArticleParameter reportSuspiciousArticleParameter) {
            return base.Channel.ReportSuspiciousArticle(reportSuspiciousArticleParameter);
        }
        
        /// <remarks/>
        public Marketplace.RicardoArticle.CheckLiveArticlesResult CheckLiveArticles(Marketplace.RicardoArticle.CheckLiveArticlesParameter checkLiveArticlesParameter) {
            return base.Channel.CheckLiveArticles(checkLiveArticlesParameter);
        }

        /// <remarks/>
        public CheckLiveTransactionsResult CheckLiveTransactions(CheckLiveTransactionsParameter checkLiveTransactionsParameter) {
            return base.Channel.CheckLiveTransactions(checkLiveTransactionsParameter);
        }
    }
}
