using System;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="BaseCustomerCareParameter", Namespace="http://ricardo.contracts")]
    [KnownType(typeof(Marketplace.RicardoCustomer.BanishCustomerParameter))]
    [KnownType(typeof(Marketplace.RicardoCustomer.BlockCustomerParameter))]
    public class BaseCustomerCareParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private int AdminCustomerIdField;
        
        [OptionalField()]
        private string AdminIpField;
        
        [OptionalField()]
        private int CustomerIdField;
        
        [OptionalField()]
        private string LogCommentField;
        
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
        public int AdminCustomerId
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
        public string AdminIp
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
        public string LogComment
        {
            get
            {
                return default(string);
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
