#pragma warning disable 1591

namespace Marketplace.Auvito {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public partial class AuctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIDField;
        
        private string auctionNameField;
        
        private bool closedField;
        
        private bool deletedField;
        
        private bool activeField;
        
        private double currentPriceField;
        
        private bool biddedField;
        
        private bool questionedField;
        
        private bool soldField;
        
        private System.DateTime startdateField;
        
        private bool startdateFieldSpecified;
        
        private System.DateTime enddateField;
        
        private bool enddateFieldSpecified;
        
        private double startPriceField;
        
        private bool startPriceFieldSpecified;
        
        private int availableQuantityField;
        
        private bool availableQuantityFieldSpecified;
        
        private double buyNowPriceField;
        
        private bool buyNowPriceFieldSpecified;
        
        private bool priceOfferField;
        
        private bool priceOfferFieldSpecified;
        
        /// <remarks/>
        public int AuctionID {
            get {
                return this.auctionIDField;
            }
            set {
                this.auctionIDField = value;
                this.RaisePropertyChanged("AuctionID");
            }
        }
        
        /// <remarks/>
        public string AuctionName {
            get {
                return this.auctionNameField;
            }
            set {
                this.auctionNameField = value;
                this.RaisePropertyChanged("AuctionName");
            }
        }
        
