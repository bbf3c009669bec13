namespace Marketplace.RicardoArticle {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Engine", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class Engine : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Co2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CubicCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnergyEfficiencyCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EngineTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FuelConsumptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FuelIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FuelTankCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FuelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfCylindersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PowerHpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PowerKwField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TowingCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrunkCapField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Co2 {
            get {
                return this.Co2Field;
            }
            set {
                if ((this.Co2Field.Equals(value) != true)) {
                    this.Co2Field = value;
                    this.RaisePropertyChanged("Co2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CubicCapacity {
            get {
                return this.CubicCapacityField;
            }
            set {
                if ((this.CubicCapacityField.Equals(value) != true)) {
                    this.CubicCapacityField = value;
                    this.RaisePropertyChanged("CubicCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnergyEfficiencyCategory {
            get {
                return this.EnergyEfficiencyCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.EnergyEfficiencyCategoryField, value) != true)) {
                    this.EnergyEfficiencyCategoryField = value;
                    this.RaisePropertyChanged("EnergyEfficiencyCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EngineType {
            get {
                return this.EngineTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.EngineTypeField, value) != true)) {
                    this.EngineTypeField = value;
                    this.RaisePropertyChanged("EngineType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FuelConsumption {
            get {
                return this.FuelConsumptionField;
            }
            set {
                if ((this.FuelConsumptionField.Equals(value) != true)) {
                    this.FuelConsumptionField = value;
                    this.RaisePropertyChanged("FuelConsumption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FuelId {
            get {
                return this.FuelIdField;
            }
            set {
                if ((this.FuelIdField.Equals(value) != true)) {
                    this.FuelIdField = value;
                    this.RaisePropertyChanged("FuelId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FuelTankCapacity {
            get {
                return this.FuelTankCapacityField;
            }
            set {
                if ((object.ReferenceEquals(this.FuelTankCapacityField, value) != true)) {
                    this.FuelTankCapacityField = value;
                    this.RaisePropertyChanged("FuelTankCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FuelType {
            get {
                return this.FuelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FuelTypeField, value) != true)) {
                    this.FuelTypeField = value;
                    this.RaisePropertyChanged("FuelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfCylinders {
            get {
                return this.NumberOfCylindersField;
            }
            set {
                if ((this.NumberOfCylindersField.Equals(value) != true)) {
                    this.NumberOfCylindersField = value;
                    this.RaisePropertyChanged("NumberOfCylinders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PowerHp {
            get {
                return this.PowerHpField;
            }
            set {
                if ((this.PowerHpField.Equals(value) != true)) {
                    this.PowerHpField = value;
                    this.RaisePropertyChanged("PowerHp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PowerKw {
            get {
                return this.PowerKwField;
            }
            set {
                if ((this.PowerKwField.Equals(value) != true)) {
                    this.PowerKwField = value;
                    this.RaisePropertyChanged("PowerKw");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TowingCapacity {
            get {
                return this.TowingCapacityField;
            }
            set {
                if ((object.ReferenceEquals(this.TowingCapacityField, value) != true)) {
                    this.TowingCapacityField = value;
                    this.RaisePropertyChanged("TowingCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrunkCap {
            get {
                return this.TrunkCapField;
            }
            set {
                if ((object.ReferenceEquals(this.TrunkCapField, value) != true)) {
                    this.TrunkCapField = value;
                    this.RaisePropertyChanged("TrunkCap");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleInformation", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class VehicleInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CarIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DrivingLicenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DrivingLicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EuroTaxVersionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FamilyModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KilometersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastTechnicalControlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MakeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MakeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ModelIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceAsNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegistrationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeatHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehiculeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VehiculeTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WarrantyMonthsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CarId {
            get {
                return this.CarIdField;
            }
            set {
                if ((this.CarIdField.Equals(value) != true)) {
                    this.CarIdField = value;
                    this.RaisePropertyChanged("CarId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificationNumber {
            get {
                return this.CertificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificationNumberField, value) != true)) {
                    this.CertificationNumberField = value;
                    this.RaisePropertyChanged("CertificationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrivingLicence {
            get {
                return this.DrivingLicenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DrivingLicenceField, value) != true)) {
                    this.DrivingLicenceField = value;
                    this.RaisePropertyChanged("DrivingLicence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrivingLicense {
            get {
                return this.DrivingLicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.DrivingLicenseField, value) != true)) {
                    this.DrivingLicenseField = value;
                    this.RaisePropertyChanged("DrivingLicense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EuroTaxVersionId {
            get {
                return this.EuroTaxVersionIdField;
            }
            set {
                if ((this.EuroTaxVersionIdField.Equals(value) != true)) {
                    this.EuroTaxVersionIdField = value;
                    this.RaisePropertyChanged("EuroTaxVersionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FamilyModel {
            get {
                return this.FamilyModelField;
            }
            set {
                if ((object.ReferenceEquals(this.FamilyModelField, value) != true)) {
                    this.FamilyModelField = value;
                    this.RaisePropertyChanged("FamilyModel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kilometers {
            get {
                return this.KilometersField;
            }
            set {
                if ((object.ReferenceEquals(this.KilometersField, value) != true)) {
                    this.KilometersField = value;
                    this.RaisePropertyChanged("Kilometers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastTechnicalControl {
            get {
                return this.LastTechnicalControlField;
            }
            set {
                if ((object.ReferenceEquals(this.LastTechnicalControlField, value) != true)) {
                    this.LastTechnicalControlField = value;
                    this.RaisePropertyChanged("LastTechnicalControl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Make {
            get {
                return this.MakeField;
            }
            set {
                if ((object.ReferenceEquals(this.MakeField, value) != true)) {
                    this.MakeField = value;
                    this.RaisePropertyChanged("Make");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MakeId {
            get {
                return this.MakeIdField;
            }
            set {
                if ((this.MakeIdField.Equals(value) != true)) {
                    this.MakeIdField = value;
                    this.RaisePropertyChanged("MakeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelField, value) != true)) {
                    this.ModelField = value;
                    this.RaisePropertyChanged("Model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ModelId {
            get {
                return this.ModelIdField;
            }
            set {
                if ((this.ModelIdField.Equals(value) != true)) {
                    this.ModelIdField = value;
                    this.RaisePropertyChanged("ModelId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PriceAsNew {
            get {
                return this.PriceAsNewField;
            }
            set {
                if ((this.PriceAsNewField.Equals(value) != true)) {
                    this.PriceAsNewField = value;
                    this.RaisePropertyChanged("PriceAsNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistrationDate {
            get {
                return this.RegistrationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistrationDateField, value) != true)) {
                    this.RegistrationDateField = value;
                    this.RaisePropertyChanged("RegistrationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatHeight {
            get {
                return this.SeatHeightField;
            }
            set {
                if ((object.ReferenceEquals(this.SeatHeightField, value) != true)) {
                    this.SeatHeightField = value;
                    this.RaisePropertyChanged("SeatHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vat {
            get {
                return this.VatField;
            }
            set {
                if ((object.ReferenceEquals(this.VatField, value) != true)) {
                    this.VatField = value;
                    this.RaisePropertyChanged("Vat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VehiculeType {
            get {
                return this.VehiculeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.VehiculeTypeField, value) != true)) {
                    this.VehiculeTypeField = value;
                    this.RaisePropertyChanged("VehiculeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VehiculeTypeId {
            get {
                return this.VehiculeTypeIdField;
            }
            set {
                if ((this.VehiculeTypeIdField.Equals(value) != true)) {
                    this.VehiculeTypeIdField = value;
                    this.RaisePropertyChanged("VehiculeTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WarrantyMonths {
            get {
                return this.WarrantyMonthsField;
            }
            set {
                if ((this.WarrantyMonthsField.Equals(value) != true)) {
                    this.WarrantyMonthsField = value;
                    this.RaisePropertyChanged("WarrantyMonths");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Transmission", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class Transmission : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DriveShaftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DrivingWheelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAutomaticField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfGearsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StarterTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransmissionTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DriveShaft {
            get {
                return this.DriveShaftField;
            }
            set {
                if ((object.ReferenceEquals(this.DriveShaftField, value) != true)) {
                    this.DriveShaftField = value;
                    this.RaisePropertyChanged("DriveShaft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrivingWheels {
            get {
                return this.DrivingWheelsField;
            }
            set {
                if ((object.ReferenceEquals(this.DrivingWheelsField, value) != true)) {
                    this.DrivingWheelsField = value;
                    this.RaisePropertyChanged("DrivingWheels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAutomatic {
            get {
                return this.IsAutomaticField;
            }
            set {
                if ((this.IsAutomaticField.Equals(value) != true)) {
                    this.IsAutomaticField = value;
                    this.RaisePropertyChanged("IsAutomatic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfGears {
            get {
                return this.NumberOfGearsField;
            }
            set {
                if ((this.NumberOfGearsField.Equals(value) != true)) {
                    this.NumberOfGearsField = value;
                    this.RaisePropertyChanged("NumberOfGears");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StarterType {
            get {
                return this.StarterTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.StarterTypeField, value) != true)) {
                    this.StarterTypeField = value;
                    this.RaisePropertyChanged("StarterType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransmissionType {
            get {
                return this.TransmissionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransmissionTypeField, value) != true)) {
                    this.TransmissionTypeField = value;
                    this.RaisePropertyChanged("TransmissionType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFault", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Marketplace.RicardoArticle.BusinessFault))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class BaseFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TechnicalFault", Namespace="http://ricardo.contracts")]
    [System.SerializableAttribute()]
    public class TechnicalFault : Marketplace.RicardoArticle.BaseFault {
    }
}
