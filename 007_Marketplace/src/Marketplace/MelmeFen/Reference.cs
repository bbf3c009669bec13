namespace Marketplace.MelmeFen {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExternalCategoryFilter : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private string orderFieldField;
        
        private string orderField1;
        
        private int limitField;
        
        private bool limitFieldSpecified;
        
        private int offsetField;
        
        private bool offsetFieldSpecified;
        
        private int onlyInternalCategoriesField;
        
        private bool onlyInternalCategoriesFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int onlyInternalCategories {
            get {
                return this.onlyInternalCategoriesField;
            }
            set {
                this.onlyInternalCategoriesField = value;
                this.RaisePropertyChanged("onlyInternalCategories");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onlyInternalCategoriesSpecified {
            get {
                return this.onlyInternalCategoriesFieldSpecified;
            }
            set {
                this.onlyInternalCategoriesFieldSpecified = value;
                this.RaisePropertyChanged("onlyInternalCategoriesSpecified");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoriesListData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CategoryData categoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CategoryData category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoryData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string categoryNameField;
        
        private int categoryIdField;
        
        private int categoryParentField;
        
        private int categoryActiveField;
        
        private string categoryPathField;
        
        private int categoryItemsField;
        
        private int categoryLeafField;
        
        private int categoryFromField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("categoryId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryItems {
            get {
                return this.categoryItemsField;
            }
            set {
                this.categoryItemsField = value;
                this.RaisePropertyChanged("categoryItems");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int categoryFrom {
            get {
                return this.categoryFromField;
            }
            set {
                this.categoryFromField = value;
                this.RaisePropertyChanged("categoryFrom");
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
