namespace Marketplace.MelmeFen {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public class CategoryFilter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string categoryIdField;
        
        private string categoryNameField;
        
        private int categoryLevelField;
        
        private bool categoryLevelFieldSpecified;
        
        private int categoryParentField;
        
        private bool categoryParentFieldSpecified;
        
        private int categoryPatternField;
        
        private bool categoryPatternFieldSpecified;
        
        private int categoryLeafField;
        
        private bool categoryLeafFieldSpecified;
        
        private string categoryPathField;
        
        private int categoryActiveField;
        
        private bool categoryActiveFieldSpecified;
        
        private string orderFieldField;
        
        private string orderField1;
        
        private int limitField;
        
        private bool limitFieldSpecified;
        
        private int offsetField;
        
        private bool offsetFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("categoryId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged("categoryName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryLevel {
            get {
                return this.categoryLevelField;
            }
            set {
                this.categoryLevelField = value;
                this.RaisePropertyChanged("categoryLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryLevelSpecified {
            get {
                return this.categoryLevelFieldSpecified;
            }
            set {
                this.categoryLevelFieldSpecified = value;
                this.RaisePropertyChanged("categoryLevelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryParent {
            get {
                return this.categoryParentField;
            }
            set {
                this.categoryParentField = value;
                this.RaisePropertyChanged("categoryParent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryParentSpecified {
            get {
                return this.categoryParentFieldSpecified;
            }
            set {
                this.categoryParentFieldSpecified = value;
                this.RaisePropertyChanged("categoryParentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryPattern {
            get {
                return this.categoryPatternField;
            }
            set {
                this.categoryPatternField = value;
                this.RaisePropertyChanged("categoryPattern");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryPatternSpecified {
            get {
                return this.categoryPatternFieldSpecified;
            }
            set {
                this.categoryPatternFieldSpecified = value;
                this.RaisePropertyChanged("categoryPatternSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryLeaf {
            get {
                return this.categoryLeafField;
            }
            set {
                this.categoryLeafField = value;
                this.RaisePropertyChanged("categoryLeaf");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryLeafSpecified {
            get {
                return this.categoryLeafFieldSpecified;
            }
            set {
                this.categoryLeafFieldSpecified = value;
                this.RaisePropertyChanged("categoryLeafSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryPath {
            get {
                return this.categoryPathField;
            }
            set {
                this.categoryPathField = value;
                this.RaisePropertyChanged("categoryPath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryActive {
            get {
                return this.categoryActiveField;
            }
            set {
                this.categoryActiveField = value;
                this.RaisePropertyChanged("categoryActive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryActiveSpecified {
            get {
                return this.categoryActiveFieldSpecified;
            }
            set {
                this.categoryActiveFieldSpecified = value;
                this.RaisePropertyChanged("categoryActiveSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderField {
            get {
                return this.orderFieldField;
            }
            set {
                this.orderFieldField = value;
                this.RaisePropertyChanged("orderField");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order {
            get {
                return this.orderField1;
            }
            set {
                this.orderField1 = value;
                this.RaisePropertyChanged("order");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limitSpecified {
            get {
                return this.limitFieldSpecified;
            }
            set {
                this.limitFieldSpecified = value;
                this.RaisePropertyChanged("limitSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
                this.RaisePropertyChanged("offsetSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public class ExternalCategories : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ExternalCategory externalCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ExternalCategory externalCategory {
            get {
                return this.externalCategoryField;
            }
            set {
                this.externalCategoryField = value;
                this.RaisePropertyChanged("externalCategory");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public class ExternalCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalSourceField;
        
        private string externalCategoryIdField;
        
        private string externalCategoryNameField;
        
        private int externalCategoryLevelField;
        
        private bool externalCategoryLevelFieldSpecified;
        
        private int externalCategoryParentField;
        
        private bool externalCategoryParentFieldSpecified;
        
        private int externalCategoryLeafField;
        
        private bool externalCategoryLeafFieldSpecified;
        
        private string externalCategoryPathField;
        
        private string categoryIdField;
        
        private string categoryNameField;
        
        private int categoryLevelField;
        
        private bool categoryLevelFieldSpecified;
        
        private int categoryParentField;
        
        private bool categoryParentFieldSpecified;
        
        private int categoryPatternField;
        
        private bool categoryPatternFieldSpecified;
        
        private int categoryLeafField;
        
        private bool categoryLeafFieldSpecified;
        
        private string categoryPathField;
        
        private int categoryActiveField;
        
        private bool categoryActiveFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalSource {
            get {
                return this.externalSourceField;
            }
            set {
                this.externalSourceField = value;
                this.RaisePropertyChanged("externalSource");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalCategoryId {
            get {
                return this.externalCategoryIdField;
            }
            set {
                this.externalCategoryIdField = value;
                this.RaisePropertyChanged("externalCategoryId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalCategoryName {
            get {
                return this.externalCategoryNameField;
            }
            set {
                this.externalCategoryNameField = value;
                this.RaisePropertyChanged("externalCategoryName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int externalCategoryLevel {
            get {
                return this.externalCategoryLevelField;
            }
            set {
                this.externalCategoryLevelField = value;
                this.RaisePropertyChanged("externalCategoryLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool externalCategoryLevelSpecified {
            get {
                return this.externalCategoryLevelFieldSpecified;
            }
            set {
                this.externalCategoryLevelFieldSpecified = value;
                this.RaisePropertyChanged("externalCategoryLevelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int externalCategoryParent {
            get {
                return this.externalCategoryParentField;
            }
            set {
                this.externalCategoryParentField = value;
                this.RaisePropertyChanged("externalCategoryParent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool externalCategoryParentSpecified {
            get {
                return this.externalCategoryParentFieldSpecified;
            }
            set {
                this.externalCategoryParentFieldSpecified = value;
                this.RaisePropertyChanged("externalCategoryParentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int externalCategoryLeaf {
            get {
                return this.externalCategoryLeafField;
            }
            set {
                this.externalCategoryLeafField = value;
                this.RaisePropertyChanged("externalCategoryLeaf");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool externalCategoryLeafSpecified {
            get {
                return this.externalCategoryLeafFieldSpecified;
            }
            set {
                this.externalCategoryLeafFieldSpecified = value;
                this.RaisePropertyChanged("externalCategoryLeafSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalCategoryPath {
            get {
                return this.externalCategoryPathField;
            }
            set {
                this.externalCategoryPathField = value;
                this.RaisePropertyChanged("externalCategoryPath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("categoryId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged("categoryName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryLevel {
            get {
                return this.categoryLevelField;
            }
            set {
                this.categoryLevelField = value;
                this.RaisePropertyChanged("categoryLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryLevelSpecified {
            get {
                return this.categoryLevelFieldSpecified;
            }
            set {
                this.categoryLevelFieldSpecified = value;
                this.RaisePropertyChanged("categoryLevelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryParent {
            get {
                return this.categoryParentField;
            }
            set {
                this.categoryParentField = value;
                this.RaisePropertyChanged("categoryParent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryParentSpecified {
            get {
                return this.categoryParentFieldSpecified;
            }
            set {
                this.categoryParentFieldSpecified = value;
                this.RaisePropertyChanged("categoryParentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryPattern {
            get {
                return this.categoryPatternField;
            }
            set {
                this.categoryPatternField = value;
                this.RaisePropertyChanged("categoryPattern");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryPatternSpecified {
            get {
                return this.categoryPatternFieldSpecified;
            }
            set {
                this.categoryPatternFieldSpecified = value;
                this.RaisePropertyChanged("categoryPatternSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryLeaf {
            get {
                return this.categoryLeafField;
            }
            set {
                this.categoryLeafField = value;
                this.RaisePropertyChanged("categoryLeaf");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryLeafSpecified {
            get {
                return this.categoryLeafFieldSpecified;
            }
            set {
                this.categoryLeafFieldSpecified = value;
                this.RaisePropertyChanged("categoryLeafSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryPath {
            get {
                return this.categoryPathField;
            }
            set {
                this.categoryPathField = value;
                this.RaisePropertyChanged("categoryPath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryActive {
            get {
                return this.categoryActiveField;
            }
            set {
                this.categoryActiveField = value;
                this.RaisePropertyChanged("categoryActive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categoryActiveSpecified {
            get {
                return this.categoryActiveFieldSpecified;
            }
            set {
                this.categoryActiveFieldSpecified = value;
                this.RaisePropertyChanged("categoryActiveSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public class TermsData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string titleField;
        
        private string textField;
        
        private int displayField;
        
        private bool displayFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("text");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int display {
            get {
                return this.displayField;
            }
            set {
                this.displayField = value;
                this.RaisePropertyChanged("display");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displaySpecified {
            get {
                return this.displayFieldSpecified;
            }
            set {
                this.displayFieldSpecified = value;
                this.RaisePropertyChanged("displaySpecified");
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
