namespace Marketplace.RicardoSystem {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPartnerConfigurationsResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class GetPartnerConfigurationsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte CurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyPrefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencySuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataProtectionUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DecimalSeparatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultSellingDurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomainNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] GrantedDescriptionTagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LangIsoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LanguageIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxRelistCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxSellingDurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MaximumPicturesToUploadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinSellingDurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumAgeOnSiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PictureServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TermsConditionsUrlField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte CurrencyId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyPrefix {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencySuffix {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataProtectionUrl {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DecimalSeparator {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultSellingDuration {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DomainName {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GrantedDescriptionTags {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LangIso {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LanguageId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxRelistCount {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxSellingDuration {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte MaximumPicturesToUpload {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinSellingDuration {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumAgeOnSite {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PictureServer {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TermsConditionsUrl {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPhonePrefixesParameter", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class GetPhonePrefixesParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPhonePrefixesResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class GetPhonePrefixesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<int, string> AllTelCodesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<int, string> AllTelCodes {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentConditionsParameter", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class GetPaymentConditionsParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaymentMethodIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentMethodId {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentConditionsResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class GetPaymentConditionsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentConditionResult[] PaymentConditionsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentConditionResult[] PaymentConditions {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentConditionResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class PaymentConditionResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte PaymentConditionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentConditionTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentMethodResult[] PaymentMethodsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte PaymentConditionId {
            get {
                return 0;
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
        public PaymentMethodResult[] PaymentMethods {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentMethodResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class PaymentMethodResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaymentMethodIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentMethodTextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentMethodId {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethodText {
            get {
                return null;
            }
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
