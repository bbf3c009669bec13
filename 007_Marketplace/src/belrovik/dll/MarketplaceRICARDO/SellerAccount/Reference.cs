namespace Marketplace.RicardoSellerAccount {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSoldArticlesParameter", Namespace="http://ricardo.contracts")]
    public class GetSoldArticlesParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ArticleIdFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ArticleIdsFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTitleFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleTypeFilter ArticleTypeFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AscendingSortField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ExcludedArticleIdsFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ExcludedTransactionIdsFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InternalReferenceFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsArchivedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCompletedTransactionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastnameFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MaximumEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MinimumEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NicknameFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaidStatusFilter PaidStatusFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ShippedStatusFilter ShippedStatusFilterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoldArticlesSortBy SortByField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] TransactionIdsFilterField;
        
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
        public System.Nullable<int> ArticleIdFilter {
            get {
                return this.ArticleIdFilterField;
            }
            set {
                if ((this.ArticleIdFilterField.Equals(value) != true)) {
                    this.ArticleIdFilterField = value;
                    this.RaisePropertyChanged("ArticleIdFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ArticleIdsFilter {
            get {
                return this.ArticleIdsFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleIdsFilterField, value) != true)) {
                    this.ArticleIdsFilterField = value;
                    this.RaisePropertyChanged("ArticleIdsFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleTitleFilter {
            get {
                return this.ArticleTitleFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleTitleFilterField, value) != true)) {
                    this.ArticleTitleFilterField = value;
                    this.RaisePropertyChanged("ArticleTitleFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleTypeFilter ArticleTypeFilter {
            get {
                return this.ArticleTypeFilterField;
            }
            set {
                if ((this.ArticleTypeFilterField.Equals(value) != true)) {
                    this.ArticleTypeFilterField = value;
                    this.RaisePropertyChanged("ArticleTypeFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AscendingSort {
            get {
                return this.AscendingSortField;
            }
            set {
                if ((this.AscendingSortField.Equals(value) != true)) {
                    this.AscendingSortField = value;
                    this.RaisePropertyChanged("AscendingSort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ExcludedArticleIdsFilter {
            get {
                return this.ExcludedArticleIdsFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludedArticleIdsFilterField, value) != true)) {
                    this.ExcludedArticleIdsFilterField = value;
                    this.RaisePropertyChanged("ExcludedArticleIdsFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ExcludedTransactionIdsFilter {
            get {
                return this.ExcludedTransactionIdsFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcludedTransactionIdsFilterField, value) != true)) {
                    this.ExcludedTransactionIdsFilterField = value;
                    this.RaisePropertyChanged("ExcludedTransactionIdsFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalReferenceFilter {
            get {
                return this.InternalReferenceFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalReferenceFilterField, value) != true)) {
                    this.InternalReferenceFilterField = value;
                    this.RaisePropertyChanged("InternalReferenceFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsArchived {
            get {
                return this.IsArchivedField;
            }
            set {
                if ((this.IsArchivedField.Equals(value) != true)) {
                    this.IsArchivedField = value;
                    this.RaisePropertyChanged("IsArchived");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompletedTransaction {
            get {
                return this.IsCompletedTransactionField;
            }
            set {
                if ((this.IsCompletedTransactionField.Equals(value) != true)) {
                    this.IsCompletedTransactionField = value;
                    this.RaisePropertyChanged("IsCompletedTransaction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastnameFilter {
            get {
                return this.LastnameFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.LastnameFilterField, value) != true)) {
                    this.LastnameFilterField = value;
                    this.RaisePropertyChanged("LastnameFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaximumEndDate {
            get {
                return this.MaximumEndDateField;
            }
            set {
                if ((this.MaximumEndDateField.Equals(value) != true)) {
                    this.MaximumEndDateField = value;
                    this.RaisePropertyChanged("MaximumEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinimumEndDate {
            get {
                return this.MinimumEndDateField;
            }
            set {
                if ((this.MinimumEndDateField.Equals(value) != true)) {
                    this.MinimumEndDateField = value;
                    this.RaisePropertyChanged("MinimumEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NicknameFilter {
            get {
                return this.NicknameFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.NicknameFilterField, value) != true)) {
                    this.NicknameFilterField = value;
                    this.RaisePropertyChanged("NicknameFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaidStatusFilter PaidStatusFilter {
            get {
                return this.PaidStatusFilterField;
            }
            set {
                if ((this.PaidStatusFilterField.Equals(value) != true)) {
                    this.PaidStatusFilterField = value;
                    this.RaisePropertyChanged("PaidStatusFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ShippedStatusFilter ShippedStatusFilter {
            get {
                return this.ShippedStatusFilterField;
            }
            set {
                if ((this.ShippedStatusFilterField.Equals(value) != true)) {
                    this.ShippedStatusFilterField = value;
                    this.RaisePropertyChanged("ShippedStatusFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoldArticlesSortBy SortBy {
            get {
                return this.SortByField;
            }
            set {
                if ((this.SortByField.Equals(value) != true)) {
                    this.SortByField = value;
                    this.RaisePropertyChanged("SortBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] TransactionIdsFilter {
            get {
                return this.TransactionIdsFilterField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionIdsFilterField, value) != true)) {
                    this.TransactionIdsFilterField = value;
                    this.RaisePropertyChanged("TransactionIdsFilter");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSoldArticlesResult", Namespace="http://ricardo.contracts")]
    public class GetSoldArticlesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoldArticleResult[] SoldArticlesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalLinesField;
        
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
        public SoldArticleResult[] SoldArticles {
            get {
                return this.SoldArticlesField;
            }
            set {
                if ((object.ReferenceEquals(this.SoldArticlesField, value) != true)) {
                    this.SoldArticlesField = value;
                    this.RaisePropertyChanged("SoldArticles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalLines {
            get {
                return this.TotalLinesField;
            }
            set {
                if ((this.TotalLinesField.Equals(value) != true)) {
                    this.TotalLinesField = value;
                    this.RaisePropertyChanged("TotalLines");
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
