namespace Marketplace.Auvito
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class PriceOffersResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PriceOfferType[] priceOffersField;
        
        private int priceOfferChangeField;

        private bool priceOfferChangeFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        /// <remarks/>
        public PriceOfferType[] PriceOffers {
            get {
                return this.priceOffersField;
            }
            set {
                this.priceOffersField = value;
                this.RaisePropertyChanged("PriceOffers");
            }
        }
        
        /// <remarks/>
        public int PriceOfferChange {
            get {
                return this.priceOfferChangeField;
            }
            set {
                this.priceOfferChangeField = value;
                this.RaisePropertyChanged("PriceOfferChange");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PriceOfferChangeSpecified {
            get {
                return this.priceOfferChangeFieldSpecified;
            }
            set {
                this.priceOfferChangeFieldSpecified = value;
                this.RaisePropertyChanged("PriceOfferChangeSpecified");
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChanged1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChanged1, value)));
            }
            remove {
                this.PropertyChanged1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChanged1, value)));
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
