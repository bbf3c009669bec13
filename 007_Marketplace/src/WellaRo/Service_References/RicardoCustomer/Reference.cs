namespace Marketplace.RicardoCustomer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetQuestionAnswersParameter", Namespace="http://ricardo.contracts")]
    public class GetQuestionAnswersParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticlesTypes ArticlesTypeFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomerTypeFilter FilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<QuestionAnswerTypeFilter> QuestionAnswerFilterField;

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
        public ArticlesTypes ArticlesTypeFilter {
            get {
                return this.ArticlesTypeFilterField;
            }
            set {
                if ((this.ArticlesTypeFilterField.Equals(value) != true)) {
                    this.ArticlesTypeFilterField = value;
                    this.RaisePropertyChanged("ArticlesTypeFilter");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomerTypeFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                if ((this.FilterField.Equals(value) != true)) {
                    this.FilterField = value;
                    this.RaisePropertyChanged("Filter");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<QuestionAnswerTypeFilter> QuestionAnswerFilter {
            get {
                return this.QuestionAnswerFilterField;
            }
            set {
                if ((this.QuestionAnswerFilterField.Equals(value) != true)) {
                    this.QuestionAnswerFilterField = value;
                    this.RaisePropertyChanged("QuestionAnswerFilter");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetQuestionAnswersResult", Namespace="http://ricardo.contracts")]
    public class GetQuestionAnswersResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomerQuestionAnswerResult[] QuestionAnswersField;
        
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
        public CustomerQuestionAnswerResult[] QuestionAnswers {
            get {
                return this.QuestionAnswersField;
            }
            set {
                if ((object.ReferenceEquals(this.QuestionAnswersField, value) != true)) {
                    this.QuestionAnswersField = value;
                    this.RaisePropertyChanged("QuestionAnswers");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOverviewCountersResult", Namespace="http://ricardo.contracts")]
    public class GetOverviewCountersResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int AnsweredSellerQuestionCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ArticlesWithUnAnsweredQuestionCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BuyingLostCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BuyingOpenCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BuyingOpenLoosingCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BuyingOpenWinningCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BuyingWonCompletedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int BuyingWonCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ObserverClosedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ObserverCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ObserverNotificationClosedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ObserverNotificationCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int QuestionCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int RatingOpenCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int RatingOpenToReceiveCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SearchAgentBikeCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SearchAgentCarCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SearchAgentCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingOpenCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingPlannedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingSoldArchivedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingSoldCompletedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingSoldCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingUnsoldArchivedCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SellingUnsoldCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int UnAnsweredQuestionCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int UnAnsweredSellerQuestionCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int UnreadMessageCountField;
        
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
        public int AnsweredSellerQuestionCount {
            get {
                return this.AnsweredSellerQuestionCountField;
            }
            set {
                if ((this.AnsweredSellerQuestionCountField.Equals(value) != true)) {
                    this.AnsweredSellerQuestionCountField = value;
                    this.RaisePropertyChanged("AnsweredSellerQuestionCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlesWithUnAnsweredQuestionCount {
            get {
                return this.ArticlesWithUnAnsweredQuestionCountField;
            }
            set {
                if ((this.ArticlesWithUnAnsweredQuestionCountField.Equals(value) != true)) {
                    this.ArticlesWithUnAnsweredQuestionCountField = value;
                    this.RaisePropertyChanged("ArticlesWithUnAnsweredQuestionCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyingLostCount {
            get {
                return this.BuyingLostCountField;
            }
            set {
                if ((this.BuyingLostCountField.Equals(value) != true)) {
                    this.BuyingLostCountField = value;
                    this.RaisePropertyChanged("BuyingLostCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyingOpenCount {
            get {
                return this.BuyingOpenCountField;
            }
            set {
                if ((this.BuyingOpenCountField.Equals(value) != true)) {
                    this.BuyingOpenCountField = value;
                    this.RaisePropertyChanged("BuyingOpenCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyingOpenLoosingCount {
            get {
                return this.BuyingOpenLoosingCountField;
            }
            set {
                if ((this.BuyingOpenLoosingCountField.Equals(value) != true)) {
                    this.BuyingOpenLoosingCountField = value;
                    this.RaisePropertyChanged("BuyingOpenLoosingCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyingOpenWinningCount {
            get {
                return this.BuyingOpenWinningCountField;
            }
            set {
                if ((this.BuyingOpenWinningCountField.Equals(value) != true)) {
                    this.BuyingOpenWinningCountField = value;
                    this.RaisePropertyChanged("BuyingOpenWinningCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyingWonCompletedCount {
            get {
                return this.BuyingWonCompletedCountField;
            }
            set {
                if ((this.BuyingWonCompletedCountField.Equals(value) != true)) {
                    this.BuyingWonCompletedCountField = value;
                    this.RaisePropertyChanged("BuyingWonCompletedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyingWonCount {
            get {
                return this.BuyingWonCountField;
            }
            set {
                if ((this.BuyingWonCountField.Equals(value) != true)) {
                    this.BuyingWonCountField = value;
                    this.RaisePropertyChanged("BuyingWonCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ObserverClosedCount {
            get {
                return this.ObserverClosedCountField;
            }
            set {
                if ((this.ObserverClosedCountField.Equals(value) != true)) {
                    this.ObserverClosedCountField = value;
                    this.RaisePropertyChanged("ObserverClosedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ObserverCount {
            get {
                return this.ObserverCountField;
            }
            set {
                if ((this.ObserverCountField.Equals(value) != true)) {
                    this.ObserverCountField = value;
                    this.RaisePropertyChanged("ObserverCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ObserverNotificationClosedCount {
            get {
                return this.ObserverNotificationClosedCountField;
            }
            set {
                if ((this.ObserverNotificationClosedCountField.Equals(value) != true)) {
                    this.ObserverNotificationClosedCountField = value;
                    this.RaisePropertyChanged("ObserverNotificationClosedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ObserverNotificationCount {
            get {
                return this.ObserverNotificationCountField;
            }
            set {
                if ((this.ObserverNotificationCountField.Equals(value) != true)) {
                    this.ObserverNotificationCountField = value;
                    this.RaisePropertyChanged("ObserverNotificationCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionCount {
            get {
                return this.QuestionCountField;
            }
            set {
                if ((this.QuestionCountField.Equals(value) != true)) {
                    this.QuestionCountField = value;
                    this.RaisePropertyChanged("QuestionCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RatingOpenCount {
            get {
                return this.RatingOpenCountField;
            }
            set {
                if ((this.RatingOpenCountField.Equals(value) != true)) {
                    this.RatingOpenCountField = value;
                    this.RaisePropertyChanged("RatingOpenCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RatingOpenToReceiveCount {
            get {
                return this.RatingOpenToReceiveCountField;
            }
            set {
                if ((this.RatingOpenToReceiveCountField.Equals(value) != true)) {
                    this.RatingOpenToReceiveCountField = value;
                    this.RaisePropertyChanged("RatingOpenToReceiveCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SearchAgentBikeCount {
            get {
                return this.SearchAgentBikeCountField;
            }
            set {
                if ((this.SearchAgentBikeCountField.Equals(value) != true)) {
                    this.SearchAgentBikeCountField = value;
                    this.RaisePropertyChanged("SearchAgentBikeCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SearchAgentCarCount {
            get {
                return this.SearchAgentCarCountField;
            }
            set {
                if ((this.SearchAgentCarCountField.Equals(value) != true)) {
                    this.SearchAgentCarCountField = value;
                    this.RaisePropertyChanged("SearchAgentCarCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SearchAgentCount {
            get {
                return this.SearchAgentCountField;
            }
            set {
                if ((this.SearchAgentCountField.Equals(value) != true)) {
                    this.SearchAgentCountField = value;
                    this.RaisePropertyChanged("SearchAgentCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingOpenCount {
            get {
                return this.SellingOpenCountField;
            }
            set {
                if ((this.SellingOpenCountField.Equals(value) != true)) {
                    this.SellingOpenCountField = value;
                    this.RaisePropertyChanged("SellingOpenCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingPlannedCount {
            get {
                return this.SellingPlannedCountField;
            }
            set {
                if ((this.SellingPlannedCountField.Equals(value) != true)) {
                    this.SellingPlannedCountField = value;
                    this.RaisePropertyChanged("SellingPlannedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingSoldArchivedCount {
            get {
                return this.SellingSoldArchivedCountField;
            }
            set {
                if ((this.SellingSoldArchivedCountField.Equals(value) != true)) {
                    this.SellingSoldArchivedCountField = value;
                    this.RaisePropertyChanged("SellingSoldArchivedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingSoldCompletedCount {
            get {
                return this.SellingSoldCompletedCountField;
            }
            set {
                if ((this.SellingSoldCompletedCountField.Equals(value) != true)) {
                    this.SellingSoldCompletedCountField = value;
                    this.RaisePropertyChanged("SellingSoldCompletedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingSoldCount {
            get {
                return this.SellingSoldCountField;
            }
            set {
                if ((this.SellingSoldCountField.Equals(value) != true)) {
                    this.SellingSoldCountField = value;
                    this.RaisePropertyChanged("SellingSoldCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingUnsoldArchivedCount {
            get {
                return this.SellingUnsoldArchivedCountField;
            }
            set {
                if ((this.SellingUnsoldArchivedCountField.Equals(value) != true)) {
                    this.SellingUnsoldArchivedCountField = value;
                    this.RaisePropertyChanged("SellingUnsoldArchivedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellingUnsoldCount {
            get {
                return this.SellingUnsoldCountField;
            }
            set {
                if ((this.SellingUnsoldCountField.Equals(value) != true)) {
                    this.SellingUnsoldCountField = value;
                    this.RaisePropertyChanged("SellingUnsoldCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnAnsweredQuestionCount {
            get {
                return this.UnAnsweredQuestionCountField;
            }
            set {
                if ((this.UnAnsweredQuestionCountField.Equals(value) != true)) {
                    this.UnAnsweredQuestionCountField = value;
                    this.RaisePropertyChanged("UnAnsweredQuestionCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnAnsweredSellerQuestionCount {
            get {
                return this.UnAnsweredSellerQuestionCountField;
            }
            set {
                if ((this.UnAnsweredSellerQuestionCountField.Equals(value) != true)) {
                    this.UnAnsweredSellerQuestionCountField = value;
                    this.RaisePropertyChanged("UnAnsweredSellerQuestionCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnreadMessageCount {
            get {
                return this.UnreadMessageCountField;
            }
            set {
                if ((this.UnreadMessageCountField.Equals(value) != true)) {
                    this.UnreadMessageCountField = value;
                    this.RaisePropertyChanged("UnreadMessageCount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOverviewArticlesResult", Namespace="http://ricardo.contracts")]
    public class GetOverviewArticlesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOverviewArticlesParameter", Namespace="http://ricardo.contracts")]
    public class GetOverviewArticlesParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LanguageCode LanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LinesCountField;
        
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
        public LanguageCode Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((this.LanguageField.Equals(value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LinesCount {
            get {
                return this.LinesCountField;
            }
            set {
                if ((this.LinesCountField.Equals(value) != true)) {
                    this.LinesCountField = value;
                    this.RaisePropertyChanged("LinesCount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
