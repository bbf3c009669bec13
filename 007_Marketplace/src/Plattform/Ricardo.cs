namespace Marketplace.RicardoSell
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClassifiedInformationParameter", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClassifiedInformationParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AcceptEmailContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleConditionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleDurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayCompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short EurotaxPicturesIndexesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HomepageUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InternalReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxRelistCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PromotionCode[] PromotionIdsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public bool AcceptEmailContact {
            get {
                return this.AcceptEmailContactField;
            }
            set {
                if ((this.AcceptEmailContactField.Equals(value) != true)) {
                    this.AcceptEmailContactField = value;
                    this.RaisePropertyChanged("AcceptEmailContact");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleDuration {
            get {
                return this.ArticleDurationField;
            }
            set {
                if ((this.ArticleDurationField.Equals(value) != true)) {
                    this.ArticleDurationField = value;
                    this.RaisePropertyChanged("ArticleDuration");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayAddress {
            get {
                return this.DisplayAddressField;
            }
            set {
                if ((this.DisplayAddressField.Equals(value) != true)) {
                    this.DisplayAddressField = value;
                    this.RaisePropertyChanged("DisplayAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayCompanyName {
            get {
                return this.DisplayCompanyNameField;
            }
            set {
                if ((this.DisplayCompanyNameField.Equals(value) != true)) {
                    this.DisplayCompanyNameField = value;
                    this.RaisePropertyChanged("DisplayCompanyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((this.DisplayNameField.Equals(value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayPhone {
            get {
                return this.DisplayPhoneField;
            }
            set {
                if ((this.DisplayPhoneField.Equals(value) != true)) {
                    this.DisplayPhoneField = value;
                    this.RaisePropertyChanged("DisplayPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short EurotaxPicturesIndexes {
            get {
                return this.EurotaxPicturesIndexesField;
            }
            set {
                if ((this.EurotaxPicturesIndexesField.Equals(value) != true)) {
                    this.EurotaxPicturesIndexesField = value;
                    this.RaisePropertyChanged("EurotaxPicturesIndexes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HomepageUrl {
            get {
                return this.HomepageUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.HomepageUrlField, value) != true)) {
                    this.HomepageUrlField = value;
                    this.RaisePropertyChanged("HomepageUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InternalReferences {
            get {
                return this.InternalReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalReferencesField, value) != true)) {
                    this.InternalReferencesField = value;
                    this.RaisePropertyChanged("InternalReferences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxRelistCount {
            get {
                return this.MaxRelistCountField;
            }
            set {
                if ((this.MaxRelistCountField.Equals(value) != true)) {
                    this.MaxRelistCountField = value;
                    this.RaisePropertyChanged("MaxRelistCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PromotionCode[] PromotionIds {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateClassifiedParameter", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateClassifiedParameter : InsertClassifiedParameter {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClassifiedIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClassifiedId {
            get {
                return this.ClassifiedIdField;
            }
            set {
                if ((this.ClassifiedIdField.Equals(value) != true)) {
                    this.ClassifiedIdField = value;
                    this.RaisePropertyChanged("ClassifiedId");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClassifiedDescriptionParameter", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClassifiedDescriptionParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassifiedDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassifiedSubtitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassifiedTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LanguageCode LanguageIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentDescriptionField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public string ClassifiedDescription {
            get {
                return this.ClassifiedDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassifiedDescriptionField, value) != true)) {
                    this.ClassifiedDescriptionField = value;
                    this.RaisePropertyChanged("ClassifiedDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassifiedSubtitle {
            get {
                return this.ClassifiedSubtitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassifiedSubtitleField, value) != true)) {
                    this.ClassifiedSubtitleField = value;
                    this.RaisePropertyChanged("ClassifiedSubtitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassifiedTitle {
            get {
                return this.ClassifiedTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassifiedTitleField, value) != true)) {
                    this.ClassifiedTitleField = value;
                    this.RaisePropertyChanged("ClassifiedTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LanguageCode LanguageId {
            get {
                return this.LanguageIdField;
            }
            set {
                if ((this.LanguageIdField.Equals(value) != true)) {
                    this.LanguageIdField = value;
                    this.RaisePropertyChanged("LanguageId");
                }
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClassifiedPictureParameter", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClassifiedPictureParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PictureBytesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PictureExtension PictureExtensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PictureIndexField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public byte[] PictureBytes {
            get {
                return this.PictureBytesField;
            }
            set {
                if ((object.ReferenceEquals(this.PictureBytesField, value) != true)) {
                    this.PictureBytesField = value;
                    this.RaisePropertyChanged("PictureBytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PictureExtension PictureExtension {
            get {
                return this.PictureExtensionField;
            }
            set {
                if ((this.PictureExtensionField.Equals(value) != true)) {
                    this.PictureExtensionField = value;
                    this.RaisePropertyChanged("PictureExtension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PictureIndex {
            get {
                return this.PictureIndexField;
            }
            set {
                if ((this.PictureIndexField.Equals(value) != true)) {
                    this.PictureIndexField = value;
                    this.RaisePropertyChanged("PictureIndex");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelistClassifiedsResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RelistClassifiedsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RelistClassifiedResult[] RelistClassifiedResultField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public RelistClassifiedResult[] RelistClassifiedResult {
            get {
                return this.RelistClassifiedResultField;
            }
            set {
                if ((object.ReferenceEquals(this.RelistClassifiedResultField, value) != true)) {
                    this.RelistClassifiedResultField = value;
                    this.RaisePropertyChanged("RelistClassifiedResult");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelistArticlesParameter", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RelistArticlesParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RelistArticleParameter[] RelistArticleParameterField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public RelistArticleParameter[] RelistArticleParameter {
            get {
                return this.RelistArticleParameterField;
            }
            set {
                if ((object.ReferenceEquals(this.RelistArticleParameterField, value) != true)) {
                    this.RelistArticleParameterField = value;
                    this.RaisePropertyChanged("RelistArticleParameter");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelistArticlesResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RelistArticlesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RelistArticleResult[] RelistArticlesInfoResultField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public RelistArticleResult[] RelistArticlesInfoResult {
            get {
                return this.RelistArticlesInfoResultField;
            }
            set {
                if ((object.ReferenceEquals(this.RelistArticlesInfoResultField, value) != true)) {
                    this.RelistArticlesInfoResultField = value;
                    this.RaisePropertyChanged("RelistArticlesInfoResult");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
