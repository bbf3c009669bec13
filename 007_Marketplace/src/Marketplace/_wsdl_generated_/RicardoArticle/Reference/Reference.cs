namespace Marketplace.RicardoArticle {
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="SellerInformationResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SellerInformationResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerAddress1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerAddress2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerCityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerCompanyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SellerCountryIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerEmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerFirstNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerFormatedRegionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SellerIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerLastNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerMobileField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerNickField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerPhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SellerPositiveRatingRatioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerPostalBoxField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SellerRatingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SellerRatingScoreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SellerRatingTotalMarksField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerStreetNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SellerType SellerTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SellerZipCodeField;
        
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
        public string SellerAddress1 {
            get {
                return this.SellerAddress1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SellerAddress1Field, value) != true)) {
                    this.SellerAddress1Field = value;
                    this.RaisePropertyChanged("SellerAddress1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerAddress2 {
            get {
                return this.SellerAddress2Field;
            }
            set {
                if ((object.ReferenceEquals(this.SellerAddress2Field, value) != true)) {
                    this.SellerAddress2Field = value;
                    this.RaisePropertyChanged("SellerAddress2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerCity {
            get {
                return this.SellerCityField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerCityField, value) != true)) {
                    this.SellerCityField = value;
                    this.RaisePropertyChanged("SellerCity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerCompanyName {
            get {
                return this.SellerCompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerCompanyNameField, value) != true)) {
                    this.SellerCompanyNameField = value;
                    this.RaisePropertyChanged("SellerCompanyName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellerCountryId {
            get {
                return this.SellerCountryIdField;
            }
            set {
                if ((this.SellerCountryIdField.Equals(value) != true)) {
                    this.SellerCountryIdField = value;
                    this.RaisePropertyChanged("SellerCountryId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerEmail {
            get {
                return this.SellerEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerEmailField, value) != true)) {
                    this.SellerEmailField = value;
                    this.RaisePropertyChanged("SellerEmail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerFirstName {
            get {
                return this.SellerFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerFirstNameField, value) != true)) {
                    this.SellerFirstNameField = value;
                    this.RaisePropertyChanged("SellerFirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerFormatedRegion {
            get {
                return this.SellerFormatedRegionField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerFormatedRegionField, value) != true)) {
                    this.SellerFormatedRegionField = value;
                    this.RaisePropertyChanged("SellerFormatedRegion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellerId {
            get {
                return this.SellerIdField;
            }
            set {
                if ((this.SellerIdField.Equals(value) != true)) {
                    this.SellerIdField = value;
                    this.RaisePropertyChanged("SellerId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerLastName {
            get {
                return this.SellerLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerLastNameField, value) != true)) {
                    this.SellerLastNameField = value;
                    this.RaisePropertyChanged("SellerLastName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerMobile {
            get {
                return this.SellerMobileField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerMobileField, value) != true)) {
                    this.SellerMobileField = value;
                    this.RaisePropertyChanged("SellerMobile");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerNick {
            get {
                return this.SellerNickField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerNickField, value) != true)) {
                    this.SellerNickField = value;
                    this.RaisePropertyChanged("SellerNick");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerPhone {
            get {
                return this.SellerPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerPhoneField, value) != true)) {
                    this.SellerPhoneField = value;
                    this.RaisePropertyChanged("SellerPhone");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SellerPositiveRatingRatio {
            get {
                return this.SellerPositiveRatingRatioField;
            }
            set {
                if ((this.SellerPositiveRatingRatioField.Equals(value) != true)) {
                    this.SellerPositiveRatingRatioField = value;
                    this.RaisePropertyChanged("SellerPositiveRatingRatio");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerPostalBox {
            get {
                return this.SellerPostalBoxField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerPostalBoxField, value) != true)) {
                    this.SellerPostalBoxField = value;
                    this.RaisePropertyChanged("SellerPostalBox");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SellerRating {
            get {
                return this.SellerRatingField;
            }
            set {
                if ((this.SellerRatingField.Equals(value) != true)) {
                    this.SellerRatingField = value;
                    this.RaisePropertyChanged("SellerRating");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellerRatingScore {
            get {
                return this.SellerRatingScoreField;
            }
            set {
                if ((this.SellerRatingScoreField.Equals(value) != true)) {
                    this.SellerRatingScoreField = value;
                    this.RaisePropertyChanged("SellerRatingScore");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SellerRatingTotalMarks {
            get {
                return this.SellerRatingTotalMarksField;
            }
            set {
                if ((this.SellerRatingTotalMarksField.Equals(value) != true)) {
                    this.SellerRatingTotalMarksField = value;
                    this.RaisePropertyChanged("SellerRatingTotalMarks");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerStreetNumber {
            get {
                return this.SellerStreetNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerStreetNumberField, value) != true)) {
                    this.SellerStreetNumberField = value;
                    this.RaisePropertyChanged("SellerStreetNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SellerType SellerType {
            get {
                return this.SellerTypeField;
            }
            set {
                if ((this.SellerTypeField.Equals(value) != true)) {
                    this.SellerTypeField = value;
                    this.RaisePropertyChanged("SellerType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerZipCode {
            get {
                return this.SellerZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerZipCodeField, value) != true)) {
                    this.SellerZipCodeField = value;
                    this.RaisePropertyChanged("SellerZipCode");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDisplayBrandingArticleResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GetDisplayBrandingArticleResult : GetDisplayArticleResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClassifiedInformationResult ClassifiedInformationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ContactFormMessageResult[] ContactFormMessagesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BrandingDetails DetailsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsClassfiedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Universe UniverseIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClassifiedInformationResult ClassifiedInformation {
            get {
                return this.ClassifiedInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassifiedInformationField, value) != true)) {
                    this.ClassifiedInformationField = value;
                    this.RaisePropertyChanged("ClassifiedInformation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContactFormMessageResult[] ContactFormMessages {
            get {
                return this.ContactFormMessagesField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactFormMessagesField, value) != true)) {
                    this.ContactFormMessagesField = value;
                    this.RaisePropertyChanged("ContactFormMessages");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BrandingDetails Details {
            get {
                return this.DetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsField, value) != true)) {
                    this.DetailsField = value;
                    this.RaisePropertyChanged("Details");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClassfied {
            get {
                return this.IsClassfiedField;
            }
            set {
                if ((this.IsClassfiedField.Equals(value) != true)) {
                    this.IsClassfiedField = value;
                    this.RaisePropertyChanged("IsClassfied");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Universe UniverseId {
            get {
                return this.UniverseIdField;
            }
            set {
                if ((this.UniverseIdField.Equals(value) != true)) {
                    this.UniverseIdField = value;
                    this.RaisePropertyChanged("UniverseId");
                }
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleLogResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ArticleLogResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ActionLog ActionLogField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminCommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminNewValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminOldValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LogDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LogIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserResult WhoField;
        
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
        public ActionLog ActionLog {
            get {
                return this.ActionLogField;
            }
            set {
                if ((this.ActionLogField.Equals(value) != true)) {
                    this.ActionLogField = value;
                    this.RaisePropertyChanged("ActionLog");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminComment {
            get {
                return this.AdminCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminCommentField, value) != true)) {
                    this.AdminCommentField = value;
                    this.RaisePropertyChanged("AdminComment");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminNewValue {
            get {
                return this.AdminNewValueField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminNewValueField, value) != true)) {
                    this.AdminNewValueField = value;
                    this.RaisePropertyChanged("AdminNewValue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminOldValue {
            get {
                return this.AdminOldValueField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminOldValueField, value) != true)) {
                    this.AdminOldValueField = value;
                    this.RaisePropertyChanged("AdminOldValue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ip {
            get {
                return this.IpField;
            }
            set {
                if ((object.ReferenceEquals(this.IpField, value) != true)) {
                    this.IpField = value;
                    this.RaisePropertyChanged("Ip");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LogDate {
            get {
                return this.LogDateField;
            }
            set {
                if ((this.LogDateField.Equals(value) != true)) {
                    this.LogDateField = value;
                    this.RaisePropertyChanged("LogDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LogId {
            get {
                return this.LogIdField;
            }
            set {
                if ((this.LogIdField.Equals(value) != true)) {
                    this.LogIdField = value;
                    this.RaisePropertyChanged("LogId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewValue {
            get {
                return this.NewValueField;
            }
            set {
                if ((object.ReferenceEquals(this.NewValueField, value) != true)) {
                    this.NewValueField = value;
                    this.RaisePropertyChanged("NewValue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldValue {
            get {
                return this.OldValueField;
            }
            set {
                if ((object.ReferenceEquals(this.OldValueField, value) != true)) {
                    this.OldValueField = value;
                    this.RaisePropertyChanged("OldValue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserResult Who {
            get {
                return this.WhoField;
            }
            set {
                if ((object.ReferenceEquals(this.WhoField, value) != true)) {
                    this.WhoField = value;
                    this.RaisePropertyChanged("Who");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="BidHistoryResult", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class BidHistoryResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BidDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BidIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BidIsWinnnigField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BidPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BidQuantityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BidderIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BidderNickField;
        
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
        public System.DateTime BidDate {
            get {
                return this.BidDateField;
            }
            set {
                if ((this.BidDateField.Equals(value) != true)) {
                    this.BidDateField = value;
                    this.RaisePropertyChanged("BidDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BidId {
            get {
                return this.BidIdField;
            }
            set {
                if ((this.BidIdField.Equals(value) != true)) {
                    this.BidIdField = value;
                    this.RaisePropertyChanged("BidId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BidIsWinnnig {
            get {
                return this.BidIsWinnnigField;
            }
            set {
                if ((this.BidIsWinnnigField.Equals(value) != true)) {
                    this.BidIsWinnnigField = value;
                    this.RaisePropertyChanged("BidIsWinnnig");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BidPrice {
            get {
                return this.BidPriceField;
            }
            set {
                if ((this.BidPriceField.Equals(value) != true)) {
                    this.BidPriceField = value;
                    this.RaisePropertyChanged("BidPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BidQuantity {
            get {
                return this.BidQuantityField;
            }
            set {
                if ((this.BidQuantityField.Equals(value) != true)) {
                    this.BidQuantityField = value;
                    this.RaisePropertyChanged("BidQuantity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BidderId {
            get {
                return this.BidderIdField;
            }
            set {
                if ((this.BidderIdField.Equals(value) != true)) {
                    this.BidderIdField = value;
                    this.RaisePropertyChanged("BidderId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BidderNick {
            get {
                return this.BidderNickField;
            }
            set {
                if ((object.ReferenceEquals(this.BidderNickField, value) != true)) {
                    this.BidderNickField = value;
                    this.RaisePropertyChanged("BidderNick");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
