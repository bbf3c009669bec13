namespace Marketplace.MelmeFen {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public class Order : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int sellerField;
        
        private bool sellerFieldSpecified;
        
        private int buyerField;
        
        private bool buyerFieldSpecified;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private string marketsNameField;
        
        private Address billingAddressField;
        
        private Address deliveryAddressField;
        
        private int prepareTimeField;
        
        private bool prepareTimeFieldSpecified;
        
        private int checkoutTimeField;
        
        private bool checkoutTimeFieldSpecified;
        
        private int finishedTimeField;
        
        private bool finishedTimeFieldSpecified;
        
        private int modifiedField;
        
        private bool modifiedFieldSpecified;
        
        private float sellerFeeField;
        
        private bool sellerFeeFieldSpecified;
        
        private float marketFeeField;
        
        private bool marketFeeFieldSpecified;
        
        private float beforeTaxField;
        
        private bool beforeTaxFieldSpecified;
        
        private float afterTaxField;
        
        private bool afterTaxFieldSpecified;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        private int paymentIdField;
        
        private bool paymentIdFieldSpecified;
        
        private int shippingIdField;
        
        private bool shippingIdFieldSpecified;
        
        private int cancelationIdField;
        
        private bool cancelationIdFieldSpecified;
        
        private int paidField;
        
        private bool paidFieldSpecified;
        
        private int shippedField;
        
        private bool shippedFieldSpecified;
        
        private int ratedField;
        
        private bool ratedFieldSpecified;
        
        private int ratingReceivedField;
        
        private bool ratingReceivedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sellerSpecified {
            get {
                return true;
            }
            set{}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int buyer {
            get {
                return 0;
            }
            set {}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool buyerSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int status {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string marketsName {
            get {
                return null;
            }
            set {}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Address billingAddress {
            get {
                return null;
            }
            set {}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Address deliveryAddress {
            get {
                return null;
            }
            set {}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int prepareTime {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prepareTimeSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int checkoutTime {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkoutTimeSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int finishedTime {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finishedTimeSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int modified {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float sellerFee {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sellerFeeSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float marketFee {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marketFeeSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float beforeTax {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beforeTaxSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float afterTax {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool afterTaxSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int quantity {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int paymentId {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentIdSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int shippingId {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shippingIdSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int cancelationId {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cancelationIdSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int paid {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paidSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int shipped {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shippedSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rated {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ratedSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ratingReceived {
            get {
                return 0;
            }
            set {}
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ratingReceivedSpecified {
            get {
                return true;
            }
            set{}
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {}
            remove {}
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
        protected void RaisePropertyChanged(string propertyName) {}
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public class Source : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string immediateField;
        
        private string debugField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name {
            get {
                return null;
            }
            set {}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string immediate {
            get {
                return null;
            }
            set {}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string debug {
            get {
                return null;
            }
            set {}
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {}
            remove {}
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
        protected void RaisePropertyChanged(string propertyName) {}
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
    }
}
