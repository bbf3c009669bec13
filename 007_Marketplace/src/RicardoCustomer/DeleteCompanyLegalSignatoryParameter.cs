using System;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="DeleteCompanyLegalSignatoryParameter", Namespace="http://ricardo.contracts")]
    public class DeleteCompanyLegalSignatoryParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
