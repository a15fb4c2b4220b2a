namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceResponseLeaf", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Con" +
        "tract")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyPartyResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualPartyResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDividerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportDocDividerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPlaceHolderResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskDividerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTemplateResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPlaceHolderPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemPermissionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListsResponse2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportFileResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ServiceResponseBranch))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ServiceError[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ServiceError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ServiceErrorType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ServiceStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPlaceHolderResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualPartyRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualContactRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportContactRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.IndividualContactDetails[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.IndividualContactDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.FilePartyRole[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.FilePartyRole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyPartyRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyContactRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskDividerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDividerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.PlaceholderInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.TemplateData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.TemplateType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPartiesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyPartyRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualPartyRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.StatusType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyPartyResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualPartyResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTasksResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDividersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDividerResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualContactsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportContactsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualContactRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportDocDividersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportDocDividerResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileSummaryInformationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFinancialTermResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFinancialTermResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportNoteResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportNoteResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.StreetAddressRecord))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.TermType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.StatusType1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPartiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportCompanyPartyResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportCompanyPartyResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportIndividualPartyResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportIndividualPartyResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportCompanyContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportIndividualContactResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTasksResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTaskResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTaskResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ContactList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.SingleContact[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.SingleContact))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileIDRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPlaceHolderPermissionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPlaceHolderPartyPermissionResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportPlaceHolderPartyPermissionResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.PlaceHolderPermissionType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderPermissionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderPartyPermissionRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportPlaceHolderPartyPermissionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemPermissionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemPartyPermissionResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportStatusItemPartyPermissionResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.GeneralPermissionType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemPermissionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemPartyPermissionRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemPartyPermissionRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListRequest2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListResponse2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportFileListResponse2[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ClosingFileSummaryInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.FileSummaryInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.TemplateData[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.GenericFileSummaryInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDividerRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportStatusItemRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportClosingFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportGenericFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportIndividualContactResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyContactsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyContactRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportCompanyContactResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskDividersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskDividerRequest[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskDividersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportTaskDividerResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportDocDividersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTemplatesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTemplatesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportTemplateResponse[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ValidateUserTokenResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ValidateUserToken23Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportContactsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ContactSearchType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportContactsRequest2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportContactsResponse2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ContactList2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.SingleContact2[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.SingleContact2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ClientContactDetails[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ClientContactDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDocumentParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportDocumentResponseParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportDocumentParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ExportDocumentResponseParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.DocumentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.CommType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.FileType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.TaskStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.FileStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.PropertyType))]
    public class ServiceResponseLeaf : WebServices.ZenreZo.ServiceResponseBranch {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object SubmittedDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> ZenreZoIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object SubmittedData {
            get {
                return this.SubmittedDataField;
            }
            set {
                if ((object.ReferenceEquals(this.SubmittedDataField, value) != true)) {
                    this.SubmittedDataField = value;
                    this.RaisePropertyChanged("SubmittedData");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ZenreZoId {
            get {
                return this.ZenreZoIdField;
            }
            set {
                if ((this.ZenreZoIdField.Equals(value) != true)) {
                    this.ZenreZoIdField = value;
                    this.RaisePropertyChanged("ZenreZoId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFileListsResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ExportFileListsResponse : ServiceResponseLeaf {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FileCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportFileListResponse[] FileListsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FileCount {
            get {
                return this.FileCountField;
            }
            set {
                if ((this.FileCountField.Equals(value) != true)) {
                    this.FileCountField = value;
                    this.RaisePropertyChanged("FileCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportFileListResponse[] FileLists {
            get {
                return this.FileListsField;
            }
            set {
                if ((object.ReferenceEquals(this.FileListsField, value) != true)) {
                    this.FileListsField = value;
                    this.RaisePropertyChanged("FileLists");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFileResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ExportFileResponse : ServiceResponseLeaf {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportDocDividersResponse DividersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportFileSummaryInformationResponse FileSummaryInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportPartiesResponse PartiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportStatusItemsResponse StatusItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportTasksResponse TasksField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportDocDividersResponse Dividers {
            get {
                return this.DividersField;
            }
            set {
                if ((object.ReferenceEquals(this.DividersField, value) != true)) {
                    this.DividersField = value;
                    this.RaisePropertyChanged("Dividers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportFileSummaryInformationResponse FileSummaryInformation {
            get {
                return this.FileSummaryInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.FileSummaryInformationField, value) != true)) {
                    this.FileSummaryInformationField = value;
                    this.RaisePropertyChanged("FileSummaryInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportPartiesResponse Parties {
            get {
                return this.PartiesField;
            }
            set {
                if ((object.ReferenceEquals(this.PartiesField, value) != true)) {
                    this.PartiesField = value;
                    this.RaisePropertyChanged("Parties");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportStatusItemsResponse StatusItems {
            get {
                return this.StatusItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusItemsField, value) != true)) {
                    this.StatusItemsField = value;
                    this.RaisePropertyChanged("StatusItems");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportTasksResponse Tasks {
            get {
                return this.TasksField;
            }
            set {
                if ((object.ReferenceEquals(this.TasksField, value) != true)) {
                    this.TasksField = value;
                    this.RaisePropertyChanged("Tasks");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportPlaceHolderPermissionsResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ExportPlaceHolderPermissionsResponse : ServiceResponseLeaf {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid PlaceholderIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsViewableForAllField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportPlaceHolderPartyPermissionResponse[] PartyPermissionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PlaceholderId {
            get {
                return this.PlaceholderIdField;
            }
            set {
                if ((this.PlaceholderIdField.Equals(value) != true)) {
                    this.PlaceholderIdField = value;
                    this.RaisePropertyChanged("PlaceholderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool IsViewableForAll {
            get {
                return this.IsViewableForAllField;
            }
            set {
                if ((this.IsViewableForAllField.Equals(value) != true)) {
                    this.IsViewableForAllField = value;
                    this.RaisePropertyChanged("IsViewableForAll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public ExportPlaceHolderPartyPermissionResponse[] PartyPermissions {
            get {
                return this.PartyPermissionsField;
            }
            set {
                if ((object.ReferenceEquals(this.PartyPermissionsField, value) != true)) {
                    this.PartyPermissionsField = value;
                    this.RaisePropertyChanged("PartyPermissions");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportIndividualContactsResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ImportIndividualContactsResponse : ImportContactsResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportIndividualContactResponse[] ContactsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportIndividualContactResponse[] Contacts {
            get {
                return this.ContactsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactsField, value) != true)) {
                    this.ContactsField = value;
                    this.RaisePropertyChanged("Contacts");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportCompanyContactsResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ImportCompanyContactsResponse : ImportContactsResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportCompanyContactResponse[] ContactsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportCompanyContactResponse[] Contacts {
            get {
                return this.ContactsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactsField, value) != true)) {
                    this.ContactsField = value;
                    this.RaisePropertyChanged("Contacts");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportTemplatesResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ExportTemplatesResponse : ServiceResponseBranch {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportTemplateResponse[] TemplatesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportTemplateResponse[] Templates {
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportContactsResponse2", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ExportContactsResponse2 : ServiceResponseBranch {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ContactCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ContactList2 ContactListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ContactCount {
            get {
                return this.ContactCountField;
            }
            set {
                if ((this.ContactCountField.Equals(value) != true)) {
                    this.ContactCountField = value;
                    this.RaisePropertyChanged("ContactCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Info {
            get {
                return this.InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoField, value) != true)) {
                    this.InfoField = value;
                    this.RaisePropertyChanged("Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public ContactList2 ContactList {
            get {
                return this.ContactListField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactListField, value) != true)) {
                    this.ContactListField = value;
                    this.RaisePropertyChanged("ContactList");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportTaskDividersResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public class ImportTaskDividersResponse : ServiceResponseBranch {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportTaskDividerResponse[] DividersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportTaskDividerResponse[] Dividers {
            get {
                return this.DividersField;
            }
            set {
                if ((object.ReferenceEquals(this.DividersField, value) != true)) {
                    this.DividersField = value;
                    this.RaisePropertyChanged("Dividers");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportContactsResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportCompanyContactsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImportIndividualContactsResponse))]
    public class ImportContactsResponse : ServiceResponseBranch {
    }
}

namespace WebServices.ZenreZo {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportFileIDRequest", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ExportFileIDRequest : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private Nullable<int> ClientApplicationIdField;
        
        [OptionalFieldAttribute()]
        private string ClientSystemIdField;

        [OptionalFieldAttribute()]
        private Nullable<System.Guid> TemporaryFileIDField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> ClientApplicationId {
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public Nullable<System.Guid> TemporaryFileID {
            get {
                return this.TemporaryFileIDField;
            }
            set {
                if ((this.TemporaryFileIDField.Equals(value) != true)) {
                    this.TemporaryFileIDField = value;
                    this.RaisePropertyChanged("TemporaryFileID");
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
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportPlaceHolderPermissionsRequest", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ExportPlaceHolderPermissionsRequest : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Guid PlaceholderIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid PlaceholderId {
            get {
                return this.PlaceholderIdField;
            }
            set {
                if ((this.PlaceholderIdField.Equals(value) != true)) {
                    this.PlaceholderIdField = value;
                    this.RaisePropertyChanged("PlaceholderId");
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

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportPlaceHolderPartyPermissionResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ExportPlaceHolderPartyPermissionResponse : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Guid PartyIdField;
        
        [OptionalFieldAttribute()]
        private PlaceHolderPermissionType PermissionTypeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid PartyId {
            get {
                return this.PartyIdField;
            }
            set {
                if ((this.PartyIdField.Equals(value) != true)) {
                    this.PartyIdField = value;
                    this.RaisePropertyChanged("PartyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public PlaceHolderPermissionType PermissionType {
            get {
                return this.PermissionTypeField;
            }
            set {
                if ((this.PermissionTypeField.Equals(value) != true)) {
                    this.PermissionTypeField = value;
                    this.RaisePropertyChanged("PermissionType");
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
