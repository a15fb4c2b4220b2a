namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    using System;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceResponseBranch", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportDocDividersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportFileSummaryInformationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportFinancialTermResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportIndividualContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportIndividualPartyResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportCompanyContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateUserToken23Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportTasksResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportStatusItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportStatusItemsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportCompanyPartyResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportStatusItemPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportCompanyPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportIndividualPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportTasksResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportStatusItemsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportDividersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportFileListsResponse2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportTaskResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateUserTokenResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportIndividualContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportCompanyContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportTaskDividersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportTemplatesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportContactsResponse2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceResponseLeaf))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportFileListsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportPlaceHolderPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportPlaceHolderPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportStatusItemPermissionsResponse))]
    public class ServiceResponseBranch : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceError[] ErrorsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceStatus StatusField;
        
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
        public int ErrorCount {
            get {
                return this.ErrorCountField;
            }
            set {
                if ((this.ErrorCountField.Equals(value) != true)) {
                    this.ErrorCountField = value;
                    this.RaisePropertyChanged("ErrorCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceError[] Errors {
            get {
                return this.ErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorsField, value) != true)) {
                    this.ErrorsField = value;
                    this.RaisePropertyChanged("Errors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
