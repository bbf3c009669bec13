namespace Marketplace.RicardoSellerAccount {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsoldArticleResult", Namespace="http://ricardo.contracts")]
    public class UnsoldArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleConditionIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSellerAccount.ArticleInternalReferenceResult[] ArticleInternalReferencesField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTitleField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AvailabilityIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AvailableQuantityField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BidCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuyNowPriceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryTypeIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeliveryCostField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryDescriptionField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DeliveryIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryTextField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DurationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ImagesCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IncrementField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAuctionWithBuyNowField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBuyNowField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCumulativeShippingField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MainLanguageIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSellerAccount.ArticlePictureResult MainPictureField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ObserverCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPaymentMethodTextField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PackageSizeIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackageSizeTextField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PaymentConditionIdsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentConditionTextField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentDescriptionField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] PaymentMethodIdsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] PromotionIdsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> StartPriceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short TemplateIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ViewCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WarrantyDescriptionField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleConditionId {
            get {
                return this.ArticleConditionIdField;
            }
            set {
                if ((this.ArticleConditionIdField.Equals(value) != true)) {
                    this.ArticleConditionIdField = value;
                    this.RaisePropertyChanged("ArticleConditionId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                if ((this.ArticleIdField.Equals(value) != true)) {
                    this.ArticleIdField = value;
                    this.RaisePropertyChanged("ArticleId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSellerAccount.ArticleInternalReferenceResult[] ArticleInternalReferences {
            get {
                return this.ArticleInternalReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleInternalReferencesField, value) != true)) {
                    this.ArticleInternalReferencesField = value;
                    this.RaisePropertyChanged("ArticleInternalReferences");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleTitle {
            get {
                return this.ArticleTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleTitleField, value) != true)) {
                    this.ArticleTitleField = value;
                    this.RaisePropertyChanged("ArticleTitle");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AvailabilityId {
            get {
                return this.AvailabilityIdField;
            }
            set {
                if ((this.AvailabilityIdField.Equals(value) != true)) {
                    this.AvailabilityIdField = value;
                    this.RaisePropertyChanged("AvailabilityId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AvailableQuantity {
            get {
                return this.AvailableQuantityField;
            }
            set {
                if ((this.AvailableQuantityField.Equals(value) != true)) {
                    this.AvailableQuantityField = value;
                    this.RaisePropertyChanged("AvailableQuantity");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BidCount {
            get {
                return this.BidCountField;
            }
            set {
                if ((this.BidCountField.Equals(value) != true)) {
                    this.BidCountField = value;
                    this.RaisePropertyChanged("BidCount");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BuyNowPrice {
            get {
                return this.BuyNowPriceField;
            }
            set {
                if ((this.BuyNowPriceField.Equals(value) != true)) {
                    this.BuyNowPriceField = value;
                    this.RaisePropertyChanged("BuyNowPrice");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                if ((this.CategoryIdField.Equals(value) != true)) {
                    this.CategoryIdField = value;
                    this.RaisePropertyChanged("CategoryId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryTypeId {
            get {
                return this.CategoryTypeIdField;
            }
            set {
                if ((this.CategoryTypeIdField.Equals(value) != true)) {
                    this.CategoryTypeIdField = value;
                    this.RaisePropertyChanged("CategoryTypeId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeliveryCost {
            get {
                return this.DeliveryCostField;
            }
            set {
                if ((this.DeliveryCostField.Equals(value) != true)) {
                    this.DeliveryCostField = value;
                    this.RaisePropertyChanged("DeliveryCost");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryDescription {
            get {
                return this.DeliveryDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryDescriptionField, value) != true)) {
                    this.DeliveryDescriptionField = value;
                    this.RaisePropertyChanged("DeliveryDescription");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeliveryId {
            get {
                return this.DeliveryIdField;
            }
            set {
                if ((this.DeliveryIdField.Equals(value) != true)) {
                    this.DeliveryIdField = value;
                    this.RaisePropertyChanged("DeliveryId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryText {
            get {
                return this.DeliveryTextField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryTextField, value) != true)) {
                    this.DeliveryTextField = value;
                    this.RaisePropertyChanged("DeliveryText");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Duration {
            get {
                return this.DurationField;
            }
            set {
                if ((this.DurationField.Equals(value) != true)) {
                    this.DurationField = value;
                    this.RaisePropertyChanged("Duration");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ImagesCount {
            get {
                return this.ImagesCountField;
            }
            set {
                if ((this.ImagesCountField.Equals(value) != true)) {
                    this.ImagesCountField = value;
                    this.RaisePropertyChanged("ImagesCount");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Increment {
            get {
                return this.IncrementField;
            }
            set {
                if ((this.IncrementField.Equals(value) != true)) {
                    this.IncrementField = value;
                    this.RaisePropertyChanged("Increment");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAuctionWithBuyNow {
            get {
                return this.IsAuctionWithBuyNowField;
            }
            set {
                if ((this.IsAuctionWithBuyNowField.Equals(value) != true)) {
                    this.IsAuctionWithBuyNowField = value;
                    this.RaisePropertyChanged("IsAuctionWithBuyNow");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBuyNow {
            get {
                return this.IsBuyNowField;
            }
            set {
                if ((this.IsBuyNowField.Equals(value) != true)) {
                    this.IsBuyNowField = value;
                    this.RaisePropertyChanged("IsBuyNow");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCumulativeShipping {
            get {
                return this.IsCumulativeShippingField;
            }
            set {
                if ((this.IsCumulativeShippingField.Equals(value) != true)) {
                    this.IsCumulativeShippingField = value;
                    this.RaisePropertyChanged("IsCumulativeShipping");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MainLanguageId {
            get {
                return this.MainLanguageIdField;
            }
            set {
                if ((this.MainLanguageIdField.Equals(value) != true)) {
                    this.MainLanguageIdField = value;
                    this.RaisePropertyChanged("MainLanguageId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSellerAccount.ArticlePictureResult MainPicture {
            get {
                return this.MainPictureField;
            }
            set {
                if ((object.ReferenceEquals(this.MainPictureField, value) != true)) {
                    this.MainPictureField = value;
                    this.RaisePropertyChanged("MainPicture");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ObserverCount {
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
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPaymentMethodText {
            get {
                return this.OtherPaymentMethodTextField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherPaymentMethodTextField, value) != true)) {
                    this.OtherPaymentMethodTextField = value;
                    this.RaisePropertyChanged("OtherPaymentMethodText");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PackageSizeId {
            get {
                return this.PackageSizeIdField;
            }
            set {
                if ((this.PackageSizeIdField.Equals(value) != true)) {
                    this.PackageSizeIdField = value;
                    this.RaisePropertyChanged("PackageSizeId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageSizeText {
            get {
                return this.PackageSizeTextField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageSizeTextField, value) != true)) {
                    this.PackageSizeTextField = value;
                    this.RaisePropertyChanged("PackageSizeText");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PaymentConditionIds {
            get {
                return this.PaymentConditionIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentConditionIdsField, value) != true)) {
                    this.PaymentConditionIdsField = value;
                    this.RaisePropertyChanged("PaymentConditionIds");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentConditionText {
            get {
                return this.PaymentConditionTextField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentConditionTextField, value) != true)) {
                    this.PaymentConditionTextField = value;
                    this.RaisePropertyChanged("PaymentConditionText");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentDescription {
            get {
                return this.PaymentDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentDescriptionField, value) != true)) {
                    this.PaymentDescriptionField = value;
                    this.RaisePropertyChanged("PaymentDescription");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] PaymentMethodIds {
            get {
                return this.PaymentMethodIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMethodIdsField, value) != true)) {
                    this.PaymentMethodIdsField = value;
                    this.RaisePropertyChanged("PaymentMethodIds");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] PromotionIds {
            get {
                return this.PromotionIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.PromotionIdsField, value) != true)) {
                    this.PromotionIdsField = value;
                    this.RaisePropertyChanged("PromotionIds");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> StartPrice {
            get {
                return this.StartPriceField;
            }
            set {
                if ((this.StartPriceField.Equals(value) != true)) {
                    this.StartPriceField = value;
                    this.RaisePropertyChanged("StartPrice");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TemplateId {
            get {
                return this.TemplateIdField;
            }
            set {
                if ((this.TemplateIdField.Equals(value) != true)) {
                    this.TemplateIdField = value;
                    this.RaisePropertyChanged("TemplateId");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewCount {
            get {
                return this.ViewCountField;
            }
            set {
                if ((this.ViewCountField.Equals(value) != true)) {
                    this.ViewCountField = value;
                    this.RaisePropertyChanged("ViewCount");
                }
            }
        }
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WarrantyDescription {
            get {
                return this.WarrantyDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyDescriptionField, value) != true)) {
                    this.WarrantyDescriptionField = value;
                    this.RaisePropertyChanged("WarrantyDescription");
                }
            }
        }
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            _propertyChanged = this.propertyChangedField;
            if ((_propertyChanged != null)) {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace Marketplace.RicardoSellerAccount {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOpenArticlesParameter", Namespace="http://ricardo.contracts")]
    public class GetOpenArticlesParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ArticleIdFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ArticleIdsFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTitleFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSellerAccount.ArticleTypeFilter ArticleTypeFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AscendingSortField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InternalReferenceFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastnameFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NicknameFilterField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageNumberField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSellerAccount.OpenArticlesSortBy SortByField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSellerAccount.ArticleTypeFilter ArticleTypeFilter {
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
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
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSellerAccount.OpenArticlesSortBy SortBy {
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
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            _propertyChanged = this.propertyChangedField;
            if ((_propertyChanged != null)) {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
