namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileSummaryInformation", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GenericFileSummaryInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportClosingFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClosingFileSummaryInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportGenericFileRequest))]
    public class FileSummaryInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowNotificationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowPublicSearchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowRemindersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ClientApplicationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientSystemIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ContractStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorporateFileKeyField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorporateFileKeyField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorporateFileKeyField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorporateFileKeyField4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinationUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> FileIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FileStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<WebServices.ZenreZo.FileStatus> FileStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LegalDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ListingExpireDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ListingPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MlsNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NewFileNotificationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfBathroomsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberOfBedroomsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PayoffLoanAmount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PayoffLoanAmount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayoffLoanDescription1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayoffLoanDescription2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<WebServices.ZenreZo.PropertyType> PropertyTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SquareFeetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxIdNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebServices.ZenreZo.TemplateData[] TemplatesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> YearBuiltField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCodeField;
        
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
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLine1Field, value) != true)) {
                    this.AddressLine1Field = value;
                    this.RaisePropertyChanged("AddressLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 {
            get {
                return this.AddressLine2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLine2Field, value) != true)) {
                    this.AddressLine2Field = value;
                    this.RaisePropertyChanged("AddressLine2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowNotifications {
            get {
                return this.AllowNotificationsField;
            }
            set {
                if ((this.AllowNotificationsField.Equals(value) != true)) {
                    this.AllowNotificationsField = value;
                    this.RaisePropertyChanged("AllowNotifications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowPublicSearch {
            get {
                return this.AllowPublicSearchField;
            }
            set {
                if ((this.AllowPublicSearchField.Equals(value) != true)) {
                    this.AllowPublicSearchField = value;
                    this.RaisePropertyChanged("AllowPublicSearch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowReminders {
            get {
                return this.AllowRemindersField;
            }
            set {
                if ((this.AllowRemindersField.Equals(value) != true)) {
                    this.AllowRemindersField = value;
                    this.RaisePropertyChanged("AllowReminders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ClientApplicationId {
            get {
                return this.ClientApplicationIdField;
            }
            set {
                if ((this.ClientApplicationIdField.Equals(value) != true)) {
                    this.ClientApplicationIdField = value;
                    this.RaisePropertyChanged("ClientApplicationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientSystemId {
            get {
                return this.ClientSystemIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientSystemIdField, value) != true)) {
                    this.ClientSystemIdField = value;
                    this.RaisePropertyChanged("ClientSystemId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ContractStartDate {
            get {
                return this.ContractStartDateField;
            }
            set {
                if ((this.ContractStartDateField.Equals(value) != true)) {
                    this.ContractStartDateField = value;
                    this.RaisePropertyChanged("ContractStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorporateFileKeyField1 {
            get {
                return this.CorporateFileKeyField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CorporateFileKeyField1Field, value) != true)) {
                    this.CorporateFileKeyField1Field = value;
                    this.RaisePropertyChanged("CorporateFileKeyField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorporateFileKeyField2 {
            get {
                return this.CorporateFileKeyField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CorporateFileKeyField2Field, value) != true)) {
                    this.CorporateFileKeyField2Field = value;
                    this.RaisePropertyChanged("CorporateFileKeyField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorporateFileKeyField3 {
            get {
                return this.CorporateFileKeyField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CorporateFileKeyField3Field, value) != true)) {
                    this.CorporateFileKeyField3Field = value;
                    this.RaisePropertyChanged("CorporateFileKeyField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorporateFileKeyField4 {
            get {
                return this.CorporateFileKeyField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.CorporateFileKeyField4Field, value) != true)) {
                    this.CorporateFileKeyField4Field = value;
                    this.RaisePropertyChanged("CorporateFileKeyField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationUserName {
            get {
                return this.DestinationUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinationUserNameField, value) != true)) {
                    this.DestinationUserNameField = value;
                    this.RaisePropertyChanged("DestinationUserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> FileId {
            get {
                return this.FileIdField;
            }
            set {
                if ((this.FileIdField.Equals(value) != true)) {
                    this.FileIdField = value;
                    this.RaisePropertyChanged("FileId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileNumber {
            get {
                return this.FileNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNumberField, value) != true)) {
                    this.FileNumberField = value;
                    this.RaisePropertyChanged("FileNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FileStartDate {
            get {
                return this.FileStartDateField;
            }
            set {
                if ((this.FileStartDateField.Equals(value) != true)) {
                    this.FileStartDateField = value;
                    this.RaisePropertyChanged("FileStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<WebServices.ZenreZo.FileStatus> FileStatus {
            get {
                return this.FileStatusField;
            }
            set {
                if ((this.FileStatusField.Equals(value) != true)) {
                    this.FileStatusField = value;
                    this.RaisePropertyChanged("FileStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LegalDescription {
            get {
                return this.LegalDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.LegalDescriptionField, value) != true)) {
                    this.LegalDescriptionField = value;
                    this.RaisePropertyChanged("LegalDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ListingExpireDate {
            get {
                return this.ListingExpireDateField;
            }
            set {
                if ((this.ListingExpireDateField.Equals(value) != true)) {
                    this.ListingExpireDateField = value;
                    this.RaisePropertyChanged("ListingExpireDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ListingPrice {
            get {
                return this.ListingPriceField;
            }
            set {
                if ((this.ListingPriceField.Equals(value) != true)) {
                    this.ListingPriceField = value;
                    this.RaisePropertyChanged("ListingPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MlsNumber {
            get {
                return this.MlsNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MlsNumberField, value) != true)) {
                    this.MlsNumberField = value;
                    this.RaisePropertyChanged("MlsNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> NewFileNotifications {
            get {
                return this.NewFileNotificationsField;
            }
            set {
                if ((this.NewFileNotificationsField.Equals(value) != true)) {
                    this.NewFileNotificationsField = value;
                    this.RaisePropertyChanged("NewFileNotifications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfBathrooms {
            get {
                return this.NumberOfBathroomsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfBathroomsField, value) != true)) {
                    this.NumberOfBathroomsField = value;
                    this.RaisePropertyChanged("NumberOfBathrooms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfBedrooms {
            get {
                return this.NumberOfBedroomsField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOfBedroomsField, value) != true)) {
                    this.NumberOfBedroomsField = value;
                    this.RaisePropertyChanged("NumberOfBedrooms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PayoffLoanAmount1 {
            get {
                return this.PayoffLoanAmount1Field;
            }
            set {
                if ((this.PayoffLoanAmount1Field.Equals(value) != true)) {
                    this.PayoffLoanAmount1Field = value;
                    this.RaisePropertyChanged("PayoffLoanAmount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PayoffLoanAmount2 {
            get {
                return this.PayoffLoanAmount2Field;
            }
            set {
                if ((this.PayoffLoanAmount2Field.Equals(value) != true)) {
                    this.PayoffLoanAmount2Field = value;
                    this.RaisePropertyChanged("PayoffLoanAmount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayoffLoanDescription1 {
            get {
                return this.PayoffLoanDescription1Field;
            }
            set {
                if ((object.ReferenceEquals(this.PayoffLoanDescription1Field, value) != true)) {
                    this.PayoffLoanDescription1Field = value;
                    this.RaisePropertyChanged("PayoffLoanDescription1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayoffLoanDescription2 {
            get {
                return this.PayoffLoanDescription2Field;
            }
            set {
                if ((object.ReferenceEquals(this.PayoffLoanDescription2Field, value) != true)) {
                    this.PayoffLoanDescription2Field = value;
                    this.RaisePropertyChanged("PayoffLoanDescription2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<WebServices.ZenreZo.PropertyType> PropertyType {
            get {
                return this.PropertyTypeField;
            }
            set {
                if ((this.PropertyTypeField.Equals(value) != true)) {
                    this.PropertyTypeField = value;
                    this.RaisePropertyChanged("PropertyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SquareFeet {
            get {
                return this.SquareFeetField;
            }
            set {
                if ((object.ReferenceEquals(this.SquareFeetField, value) != true)) {
                    this.SquareFeetField = value;
                    this.RaisePropertyChanged("SquareFeet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxIdNumber {
            get {
                return this.TaxIdNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxIdNumberField, value) != true)) {
                    this.TaxIdNumberField = value;
                    this.RaisePropertyChanged("TaxIdNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebServices.ZenreZo.TemplateData[] Templates {
            get {
                return this.TemplatesField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplatesField, value) != true)) {
                    this.TemplatesField = value;
                    this.RaisePropertyChanged("Templates");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> YearBuilt {
            get {
                return this.YearBuiltField;
            }
            set {
                if ((this.YearBuiltField.Equals(value) != true)) {
                    this.YearBuiltField = value;
                    this.RaisePropertyChanged("YearBuilt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
                }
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
