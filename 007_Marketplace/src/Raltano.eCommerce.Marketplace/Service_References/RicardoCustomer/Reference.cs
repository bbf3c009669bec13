namespace Marketplace.RicardoCustomer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionInformation", Namespace="http://ricardo.contracts")]
    public class TransactionInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CreditAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DebitAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionStatusField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Balance {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(decimal);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CreditAmount {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(decimal);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(System.DateTime);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DebitAmount {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(decimal);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Details {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(string);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(string);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionStatus {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(int);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertSellerLogoParameter", Namespace="http://ricardo.contracts")]
    public class InsertSellerLogoParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PictureBytesField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(System.Guid);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PictureBytes {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(byte[]);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertSellerLogoResult", Namespace="http://ricardo.contracts")]
    public class InsertSellerLogoResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInsertedField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInserted {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return true;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertCompanyLegalSignatoryParameter", Namespace="http://ricardo.contracts")]
    public class InsertCompanyLegalSignatoryParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompanyLegalSignatoryParameter[] CompanyLegalSignatoriesField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CompanyLegalSignatoryParameter[] CompanyLegalSignatories {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(CompanyLegalSignatoryParameter[]);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompanyLegalSignatoryParameter", Namespace="http://ricardo.contracts")]
    public class CompanyLegalSignatoryParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte GenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LegalSignatoryIdField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(string);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Gender {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(byte);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastname {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(string);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LegalSignatoryId {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertCompanyLegalSignatoryResult", Namespace="http://ricardo.contracts")]
    public class InsertCompanyLegalSignatoryResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCompanyLegalSignatoriesParameter", Namespace="http://ricardo.contracts")]
    public class GetCompanyLegalSignatoriesParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCompanyLegalSignatoriesResult", Namespace="http://ricardo.contracts")]
    public class GetCompanyLegalSignatoriesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompanyLegalSignatoryResult[] CompanyLegalSignatoriesField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return null;}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CompanyLegalSignatoryResult[] CompanyLegalSignatories {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return default(CompanyLegalSignatoryResult[]);}
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set {
                }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            add {
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            remove {
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