        /// <remarks/>
        public bool Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }
        
        /// <remarks/>
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
                this.RaisePropertyChanged("Deleted");
            }
        }
        
        /// <remarks/>
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }
        
        /// <remarks/>
        public double CurrentPrice {
            get {
                return this.currentPriceField;
            }
            set {
                this.currentPriceField = value;
                this.RaisePropertyChanged("CurrentPrice");
            }
        }
        
        /// <remarks/>
        public bool Bidded {
            get {
                return this.biddedField;
            }
            set {
                this.biddedField = value;
                this.RaisePropertyChanged("Bidded");
            }
        }
        
        /// <remarks/>
        public bool Questioned {
            get {
                return this.questionedField;
            }
            set {
                this.questionedField = value;
                this.RaisePropertyChanged("Questioned");
            }
        }
        
        /// <remarks/>
        public bool Sold {
            get {
                return this.soldField;
            }
            set {
                this.soldField = value;
                this.RaisePropertyChanged("Sold");
            }
        }
        
        /// <remarks/>
        public System.DateTime Startdate {
            get {
                return this.startdateField;
            }
            set {
                this.startdateField = value;
                this.RaisePropertyChanged("Startdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartdateSpecified {
            get {
                return this.startdateFieldSpecified;
            }
            set {
                this.startdateFieldSpecified = value;
                this.RaisePropertyChanged("StartdateSpecified");
            }
        }
        
        /// <remarks/>
        public System.DateTime Enddate {
            get {
                return this.enddateField;
            }
            set {
                this.enddateField = value;
                this.RaisePropertyChanged("Enddate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EnddateSpecified {
            get {
                return this.enddateFieldSpecified;
            }
            set {
                this.enddateFieldSpecified = value;
                this.RaisePropertyChanged("EnddateSpecified");
            }
        }
        
        /// <remarks/>
        public double StartPrice {
            get {
                return this.startPriceField;
            }
            set {
                this.startPriceField = value;
                this.RaisePropertyChanged("StartPrice");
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
                this.RaisePropertyChanged("StartPriceSpecified");
            }
        }
        
        /// <remarks/>
        public int AvailableQuantity {
            get {
                return this.availableQuantityField;
            }
            set {
                this.availableQuantityField = value;
                this.RaisePropertyChanged("AvailableQuantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool AvailableQuantitySpecified {
            get {
                return this.availableQuantityFieldSpecified;
            }
            set {
                this.availableQuantityFieldSpecified = value;
                this.RaisePropertyChanged("AvailableQuantitySpecified");
            }
        }
        
        /// <remarks/>
        public double BuyNowPrice {
            get {
                return this.buyNowPriceField;
            }
            set {
                this.buyNowPriceField = value;
                this.RaisePropertyChanged("BuyNowPrice");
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
                this.RaisePropertyChanged("BuyNowPriceSpecified");
            }
        }
        
        /// <remarks/>
        public bool PriceOffer {
            get {
                return this.priceOfferField;
            }
            set {
                this.priceOfferField = value;
                this.RaisePropertyChanged("PriceOffer");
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
                this.RaisePropertyChanged("PriceOfferSpecified");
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
    public partial class AuctionsOfMemberResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AuctionType[] auctionsField;
        
        private int pagesField;
        
        private int currentPageField;
        
        private int countAuctionsField;
        
        /// <remarks/>
        public AuctionType[] Auctions {
            get {
                return this.auctionsField;
            }
            set {
                this.auctionsField = value;
                this.RaisePropertyChanged("Auctions");
            }
        }
        
        /// <remarks/>
        public int Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
                this.RaisePropertyChanged("Pages");
            }
        }
        
        /// <remarks/>
        public int CurrentPage {
            get {
                return this.currentPageField;
            }
            set {
                this.currentPageField = value;
                this.RaisePropertyChanged("CurrentPage");
            }
        }
        
        /// <remarks/>
        public int CountAuctions {
            get {
                return this.countAuctionsField;
            }
            set {
                this.countAuctionsField = value;
                this.RaisePropertyChanged("CountAuctions");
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
    public partial class AuctionsOfMemberRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool showClosedField;
        
        private bool showActiveField;
        
        private bool showOnlyBiddedField;
        
        private bool showOnlyQuestionedField;
        
        private bool showOnlySoldField;
        
        private bool showTimeField;
        
        private System.DateTime timelimitField;
        
        private bool showStartPriceField;
        
        private bool showAvailableQuantityField;
        
        private bool showBuyNowPriceField;
        
        private bool paginateField;
        
        private bool paginateFieldSpecified;
        
        private int paginatePageField;
        
        private bool paginatePageFieldSpecified;
        
        private int auctionsPerPageField;
        
        private bool auctionsPerPageFieldSpecified;
        
        /// <remarks/>
        public bool ShowClosed {
            get {
                return this.showClosedField;
            }
            set {
                this.showClosedField = value;
                this.RaisePropertyChanged("ShowClosed");
            }
        }
        
        /// <remarks/>
        public bool ShowActive {
            get {
                return this.showActiveField;
            }
            set {
                this.showActiveField = value;
                this.RaisePropertyChanged("ShowActive");
            }
        }
        
        /// <remarks/>
        public bool ShowOnlyBidded {
            get {
                return this.showOnlyBiddedField;
            }
            set {
                this.showOnlyBiddedField = value;
                this.RaisePropertyChanged("ShowOnlyBidded");
            }
        }
        
        /// <remarks/>
        public bool ShowOnlyQuestioned {
            get {
                return this.showOnlyQuestionedField;
            }
            set {
                this.showOnlyQuestionedField = value;
                this.RaisePropertyChanged("ShowOnlyQuestioned");
            }
        }
        
        /// <remarks/>
        public bool ShowOnlySold {
            get {
                return this.showOnlySoldField;
            }
            set {
                this.showOnlySoldField = value;
                this.RaisePropertyChanged("ShowOnlySold");
            }
        }
        
        /// <remarks/>
        public bool ShowTime {
            get {
                return this.showTimeField;
            }
            set {
                this.showTimeField = value;
                this.RaisePropertyChanged("ShowTime");
            }
        }
        
        /// <remarks/>
        public System.DateTime Timelimit {
            get {
                return this.timelimitField;
            }
            set {
                this.timelimitField = value;
                this.RaisePropertyChanged("Timelimit");
            }
        }
        
        /// <remarks/>
        public bool ShowStartPrice {
            get {
                return this.showStartPriceField;
            }
            set {
                this.showStartPriceField = value;
                this.RaisePropertyChanged("ShowStartPrice");
            }
        }
        
        /// <remarks/>
        public bool ShowAvailableQuantity {
            get {
                return this.showAvailableQuantityField;
            }
            set {
                this.showAvailableQuantityField = value;
                this.RaisePropertyChanged("ShowAvailableQuantity");
            }
        }
        
        /// <remarks/>
        public bool ShowBuyNowPrice {
            get {
                return this.showBuyNowPriceField;
            }
            set {
                this.showBuyNowPriceField = value;
                this.RaisePropertyChanged("ShowBuyNowPrice");
            }
        }
        
        /// <remarks/>
        public bool Paginate {
            get {
                return this.paginateField;
            }
            set {
                this.paginateField = value;
                this.RaisePropertyChanged("Paginate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PaginateSpecified {
            get {
                return this.paginateFieldSpecified;
            }
            set {
                this.paginateFieldSpecified = value;
                this.RaisePropertyChanged("PaginateSpecified");
            }
        }
        
        /// <remarks/>
        public int PaginatePage {
            get {
                return this.paginatePageField;
            }
            set {
                this.paginatePageField = value;
                this.RaisePropertyChanged("PaginatePage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PaginatePageSpecified {
            get {
                return this.paginatePageFieldSpecified;
            }
            set {
                this.paginatePageFieldSpecified = value;
                this.RaisePropertyChanged("PaginatePageSpecified");
            }
        }
        
        /// <remarks/>
        public int AuctionsPerPage {
            get {
                return this.auctionsPerPageField;
            }
            set {
                this.auctionsPerPageField = value;
                this.RaisePropertyChanged("AuctionsPerPage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool AuctionsPerPageSpecified {
            get {
                return this.auctionsPerPageFieldSpecified;
            }
            set {
                this.auctionsPerPageFieldSpecified = value;
                this.RaisePropertyChanged("AuctionsPerPageSpecified");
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
    public partial class MemberDetailsRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int memberIDField;
        
        /// <remarks/>
        public int MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
                this.RaisePropertyChanged("MemberID");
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
