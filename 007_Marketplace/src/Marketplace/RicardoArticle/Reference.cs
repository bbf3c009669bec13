namespace Marketplace.RicardoArticle {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentMethodInfoResult", Namespace="http://schemas.datacontract.org/2004/07/Ricardo.Contracts.Models.ProductDe" +
        "tail.Result")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PaymentMethodInfoResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBuyersProtectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentConditions PaymentConditionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentMethods PaymentMethodField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        public bool IsBuyersProtection {
            get {
                return this.IsBuyersProtectionField;
            }
            set {
                if ((this.IsBuyersProtectionField.Equals(value) != true)) {
                    this.IsBuyersProtectionField = value;
                    this.RaisePropertyChanged("IsBuyersProtection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentConditions PaymentCondition {
            get {
                return this.PaymentConditionField;
            }
            set {
                if ((this.PaymentConditionField.Equals(value) != true)) {
                    this.PaymentConditionField = value;
                    this.RaisePropertyChanged("PaymentCondition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentMethods PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                if ((this.PaymentMethodField.Equals(value) != true)) {
                    this.PaymentMethodField = value;
                    this.RaisePropertyChanged("PaymentMethod");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SellerOtherArticleResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SellerOtherArticleResult : ShowCaseArticleResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrlResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UrlResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PartnerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        public int PartnerId {
            get {
                return this.PartnerIdField;
            }
            set {
                if ((this.PartnerIdField.Equals(value) != true)) {
                    this.PartnerIdField = value;
                    this.RaisePropertyChanged("PartnerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddOnsResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddOnsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAppraisedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDamagedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsExportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsHandicappedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsKit125Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLoanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMaintenanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRoadWorthyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRoofrackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSearchIdAddOnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSepBarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTowhookField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTunedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTwoSetsTireField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        public bool IsAppraised {
            get {
                return this.IsAppraisedField;
            }
            set {
                if ((this.IsAppraisedField.Equals(value) != true)) {
                    this.IsAppraisedField = value;
                    this.RaisePropertyChanged("IsAppraised");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDamaged {
            get {
                return this.IsDamagedField;
            }
            set {
                if ((this.IsDamagedField.Equals(value) != true)) {
                    this.IsDamagedField = value;
                    this.RaisePropertyChanged("IsDamaged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExport {
            get {
                return this.IsExportField;
            }
            set {
                if ((this.IsExportField.Equals(value) != true)) {
                    this.IsExportField = value;
                    this.RaisePropertyChanged("IsExport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHandicapped {
            get {
                return this.IsHandicappedField;
            }
            set {
                if ((this.IsHandicappedField.Equals(value) != true)) {
                    this.IsHandicappedField = value;
                    this.RaisePropertyChanged("IsHandicapped");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsKit125 {
            get {
                return this.IsKit125Field;
            }
            set {
                if ((this.IsKit125Field.Equals(value) != true)) {
                    this.IsKit125Field = value;
                    this.RaisePropertyChanged("IsKit125");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLoan {
            get {
                return this.IsLoanField;
            }
            set {
                if ((this.IsLoanField.Equals(value) != true)) {
                    this.IsLoanField = value;
                    this.RaisePropertyChanged("IsLoan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMaintenance {
            get {
                return this.IsMaintenanceField;
            }
            set {
                if ((this.IsMaintenanceField.Equals(value) != true)) {
                    this.IsMaintenanceField = value;
                    this.RaisePropertyChanged("IsMaintenance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRace {
            get {
                return this.IsRaceField;
            }
            set {
                if ((this.IsRaceField.Equals(value) != true)) {
                    this.IsRaceField = value;
                    this.RaisePropertyChanged("IsRace");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRoadWorthy {
            get {
                return this.IsRoadWorthyField;
            }
            set {
                if ((this.IsRoadWorthyField.Equals(value) != true)) {
                    this.IsRoadWorthyField = value;
                    this.RaisePropertyChanged("IsRoadWorthy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRoofrack {
            get {
                return this.IsRoofrackField;
            }
            set {
                if ((this.IsRoofrackField.Equals(value) != true)) {
                    this.IsRoofrackField = value;
                    this.RaisePropertyChanged("IsRoofrack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSearchIdAddOns {
            get {
                return this.IsSearchIdAddOnsField;
            }
            set {
                if ((this.IsSearchIdAddOnsField.Equals(value) != true)) {
                    this.IsSearchIdAddOnsField = value;
                    this.RaisePropertyChanged("IsSearchIdAddOns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSepBar {
            get {
                return this.IsSepBarField;
            }
            set {
                if ((this.IsSepBarField.Equals(value) != true)) {
                    this.IsSepBarField = value;
                    this.RaisePropertyChanged("IsSepBar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTowhook {
            get {
                return this.IsTowhookField;
            }
            set {
                if ((this.IsTowhookField.Equals(value) != true)) {
                    this.IsTowhookField = value;
                    this.RaisePropertyChanged("IsTowhook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTuned {
            get {
                return this.IsTunedField;
            }
            set {
                if ((this.IsTunedField.Equals(value) != true)) {
                    this.IsTunedField = value;
                    this.RaisePropertyChanged("IsTuned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTwoSetsTire {
            get {
                return this.IsTwoSetsTireField;
            }
            set {
                if ((this.IsTwoSetsTireField.Equals(value) != true)) {
                    this.IsTwoSetsTireField = value;
                    this.RaisePropertyChanged("IsTwoSetsTire");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BodyResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BodyResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BodyTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EmptyWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsideColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfSeatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutsideColorField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        public string BodyType {
            get {
                return this.BodyTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BodyTypeField, value) != true)) {
                    this.BodyTypeField = value;
                    this.RaisePropertyChanged("BodyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EmptyWeight {
            get {
                return this.EmptyWeightField;
            }
            set {
                if ((this.EmptyWeightField.Equals(value) != true)) {
                    this.EmptyWeightField = value;
                    this.RaisePropertyChanged("EmptyWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsideColor {
            get {
                return this.InsideColorField;
            }
            set {
                if ((object.ReferenceEquals(this.InsideColorField, value) != true)) {
                    this.InsideColorField = value;
                    this.RaisePropertyChanged("InsideColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfDoors {
            get {
                return this.NumberOfDoorsField;
            }
            set {
                if ((this.NumberOfDoorsField.Equals(value) != true)) {
                    this.NumberOfDoorsField = value;
                    this.RaisePropertyChanged("NumberOfDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfSeats {
            get {
                return this.NumberOfSeatsField;
            }
            set {
                if ((this.NumberOfSeatsField.Equals(value) != true)) {
                    this.NumberOfSeatsField = value;
                    this.RaisePropertyChanged("NumberOfSeats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutsideColor {
            get {
                return this.OutsideColorField;
            }
            set {
                if ((object.ReferenceEquals(this.OutsideColorField, value) != true)) {
                    this.OutsideColorField = value;
                    this.RaisePropertyChanged("OutsideColor");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConditionResult", Namespace="http://ricardo.contracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ConditionResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] DamagedItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] UseableItemsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        public string[] DamagedItems {
            get {
                return this.DamagedItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.DamagedItemsField, value) != true)) {
                    this.DamagedItemsField = value;
                    this.RaisePropertyChanged("DamagedItems");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] UseableItems {
            get {
                return this.UseableItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.UseableItemsField, value) != true)) {
                    this.UseableItemsField = value;
                    this.RaisePropertyChanged("UseableItems");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
