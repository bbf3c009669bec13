namespace Marketplace.Auvito {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class GetItemResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int category1Field;
        
        private int category2Field;
        
        private bool category2FieldSpecified;
        
        private string itemNameField;
        
        private string itemDescriptionField;
        
        private PicUrlsType picUrlsField;
        
        private string itemStateField;
        
        private string itemLocationField;
        
        private System.DateTime startingTimeField;
        
        private bool startingTimeFieldSpecified;
        
        private int durationField;
        
        private bool durationFieldSpecified;
        
        private PicUploadsType picUploadsField;
        
        private bool itemRelistField;
        
        private bool itemRelistFieldSpecified;
        
        private double startPriceField;
        
        private bool startPriceFieldSpecified;
        
        private int itemCountField;
        
        private bool itemCountFieldSpecified;
        
        private ShippingType[] shippingsField;
        
        private string shippingDetailsField;
        
        private bool buyerPaysShippingField;
        
        private bool buyerPaysShippingFieldSpecified;
        
        private int shippingToField;
        
        private bool shippingToFieldSpecified;
        
        private PaymentType paymentField;
        
        private string currencyField;
        
        private bool buyNowField;
        
        private bool buyNowFieldSpecified;
        
        private double reservePriceField;
        
        private bool reservePriceFieldSpecified;
        
        private double buyNowPriceField;
        
        private bool buyNowPriceFieldSpecified;
        
        private FeaturesType featuresField;
        
        private bool privateAuctionField;
        
        private bool privateAuctionFieldSpecified;
        
        private string productIDField;
        
        private double vatRateField;
        
        private bool vatRateFieldSpecified;
        
        private int shopCategoryIDField;
        
        private bool shopCategoryIDFieldSpecified;
        
        private string subtitleField;
        
        private bool ab18Field;
        
        private bool ab18FieldSpecified;
        
        private bool priceOfferField;
        
        private bool priceOfferFieldSpecified;
        
        private int relistCounterField;
        
        private bool relistCounterFieldSpecified;
        
        private string afterAuctionURLField;
        
        private int lotSizeField;
        
        private bool lotSizeFieldSpecified;
        
        private string applicationDataField;
        
        /// <remarks/>
        public int Category1 {
            get {
                return this.category1Field;
            }
            set {
                this.category1Field = value;
            }
        }
        
        /// <remarks/>
        public int Category2 {
            get {
                return this.category2Field;
            }
            set {
                this.category2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool Category2Specified {
            get {
                return this.category2FieldSpecified;
            }
            set {
                this.category2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public PicUrlsType PicUrls {
            get {
                return this.picUrlsField;
            }
            set {
                this.picUrlsField = value;
            }
        }
        
        /// <remarks/>
        public string ItemState {
            get {
                return this.itemStateField;
            }
            set {
                this.itemStateField = value;
            }
        }
        
        /// <remarks/>
        public string ItemLocation {
            get {
                return this.itemLocationField;
            }
            set {
                this.itemLocationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartingTime {
            get {
                return this.startingTimeField;
            }
            set {
                this.startingTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartingTimeSpecified {
            get {
                return this.startingTimeFieldSpecified;
            }
            set {
                this.startingTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool DurationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PicUploadsType PicUploads {
            get {
                return this.picUploadsField;
            }
            set {
                this.picUploadsField = value;
            }
        }
        
        /// <remarks/>
        public bool ItemRelist {
            get {
                return this.itemRelistField;
            }
            set {
                this.itemRelistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemRelistSpecified {
            get {
                return this.itemRelistFieldSpecified;
            }
            set {
                this.itemRelistFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double StartPrice {
            get {
                return this.startPriceField;
            }
            set {
                this.startPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartPriceSpecified {
            get {
                return this.startPriceFieldSpecified;
            }
            set {
                this.startPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemCountSpecified {
            get {
                return this.itemCountFieldSpecified;
            }
            set {
                this.itemCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ShippingType[] Shippings {
            get {
                return this.shippingsField;
            }
            set {
                this.shippingsField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingDetails {
            get {
                return this.shippingDetailsField;
            }
            set {
                this.shippingDetailsField = value;
            }
        }
        
        /// <remarks/>
        public bool BuyerPaysShipping {
            get {
                return this.buyerPaysShippingField;
            }
            set {
                this.buyerPaysShippingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyerPaysShippingSpecified {
            get {
                return this.buyerPaysShippingFieldSpecified;
            }
            set {
                this.buyerPaysShippingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ShippingTo {
            get {
                return this.shippingToField;
            }
            set {
                this.shippingToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShippingToSpecified {
            get {
                return this.shippingToFieldSpecified;
            }
            set {
                this.shippingToFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PaymentType Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        /// <remarks/>
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public bool BuyNow {
            get {
                return this.buyNowField;
            }
            set {
                this.buyNowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowSpecified {
            get {
                return this.buyNowFieldSpecified;
            }
            set {
                this.buyNowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ReservePrice {
            get {
                return this.reservePriceField;
            }
            set {
                this.reservePriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ReservePriceSpecified {
            get {
                return this.reservePriceFieldSpecified;
            }
            set {
                this.reservePriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double BuyNowPrice {
            get {
                return this.buyNowPriceField;
            }
            set {
                this.buyNowPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowPriceSpecified {
            get {
                return this.buyNowPriceFieldSpecified;
            }
            set {
                this.buyNowPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FeaturesType Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        /// <remarks/>
        public bool PrivateAuction {
            get {
                return this.privateAuctionField;
            }
            set {
                this.privateAuctionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PrivateAuctionSpecified {
            get {
                return this.privateAuctionFieldSpecified;
            }
            set {
                this.privateAuctionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <remarks/>
        public double VatRate {
            get {
                return this.vatRateField;
            }
            set {
                this.vatRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool VatRateSpecified {
            get {
                return this.vatRateFieldSpecified;
            }
            set {
                this.vatRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ShopCategoryID {
            get {
                return this.shopCategoryIDField;
            }
            set {
                this.shopCategoryIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShopCategoryIDSpecified {
            get {
                return this.shopCategoryIDFieldSpecified;
            }
            set {
                this.shopCategoryIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }
        
        /// <remarks/>
        public bool Ab18 {
            get {
                return this.ab18Field;
            }
            set {
                this.ab18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool Ab18Specified {
            get {
                return this.ab18FieldSpecified;
            }
            set {
                this.ab18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool PriceOffer {
            get {
                return this.priceOfferField;
            }
            set {
                this.priceOfferField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PriceOfferSpecified {
            get {
                return this.priceOfferFieldSpecified;
            }
            set {
                this.priceOfferFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int RelistCounter {
            get {
                return this.relistCounterField;
            }
            set {
                this.relistCounterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool RelistCounterSpecified {
            get {
                return this.relistCounterFieldSpecified;
            }
            set {
                this.relistCounterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AfterAuctionURL {
            get {
                return this.afterAuctionURLField;
            }
            set {
                this.afterAuctionURLField = value;
            }
        }
        
        /// <remarks/>
        public int LotSize {
            get {
                return this.lotSizeField;
            }
            set {
                this.lotSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool LotSizeSpecified {
            get {
                return this.lotSizeFieldSpecified;
            }
            set {
                this.lotSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ApplicationData {
            get {
                return this.applicationDataField;
            }
            set {
                this.applicationDataField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PicUrlsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] picUrlField;
        
        /// <remarks/>
        public string[] PicUrl {
            get {
                return this.picUrlField;
            }
            set {
                this.picUrlField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PicUploadsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] picUploadField;
        
        /// <remarks/>
        public string[] PicUpload {
            get {
                return this.picUploadField;
            }
            set {
                this.picUploadField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class ShippingType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string shippingNameField;
        
        private double shippingCostsField;
        
        private double furtherShippingCostsField;
        
        private string shippingToField;
        
        private string contractorField;
        
        /// <remarks/>
        public string ShippingName {
            get {
                return this.shippingNameField;
            }
            set {
                this.shippingNameField = value;
            }
        }
        
        /// <remarks/>
        public double ShippingCosts {
            get {
                return this.shippingCostsField;
            }
            set {
                this.shippingCostsField = value;
            }
        }
        
        /// <remarks/>
        public double FurtherShippingCosts {
            get {
                return this.furtherShippingCostsField;
            }
            set {
                this.furtherShippingCostsField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingTo {
            get {
                return this.shippingToField;
            }
            set {
                this.shippingToField = value;
            }
        }
        
        /// <remarks/>
        public string Contractor {
            get {
                return this.contractorField;
            }
            set {
                this.contractorField = value;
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
