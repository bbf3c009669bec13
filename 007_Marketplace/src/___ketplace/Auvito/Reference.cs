namespace Marketplace.Auvito {
    using System.Xml.Serialization;
    using System;

    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddItemRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIDField;

        public int AuctionID {
            get {
                return this.auctionIDField;
            }
            set {
                this.auctionIDField = value;
            }
        }

        private int category1Field;

        public int Category1 {
            get {
                return this.category1Field;
            }
            set {
                this.category1Field = value;
            }
        }

        private int category2Field;

        private bool category2FieldSpecified;

        public int Category2 {
            get {
                return this.category2Field;
            }
            set {
                this.category2Field = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool Category2Specified {
            get {
                return this.category2FieldSpecified;
            }
            set {
                this.category2FieldSpecified = value;
            }
        }

        private string itemNameField;

        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }

        private string itemDescriptionField;

        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }

        private PicUrlsType picUrlsField;

        public PicUrlsType PicUrls {
            get {
                return this.picUrlsField;
            }
            set {
                this.picUrlsField = value;
            }
        }

        private string itemStateField;

        public string ItemState {
            get {
                return this.itemStateField;
            }
            set {
                this.itemStateField = value;
            }
        }

        private string itemLocationField;

        public string ItemLocation {
            get {
                return this.itemLocationField;
            }
            set {
                this.itemLocationField = value;
            }
        }

        private System.DateTime startingTimeField;

        private bool startingTimeFieldSpecified;

        public System.DateTime StartingTime {
            get {
                return this.startingTimeField;
            }
            set {
                this.startingTimeField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartingTimeSpecified {
            get {
                return this.startingTimeFieldSpecified;
            }
            set {
                this.startingTimeFieldSpecified = value;
            }
        }

        private int durationField;

        private bool durationFieldSpecified;

        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool DurationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }

        private PicUploadsType picUploadsField;

        public PicUploadsType PicUploads {
            get {
                return this.picUploadsField;
            }
            set {
                this.picUploadsField = value;
            }
        }

        private bool itemRelistField;

        private bool itemRelistFieldSpecified;

        public bool ItemRelist {
            get {
                return this.itemRelistField;
            }
            set {
                this.itemRelistField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemRelistSpecified {
            get {
                return this.itemRelistFieldSpecified;
            }
            set {
                this.itemRelistFieldSpecified = value;
            }
        }

        private double startPriceField;

        private bool startPriceFieldSpecified;

        public double StartPrice {
            get {
                return this.startPriceField;
            }
            set {
                this.startPriceField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartPriceSpecified {
            get {
                return this.startPriceFieldSpecified;
            }
            set {
                this.startPriceFieldSpecified = value;
            }
        }

        private int itemCountField;

        private bool itemCountFieldSpecified;

        public int ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemCountSpecified {
            get {
                return this.itemCountFieldSpecified;
            }
            set {
                this.itemCountFieldSpecified = value;
            }
        }

        private ShippingType[] shippingsField;

        public ShippingType[] Shippings {
            get {
                return this.shippingsField;
            }
            set {
                this.shippingsField = value;
            }
        }

        private string shippingDetailsField;

        public string ShippingDetails {
            get {
                return this.shippingDetailsField;
            }
            set {
                this.shippingDetailsField = value;
            }
        }

        private double shippingCostsField;

        private bool shippingCostsFieldSpecified;

        public double ShippingCosts {
            get {
                return this.shippingCostsField;
            }
            set {
                this.shippingCostsField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShippingCostsSpecified {
            get {
                return this.shippingCostsFieldSpecified;
            }
            set {
                this.shippingCostsFieldSpecified = value;
            }
        }

        private double furtherShippingCostsField;

        private bool furtherShippingCostsFieldSpecified;

        public double FurtherShippingCosts {
            get {
                return this.furtherShippingCostsField;
            }
            set {
                this.furtherShippingCostsField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool FurtherShippingCostsSpecified {
            get {
                return this.furtherShippingCostsFieldSpecified;
            }
            set {
                this.furtherShippingCostsFieldSpecified = value;
            }
        }

        private bool buyerPaysShippingField;

        private bool buyerPaysShippingFieldSpecified;

        public bool BuyerPaysShipping {
            get {
                return this.buyerPaysShippingField;
            }
            set {
                this.buyerPaysShippingField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyerPaysShippingSpecified {
            get {
                return this.buyerPaysShippingFieldSpecified;
            }
            set {
                this.buyerPaysShippingFieldSpecified = value;
            }
        }

        private int shippingToField;

        private bool shippingToFieldSpecified;

        public int ShippingTo {
            get {
                return this.shippingToField;
            }
            set {
                this.shippingToField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShippingToSpecified {
            get {
                return this.shippingToFieldSpecified;
            }
            set {
                this.shippingToFieldSpecified = value;
            }
        }

        private PaymentType paymentField;

        public PaymentType Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }

        private bool showAfterBuyLogoField;

        private bool showAfterBuyLogoFieldSpecified;

        public bool ShowAfterBuyLogo {
            get {
                return this.showAfterBuyLogoField;
            }
            set {
                this.showAfterBuyLogoField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShowAfterBuyLogoSpecified {
            get {
                return this.showAfterBuyLogoFieldSpecified;
            }
            set {
                this.showAfterBuyLogoFieldSpecified = value;
            }
        }

        private string currencyField;

        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        private bool buyNowField;

        private bool buyNowFieldSpecified;

        public bool BuyNow {
            get {
                return this.buyNowField;
            }
            set {
                this.buyNowField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowSpecified {
            get {
                return this.buyNowFieldSpecified;
            }
            set {
                this.buyNowFieldSpecified = value;
            }
        }

        private double reservePriceField;

        private bool reservePriceFieldSpecified;

        public double ReservePrice {
            get {
                return this.reservePriceField;
            }
            set {
                this.reservePriceField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ReservePriceSpecified {
            get {
                return this.reservePriceFieldSpecified;
            }
            set {
                this.reservePriceFieldSpecified = value;
            }
        }

        private double buyNowPriceField;

        private bool buyNowPriceFieldSpecified;

        public double BuyNowPrice {
            get {
                return this.buyNowPriceField;
            }
            set {
                this.buyNowPriceField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowPriceSpecified {
            get {
                return this.buyNowPriceFieldSpecified;
            }
            set {
                this.buyNowPriceFieldSpecified = value;
            }
        }

        private FeaturesType featuresField;

        public FeaturesType Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }

        private bool privateAuctionField;

        private bool privateAuctionFieldSpecified;

        public bool PrivateAuction {
            get {
                return this.privateAuctionField;
            }
            set {
                this.privateAuctionField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PrivateAuctionSpecified {
            get {
                return this.privateAuctionFieldSpecified;
            }
            set {
                this.privateAuctionFieldSpecified = value;
            }
        }

        private string productIDField;

        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }

        private double vatRateField;

        private bool vatRateFieldSpecified;

        public double VatRate {
            get {
                return this.vatRateField;
            }
            set {
                this.vatRateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool VatRateSpecified {
            get {
                return this.vatRateFieldSpecified;
            }
            set {
                this.vatRateFieldSpecified = value;
            }
        }

        private int shopCategoryIDField;

        private bool shopCategoryIDFieldSpecified;

        public int ShopCategoryID {
            get {
                return this.shopCategoryIDField;
            }
            set {
                this.shopCategoryIDField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShopCategoryIDSpecified {
            get {
                return this.shopCategoryIDFieldSpecified;
            }
            set {
                this.shopCategoryIDFieldSpecified = value;
            }
        }

        private string subtitleField;

        public string Subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }

        private bool ab18Field;

        private bool ab18FieldSpecified;

        public bool Ab18 {
            get {
                return this.ab18Field;
            }
            set {
                this.ab18Field = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool Ab18Specified {
            get {
                return this.ab18FieldSpecified;
            }
            set {
                this.ab18FieldSpecified = value;
            }
        }

        private bool priceOfferField;

        private bool priceOfferFieldSpecified;

        public bool PriceOffer {
            get {
                return this.priceOfferField;
            }
            set {
                this.priceOfferField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PriceOfferSpecified {
            get {
                return this.priceOfferFieldSpecified;
            }
            set {
                this.priceOfferFieldSpecified = value;
            }
        }

        private string afterAuctionURLField;

        public string AfterAuctionURL {
            get {
                return this.afterAuctionURLField;
            }
            set {
                this.afterAuctionURLField = value;
            }
        }

        private int lotSizeField;

        private bool lotSizeFieldSpecified;

        public int LotSize {
            get {
                return this.lotSizeField;
            }
            set {
                this.lotSizeField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool LotSizeSpecified {
            get {
                return this.lotSizeFieldSpecified;
            }
            set {
                this.lotSizeFieldSpecified = value;
            }
        }

        private string applicationDataField;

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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResultType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faultCodeField;

        public string FaultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
            }
        }

        private string faultStringField;

        public string FaultString {
            get {
                return this.faultStringField;
            }
            set {
                this.faultStringField = value;
            }
        }

        private string warningCodeField;

        public string WarningCode {
            get {
                return this.warningCodeField;
            }
            set {
                this.warningCodeField = value;
            }
        }

        private string warningStringField;

        public string WarningString {
            get {
                return this.warningStringField;
            }
            set {
                this.warningStringField = value;
            }
        }

        private string queryTimeField;

        public string QueryTime {
            get {
                return this.queryTimeField;
            }
            set {
                this.queryTimeField = value;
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
