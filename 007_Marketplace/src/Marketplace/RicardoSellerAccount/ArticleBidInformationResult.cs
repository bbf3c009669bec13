#pragma warning disable 1591

namespace Marketplace.RicardoSellerAccount {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleBidInformationResult", Namespace="http://ricardo.contracts")]
    public class ArticleBidInformationResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ArticleCurrentPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ArticleEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AvailableQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short BidCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrentBuyerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrentPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MinimumBidPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal NextMinimumBidPriceField;
        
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
        public decimal ArticleCurrentPrice {
            get {
                return this.ArticleCurrentPriceField;
            }
            set {
                this.ArticleCurrentPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ArticleEndDate {
            get {
                return this.ArticleEndDateField;
            }
            set {
                this.ArticleEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short AvailableQuantity {
            get {
                return this.AvailableQuantityField;
            }
            set {
                this.AvailableQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short BidCount {
            get {
                return this.BidCountField;
            }
            set {
                this.BidCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentBuyerId {
            get {
                return this.CurrentBuyerIdField;
            }
            set {
                this.CurrentBuyerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentPrice {
            get {
                return this.CurrentPriceField;
            }
            set {
                this.CurrentPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinimumBidPrice {
            get {
                return this.MinimumBidPriceField;
            }
            set {
                this.MinimumBidPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NextMinimumBidPrice {
            get {
                return this.NextMinimumBidPriceField;
            }
            set {
                this.NextMinimumBidPriceField = value;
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

#pragma warning restore 1591
