namespace WebServices.ZenreZo {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFileListRequest2", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract"
        )]
    public partial class ExportFileListRequest2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ClientApplicationIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ArchivedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<FileType> FileTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<FileStatus> FileStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientSystemIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MlsNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EscrowNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CorporationKeyFieldIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorporationKeyFieldValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartyFirstNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartyLastNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromFileCreateDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToFileCreateDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromFileStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToFileStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromFileEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToFileEndDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromContractOrListStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToContractOrListStartDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromDocumentFiledDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToDocumentFiledDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromFileLastModifiedDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToFileLastModifiedDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncludeContactDateModfiedAsPartOfFileModfiedDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RecordsPerPageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PageNumberField;

        /// <remarks/>
        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClientApplicationId {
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<bool> Archived {
            get {
                return this.ArchivedField;
            }
            set {
                if ((this.ArchivedField.Equals(value) != true)) {
                    this.ArchivedField = value;
                    this.RaisePropertyChanged("Archived");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<FileType> FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<FileStatus> FileStatus {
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string EscrowNumber {
            get {
                return this.EscrowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EscrowNumberField, value) != true)) {
                    this.EscrowNumberField = value;
                    this.RaisePropertyChanged("EscrowNumber");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string TitleNumber {
            get {
                return this.TitleNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleNumberField, value) != true)) {
                    this.TitleNumberField = value;
                    this.RaisePropertyChanged("TitleNumber");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<int> CorporationKeyFieldId {
            get {
                return this.CorporationKeyFieldIdField;
            }
            set {
                if ((this.CorporationKeyFieldIdField.Equals(value) != true)) {
                    this.CorporationKeyFieldIdField = value;
                    this.RaisePropertyChanged("CorporationKeyFieldId");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string CorporationKeyFieldValue {
            get {
                return this.CorporationKeyFieldValueField;
            }
            set {
                if ((object.ReferenceEquals(this.CorporationKeyFieldValueField, value) != true)) {
                    this.CorporationKeyFieldValueField = value;
                    this.RaisePropertyChanged("CorporationKeyFieldValue");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string PartyFirstName {
            get {
                return this.PartyFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PartyFirstNameField, value) != true)) {
                    this.PartyFirstNameField = value;
                    this.RaisePropertyChanged("PartyFirstName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string PartyLastName {
            get {
                return this.PartyLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PartyLastNameField, value) != true)) {
                    this.PartyLastNameField = value;
                    this.RaisePropertyChanged("PartyLastName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<System.DateTime> FromFileCreateDate {
            get {
                return this.FromFileCreateDateField;
            }
            set {
                if ((this.FromFileCreateDateField.Equals(value) != true)) {
                    this.FromFileCreateDateField = value;
                    this.RaisePropertyChanged("FromFileCreateDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<System.DateTime> ToFileCreateDate {
            get {
                return this.ToFileCreateDateField;
            }
            set {
                if ((this.ToFileCreateDateField.Equals(value) != true)) {
                    this.ToFileCreateDateField = value;
                    this.RaisePropertyChanged("ToFileCreateDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<System.DateTime> FromFileStartDate {
            get {
                return this.FromFileStartDateField;
            }
            set {
                if ((this.FromFileStartDateField.Equals(value) != true)) {
                    this.FromFileStartDateField = value;
                    this.RaisePropertyChanged("FromFileStartDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<System.DateTime> ToFileStartDate {
            get {
                return this.ToFileStartDateField;
            }
            set {
                if ((this.ToFileStartDateField.Equals(value) != true)) {
                    this.ToFileStartDateField = value;
                    this.RaisePropertyChanged("ToFileStartDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.Nullable<System.DateTime> FromFileEndDate {
            get {
                return this.FromFileEndDateField;
            }
            set {
                if ((this.FromFileEndDateField.Equals(value) != true)) {
                    this.FromFileEndDateField = value;
                    this.RaisePropertyChanged("FromFileEndDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<System.DateTime> ToFileEndDate {
            get {
                return this.ToFileEndDateField;
            }
            set {
                if ((this.ToFileEndDateField.Equals(value) != true)) {
                    this.ToFileEndDateField = value;
                    this.RaisePropertyChanged("ToFileEndDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.Nullable<System.DateTime> FromContractOrListStartDate {
            get {
                return this.FromContractOrListStartDateField;
            }
            set {
                if ((this.FromContractOrListStartDateField.Equals(value) != true)) {
                    this.FromContractOrListStartDateField = value;
                    this.RaisePropertyChanged("FromContractOrListStartDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public System.Nullable<System.DateTime> ToContractOrListStartDate {
            get {
                return this.ToContractOrListStartDateField;
            }
            set {
                if ((this.ToContractOrListStartDateField.Equals(value) != true)) {
                    this.ToContractOrListStartDateField = value;
                    this.RaisePropertyChanged("ToContractOrListStartDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.Nullable<System.DateTime> FromDocumentFiledDate {
            get {
                return this.FromDocumentFiledDateField;
            }
            set {
                if ((this.FromDocumentFiledDateField.Equals(value) != true)) {
                    this.FromDocumentFiledDateField = value;
                    this.RaisePropertyChanged("FromDocumentFiledDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<System.DateTime> ToDocumentFiledDate {
            get {
                return this.ToDocumentFiledDateField;
            }
            set {
                if ((this.ToDocumentFiledDateField.Equals(value) != true)) {
                    this.ToDocumentFiledDateField = value;
                    this.RaisePropertyChanged("ToDocumentFiledDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.Nullable<System.DateTime> FromFileLastModifiedDate {
            get {
                return this.FromFileLastModifiedDateField;
            }
            set {
                if ((this.FromFileLastModifiedDateField.Equals(value) != true)) {
                    this.FromFileLastModifiedDateField = value;
                    this.RaisePropertyChanged("FromFileLastModifiedDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.Nullable<System.DateTime> ToFileLastModifiedDate {
            get {
                return this.ToFileLastModifiedDateField;
            }
            set {
                if ((this.ToFileLastModifiedDateField.Equals(value) != true)) {
                    this.ToFileLastModifiedDateField = value;
                    this.RaisePropertyChanged("ToFileLastModifiedDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Nullable<bool> IncludeContactDateModfiedAsPartOfFileModfiedDate {
            get {
                return this.IncludeContactDateModfiedAsPartOfFileModfiedDateField;
            }
            set {
                if ((this.IncludeContactDateModfiedAsPartOfFileModfiedDateField.Equals(value) != true)) {
                    this.IncludeContactDateModfiedAsPartOfFileModfiedDateField = value;
                    this.RaisePropertyChanged("IncludeContactDateModfiedAsPartOfFileModfiedDate");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.Nullable<int> RecordsPerPage {
            get {
                return this.RecordsPerPageField;
            }
            set {
                if ((this.RecordsPerPageField.Equals(value) != true)) {
                    this.RecordsPerPageField = value;
                    this.RaisePropertyChanged("RecordsPerPage");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<int> PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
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
