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
    public class CategoriesRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parentCategoryField;
        
        private bool parentCategoryFieldSpecified;
        
        private int limitLevelField;
        
        private bool limitLevelFieldSpecified;
        
        private bool showAllNodesField;
        
        private bool showAllNodesFieldSpecified;
        
        private bool paginateField;
        
        private bool paginateFieldSpecified;
        
        private int paginatePageField;
        
        private bool paginatePageFieldSpecified;
        
        private bool getCatPathField;
        
        private bool getCatPathFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public int LimitLevel {
            get {
                return this.limitLevelField;
            }
            set {
                this.limitLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool LimitLevelSpecified {
            get {
                return this.limitLevelFieldSpecified;
            }
            set {
                this.limitLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ShowAllNodes {
            get {
                return this.showAllNodesField;
            }
            set {
                this.showAllNodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShowAllNodesSpecified {
            get {
                return this.showAllNodesFieldSpecified;
            }
            set {
                this.showAllNodesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Paginate {
            get {
                return this.paginateField;
            }
            set {
                this.paginateField = value;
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
            }
        }
        
        /// <remarks/>
        public int PaginatePage {
            get {
                return this.paginatePageField;
            }
            set {
                this.paginatePageField = value;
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
            }
        }
        
        /// <remarks/>
        public bool GetCatPath {
            get {
                return this.getCatPathField;
            }
            set {
                this.getCatPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetCatPathSpecified {
            get {
                return this.getCatPathFieldSpecified;
            }
            set {
                this.getCatPathFieldSpecified = value;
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
