namespace Marketplace.RicardoSellerAccount {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlannedArticleIdsFilterParameter", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public partial class GetPlannedArticleIdsFilterParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlannedArticleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] PlannedIndexesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlannedArticleId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] PlannedIndexes {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlannedArticlesResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public partial class GetPlannedArticlesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlannedArticleResult[] PlannedArticlesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalLinesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlannedArticleResult[] PlannedArticles {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalLines {
            get {
                return 0;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlannedArticleResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public partial class PlannedArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleConditionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleInternalReferenceResult[] ArticleInternalReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AvailabilityIdField;
        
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
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ImagesCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IncrementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short InitialQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAuctionWithBuyNowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBuyNowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCumulativeShippingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MainLanguageIdField;
        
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
        private int PlannedArticleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlannedIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RelistCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> StartPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short TemplateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WarrantyDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleConditionId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleInternalReferenceResult[] ArticleInternalReferences {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleTitle {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AvailabilityId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BuyNowPrice {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryTypeId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeliveryCost {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryDescription {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeliveryId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryText {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ImagesCount {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Increment {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short InitialQuantity {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAuctionWithBuyNow {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBuyNow {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCumulativeShipping {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MainLanguageId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPaymentMethodText {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PackageSizeId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageSizeText {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PaymentConditionIds {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentConditionText {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentDescription {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] PaymentMethodIds {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlannedArticleId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlannedIndex {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RelistCount {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> StartPrice {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TemplateId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WarrantyDescription {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlannedArticleParameter", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public partial class GetPlannedArticleParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlannedArticleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PlannedIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WithPictureField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlannedArticleId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PlannedIndex {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WithPicture {
            get {
                return false;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
