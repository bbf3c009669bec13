using System;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="CompanyLegalSignatoryResult", Namespace="http://ricardo.contracts")]
    public class CompanyLegalSignatoryResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private int CustomerIdField;
        
        [OptionalField()]
        private string FirstnameField;
        
        [OptionalField()]
        private byte GenderField;
        
        [OptionalField()]
        private string LastnameField;
        
        [OptionalField()]
        private int LegalSignatoryIdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return default(System.Runtime.Serialization.ExtensionDataObject);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public int CustomerId
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public string Firstname
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public byte Gender
        {
            get
            {
                return default(byte);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public string Lastname
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public int LegalSignatoryId
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
