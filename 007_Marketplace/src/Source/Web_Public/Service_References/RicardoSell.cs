#pragma warning disable 1591

namespace Marketplace.RicardoSell {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertArticleParameter", Namespace="http://ricardo.contracts")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RelistArticleParameter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InsertPreviewConvertedClassifiedParameter))]
    public class InsertArticleParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleInformationParameter ArticleInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleDetailsModel BrandingArticleDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CarDealerArticleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleDescriptionParameter[] DescriptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticlePictureParameter[] PicturesField;
        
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
        public System.Guid AntiforgeryToken {
            get {
                return this.AntiforgeryTokenField;
            }
            set {
                this.AntiforgeryTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleInformationParameter ArticleInformation {
            get {
                return this.ArticleInformationField;
            }
            set {
                this.ArticleInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleDetailsModel BrandingArticleDetails {
            get {
                return this.BrandingArticleDetailsField;
            }
            set {
                this.BrandingArticleDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CarDealerArticleId {
            get {
                return this.CarDealerArticleIdField;
            }
            set {
                this.CarDealerArticleIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleDescriptionParameter[] Descriptions {
            get {
                return this.DescriptionsField;
            }
            set {
                this.DescriptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticlePictureParameter[] Pictures {
            get {
                return this.PicturesField;
            }
            set {
                this.PicturesField = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleInformationParameter", Namespace="http://ricardo.contracts")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ArticleInformationParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte ArticleConditionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleDurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte AvailabilityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuyNowPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleDeliveryParameter[] DeliveriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IncrementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short InitialQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleInternalReferenceParameter[] InternalReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCustomerTemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRelistSoldOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MainPictureIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxRelistCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PaymentConditionIdsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] PaymentMethodIdsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PromotionCode[] PromotionIdsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> StartPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TemplateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte WarrantyIdField;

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
        public byte ArticleConditionId {
            get {
                return this.ArticleConditionIdField;
            }
            set {
                this.ArticleConditionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleDuration {
            get {
                return this.ArticleDurationField;
            }
            set {
                this.ArticleDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte AvailabilityId {
            get {
                return this.AvailabilityIdField;
            }
            set {
                this.AvailabilityIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BuyNowPrice {
            get {
                return this.BuyNowPriceField;
            }
            set {
                this.BuyNowPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleDeliveryParameter[] Deliveries {
            get {
                return this.DeliveriesField;
            }
            set {
                this.DeliveriesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Increment {
            get {
                return this.IncrementField;
            }
            set {
                this.IncrementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short InitialQuantity {
            get {
                return this.InitialQuantityField;
            }
            set {
                this.InitialQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleInternalReferenceParameter[] InternalReferences {
            get {
                return this.InternalReferencesField;
            }
            set {
                this.InternalReferencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustomerTemplate {
            get {
                return this.IsCustomerTemplateField;
            }
            set {
                this.IsCustomerTemplateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRelistSoldOut {
            get {
                return this.IsRelistSoldOutField;
            }
            set {
                this.IsRelistSoldOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MainPictureId {
            get {
                return this.MainPictureIdField;
            }
            set {
                this.MainPictureIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxRelistCount {
            get {
                return this.MaxRelistCountField;
            }
            set {
                this.MaxRelistCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PaymentConditionIds {
            get {
                return this.PaymentConditionIdsField;
            }
            set {
                this.PaymentConditionIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] PaymentMethodIds {
            get {
                return this.PaymentMethodIdsField;
            }
            set {
                this.PaymentMethodIdsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PromotionCode[] PromotionIds {
            get {
                return this.PromotionIdsField;
            }
            set {
                this.PromotionIdsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> StartPrice {
            get {
                return this.StartPriceField;
            }
            set {
                this.StartPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TemplateId {
            get {
                return this.TemplateIdField;
            }
            set {
                this.TemplateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte WarrantyId {
            get {
                return this.WarrantyIdField;
            }
            set {
                this.WarrantyIdField = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleDetailsModel", Namespace="http://schemas.datacontract.org/2004/07/Ricardo.Contracts.Models.Branding")]
    public class ArticleDetailsModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArticleFieldValueModel[] ArticleFieldValueModelsField;
        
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
        public ArticleFieldValueModel[] ArticleFieldValueModels {
            get {
                return this.ArticleFieldValueModelsField;
            }
            set {
                this.ArticleFieldValueModelsField = value;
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

#pragma warning restore 1591
