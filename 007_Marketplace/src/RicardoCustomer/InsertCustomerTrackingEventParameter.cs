using System;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="InsertCustomerTrackingEventParameter", Namespace="http://ricardo.contracts")]
    public class InsertCustomerTrackingEventParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private AccountPreferencesTrackingAction ActionField;
        
        [OptionalField()]
        private string CommentField;
        
        [OptionalField()]
        private string NewValueField;
        
        [OptionalField()]
        private string OldValueField;
        
        [OptionalField()]
        private int TargetCustomerIdField;
        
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
        public AccountPreferencesTrackingAction Action
        {
            get
            {
                return default(AccountPreferencesTrackingAction);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public string Comment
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
        public string NewValue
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
        public string OldValue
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
        public int TargetCustomerId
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
