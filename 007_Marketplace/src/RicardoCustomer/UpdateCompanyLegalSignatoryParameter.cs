using System;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="UpdateCompanyLegalSignatoryParameter", Namespace="http://ricardo.contracts")]
    public class UpdateCompanyLegalSignatoryParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private CompanyLegalSignatoryParameter CompanyLegalSignatoryField;
        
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
        public CompanyLegalSignatoryParameter CompanyLegalSignatory
        {
            get
            {
                return default(CompanyLegalSignatoryParameter);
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
