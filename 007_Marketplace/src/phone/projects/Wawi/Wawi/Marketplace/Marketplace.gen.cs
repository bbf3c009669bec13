namespace Marketplace.Auvito {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PaymentType : System.ComponentModel.INotifyPropertyChanged {
        private bool payWithCreditCardField;
        private bool payWithCreditCardFieldSpecified;
        private bool payPalField;
        private bool payPalFieldSpecified;
        private string payPalEmailField;
        private bool payWithCashField;
        private bool payWithCashFieldSpecified;
        private double pAYPALFeeField;
        private bool pAYPALFeeFieldSpecified;
        private bool payWithCODField;
        private bool payWithCODFieldSpecified;
        private double cODFeeField;
        private bool cODFeeFieldSpecified;
        private bool payWithMoneyXferField;
        private bool payWithMoneyXferFieldSpecified;
        private bool acceptEscrowField;
        private bool acceptEscrowFieldSpecified;
        private bool lookAtDescriptionField;
        private bool lookAtDescriptionFieldSpecified;
        private bool moneybookersField;
        private bool moneybookersFieldSpecified;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public bool PayWithCreditCard {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithCreditCardField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithCreditCardField = value; this.RaisePropertyChanged("PayWithCreditCard"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PayWithCreditCardSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithCreditCardFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithCreditCardFieldSpecified = value; this.RaisePropertyChanged("PayWithCreditCardSpecified"); }
        }
        
        public bool PayPal {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payPalField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payPalField = value; this.RaisePropertyChanged("PayPal"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PayPalSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payPalFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payPalFieldSpecified = value; this.RaisePropertyChanged("PayPalSpecified"); }
        }
        
        public string PayPalEmail {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payPalEmailField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payPalEmailField = value; this.RaisePropertyChanged("PayPalEmail"); }
        }
        
        public bool PayWithCash {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithCashField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithCashField = value; this.RaisePropertyChanged("PayWithCash"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PayWithCashSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithCashFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithCashFieldSpecified = value; this.RaisePropertyChanged("PayWithCashSpecified"); }
        }
        
        public double PAYPALFee {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.pAYPALFeeField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.pAYPALFeeField = value; this.RaisePropertyChanged("PAYPALFee"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PAYPALFeeSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.pAYPALFeeFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.pAYPALFeeFieldSpecified = value; this.RaisePropertyChanged("PAYPALFeeSpecified"); }
        }
        
        public bool PayWithCOD {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithCODField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithCODField = value; this.RaisePropertyChanged("PayWithCOD"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PayWithCODSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithCODFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithCODFieldSpecified = value; this.RaisePropertyChanged("PayWithCODSpecified"); }
        }
        
        public double CODFee {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.cODFeeField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.cODFeeField = value; this.RaisePropertyChanged("CODFee"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool CODFeeSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.cODFeeFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.cODFeeFieldSpecified = value; this.RaisePropertyChanged("CODFeeSpecified"); }
        }
        
        public bool PayWithMoneyXfer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithMoneyXferField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithMoneyXferField = value; this.RaisePropertyChanged("PayWithMoneyXfer"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PayWithMoneyXferSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.payWithMoneyXferFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.payWithMoneyXferFieldSpecified = value; this.RaisePropertyChanged("PayWithMoneyXferSpecified"); }
        }
        
        public bool AcceptEscrow {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.acceptEscrowField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.acceptEscrowField = value; this.RaisePropertyChanged("AcceptEscrow"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool AcceptEscrowSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.acceptEscrowFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.acceptEscrowFieldSpecified = value; this.RaisePropertyChanged("AcceptEscrowSpecified"); }
        }
        
        public bool LookAtDescription {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.lookAtDescriptionField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.lookAtDescriptionField = value; this.RaisePropertyChanged("LookAtDescription"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool LookAtDescriptionSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.lookAtDescriptionFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.lookAtDescriptionFieldSpecified = value; this.RaisePropertyChanged("LookAtDescriptionSpecified"); }
        }
        
        public bool Moneybookers {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.moneybookersField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.moneybookersField = value; this.RaisePropertyChanged("Moneybookers"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool MoneybookersSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.moneybookersFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.moneybookersFieldSpecified = value; this.RaisePropertyChanged("MoneybookersSpecified"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove { this.propertyChanged -= value; }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public PaymentType() {
        }
    }
}
namespace Marketplace.Auvito {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class FeaturesType : System.ComponentModel.INotifyPropertyChanged {
        private bool homepageField;
        private bool homepageFieldSpecified;
        private bool highlightField;
        private bool highlightFieldSpecified;
        private bool categoryField;
        private bool categoryFieldSpecified;
        private bool boldField;
        private bool boldFieldSpecified;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public bool Homepage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.homepageField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.homepageField = value; this.RaisePropertyChanged("Homepage"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool HomepageSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.homepageFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.homepageFieldSpecified = value; this.RaisePropertyChanged("HomepageSpecified"); }
        }
        
        public bool Highlight {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.highlightField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.highlightField = value; this.RaisePropertyChanged("Highlight"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool HighlightSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.highlightFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.highlightFieldSpecified = value; this.RaisePropertyChanged("HighlightSpecified"); }
        }
        
        public bool Category {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.categoryField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.categoryField = value; this.RaisePropertyChanged("Category"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool CategorySpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.categoryFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.categoryFieldSpecified = value; this.RaisePropertyChanged("CategorySpecified"); }
        }
        
        public bool Bold {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.boldField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.boldField = value; this.RaisePropertyChanged("Bold"); }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BoldSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.boldFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.boldFieldSpecified = value; this.RaisePropertyChanged("BoldSpecified"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove { this.propertyChanged -= value; }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public FeaturesType() {
        }
    }
}
namespace Marketplace.Auvito {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QuestionType : System.ComponentModel.INotifyPropertyChanged {
        private string questionTextField;
        private MemberDetailsResponseType memberField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public string QuestionText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.questionTextField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.questionTextField = value; this.RaisePropertyChanged("QuestionText"); }
        }
        
        public MemberDetailsResponseType Member {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.memberField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.memberField = value; this.RaisePropertyChanged("Member"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove { this.propertyChanged -= value; }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public QuestionType() {
        }
    }
}
namespace Marketplace.Auvito {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WinnerType : System.ComponentModel.INotifyPropertyChanged {
        private int transactionIDField;
        private MemberDetailsResponseType buyerField;
        private double priceField;
        private double shippingCostsField;
        private int countItemsField;
        private System.DateTime buyDateField;
        private string choosenPaymentField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public int TransactionID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.transactionIDField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.transactionIDField = value; this.RaisePropertyChanged("TransactionID"); }
        }
        
        public MemberDetailsResponseType Buyer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.buyerField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.buyerField = value; this.RaisePropertyChanged("Buyer"); }
        }
        
        public double Price {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.priceField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.priceField = value; this.RaisePropertyChanged("Price"); }
        }
        
        public double ShippingCosts {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.shippingCostsField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.shippingCostsField = value; this.RaisePropertyChanged("ShippingCosts"); }
        }
        
        public int CountItems {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.countItemsField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.countItemsField = value; this.RaisePropertyChanged("CountItems"); }
        }
        
        public System.DateTime BuyDate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.buyDateField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.buyDateField = value; this.RaisePropertyChanged("BuyDate"); }
        }
        
        public string ChoosenPayment {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.choosenPaymentField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.choosenPaymentField = value; this.RaisePropertyChanged("ChoosenPayment"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove { this.propertyChanged -= value; }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public WinnerType() {
        }
    }
}
namespace Marketplace.Auvito {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BidType : System.ComponentModel.INotifyPropertyChanged {
        private int bidNrField;
        private MemberDetailsResponseType bidderField;
        private double priceField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public int BidNr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.bidNrField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.bidNrField = value; this.RaisePropertyChanged("BidNr"); }
        }
        
        public MemberDetailsResponseType Bidder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.bidderField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.bidderField = value; this.RaisePropertyChanged("Bidder"); }
        }
        
        public double Price {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.priceField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { this.priceField = value; this.RaisePropertyChanged("Price"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add { this.propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove { this.propertyChanged -= value; }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public BidType() {
        }
    }
}
