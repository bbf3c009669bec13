#pragma warning disable 1591

namespace Marketplace.Auvito {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CategoriesResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int categoryCountField;
        
        private int hasMoreCategoriesField;
        
        private string treeVersionField;
        
        private int parentCategoryField;
        
        private bool parentCategoryFieldSpecified;
        
        private CategoryType[] categoryContainerField;
        
        private int paginatePageNumberField;
        
        private bool paginatePageNumberFieldSpecified;
        
        private int paginateCountPagesField;
        
        private bool paginateCountPagesFieldSpecified;
        
        private string catPathField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        public int CategoryCount {
            get {
                return this.categoryCountField;
            }
            set {
                this.categoryCountField = value;
            }
        }
        
        /// <remarks/>
        public int HasMoreCategories {
            get {
                return this.hasMoreCategoriesField;
            }
            set {
                this.hasMoreCategoriesField = value;
            }
        }
        
        /// <remarks/>
        public string TreeVersion {
            get {
                return this.treeVersionField;
            }
            set {
                this.treeVersionField = value;
            }
        }
        
        /// <remarks/>
        public int ParentCategory {
            get {
                return this.parentCategoryField;
            }
            set {
                this.parentCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ParentCategorySpecified {
            get {
                return this.parentCategoryFieldSpecified;
            }
            set {
                this.parentCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CategoryType[] CategoryContainer {
            get {
                return this.categoryContainerField;
            }
            set {
                this.categoryContainerField = value;
            }
        }
        
        /// <remarks/>
        public int PaginatePageNumber {
            get {
                return this.paginatePageNumberField;
            }
            set {
                this.paginatePageNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PaginatePageNumberSpecified {
            get {
                return this.paginatePageNumberFieldSpecified;
            }
            set {
                this.paginatePageNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PaginateCountPages {
            get {
                return this.paginateCountPagesField;
            }
            set {
                this.paginateCountPagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PaginateCountPagesSpecified {
            get {
                return this.paginateCountPagesFieldSpecified;
            }
            set {
                this.paginateCountPagesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CatPath {
            get {
                return this.catPathField;
            }
            set {
                this.catPathField = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.PropertyChangedEvent += value; }
            remove { this.PropertyChangedEvent -= value; }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChangedEvent;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
