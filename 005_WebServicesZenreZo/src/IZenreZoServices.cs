namespace WebServices.ZenreZo {
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ZenreZo.com/Services/v1", ConfigurationName="ZenreZo.IZenreZoServices")]
    public interface IZenreZoServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportFile", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportFileResponse")]
        WebServices.ZenreZo.ImportFileResponse ImportFile(WebServices.ZenreZo.ImportFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportContacts", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportContactsResponse")]
        WebServices.ZenreZo.ImportContactsResponse ImportContacts(WebServices.ZenreZo.ImportContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportTaskDividers", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportTaskDividersResponse")]
        WebServices.ZenreZo.ImportTaskDividersResponse ImportTaskDividers(WebServices.ZenreZo.ImportTaskDividersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportDocDividers", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportDocDividersResponse")]
        WebServices.ZenreZo.ExportDocDividersResponse ExportDocDividers(WebServices.ZenreZo.ExportDocDividersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportTemplates", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportTemplatesResponse")]
        WebServices.ZenreZo.ExportTemplatesResponse ExportTemplates(WebServices.ZenreZo.ExportTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateUserName", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateUserNameResponse")]
        WebServices.ZenreZo.ServiceResponseLeaf ValidateUserName(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateCredentials", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateCredentialsResponse")]
        WebServices.ZenreZo.ServiceResponseLeaf ValidateCredentials(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateUserToken", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateUserTokenResponse")]
        WebServices.ZenreZo.ValidateUserTokenResponse ValidateUserToken(string UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateUserToken23", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidateUserToken23Response")]
        WebServices.ZenreZo.ValidateUserToken23Response ValidateUserToken23(string UserToken, string AppVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidatePing", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ValidatePingResponse")]
        WebServices.ZenreZo.ServiceResponseBranch ValidatePing();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileList", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileListResponse")]
        WebServices.ZenreZo.ExportFileListsResponse ExportFileList(WebServices.ZenreZo.ExportFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileList2", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileList2Response")]
        WebServices.ZenreZo.ExportFileListsResponse2 ExportFileList2(WebServices.ZenreZo.ExportFileListRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFile", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileResponse")]
        WebServices.ZenreZo.ExportFileResponse ExportFile(WebServices.ZenreZo.ExportFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportContacts", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportContactsResponse")]
        WebServices.ZenreZo.ExportContactsResponse ExportContacts(WebServices.ZenreZo.ExportContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportContacts2", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportContacts2Response")]
        WebServices.ZenreZo.ExportContactsResponse2 ExportContacts2(WebServices.ZenreZo.ExportContactsRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileID", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportFileIDResponse")]
        WebServices.ZenreZo.ServiceResponseLeaf ExportFileID(WebServices.ZenreZo.ExportFileIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportPlaceHolderPermissions", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportPlaceHolderPermissionsResponse")]
        WebServices.ZenreZo.ExportPlaceHolderPermissionsResponse ExportPlaceHolderPermissions(WebServices.ZenreZo.ExportPlaceHolderPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportPlaceHolderPermissions", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportPlaceHolderPermissionsResponse")]
        WebServices.ZenreZo.ImportPlaceHolderPermissionsResponse ImportPlaceHolderPermissions(WebServices.ZenreZo.ImportPlaceHolderPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportStatusItemPermissions", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ExportStatusItemPermissionsResponse")]
        WebServices.ZenreZo.ExportStatusItemPermissionsResponse ExportStatusItemPermissions(WebServices.ZenreZo.ExportStatusItemPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportStatusItemPermissions", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoServices/ImportStatusItemPermissionsResponse")]
        WebServices.ZenreZo.ImportStatusItemPermissionsResponse ImportStatusItemPermissions(WebServices.ZenreZo.ImportStatusItemPermissionsRequest request);
    }
}
