namespace WebServices.ZenreZo {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportDocumentRequest", WrapperNamespace="http://ZenreZo.com/Services/v1", IsWrapped=true)]
    public class ExportDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ZenreZo.com/Services/v1")]
        public WebServices.ZenreZo.ExportDocumentParameters Parameters;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportDocumentResponse", WrapperNamespace="http://ZenreZo.com/Services/v1", IsWrapped=true)]
    public class ExportDocumentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ZenreZo.com/Services/v1")]
        public WebServices.ZenreZo.ExportDocumentResponseParameters Parameters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ZenreZo.com/Services/v1", Order=0)]
        public System.IO.Stream Document;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportDocumentRequest", WrapperNamespace="http://ZenreZo.com/Services/v1", IsWrapped=true)]
    public class ImportDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ZenreZo.com/Services/v1")]
        public WebServices.ZenreZo.ImportDocumentParameters Parameters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ZenreZo.com/Services/v1", Order=0)]
        public System.IO.Stream Document;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportDocumentResponse", WrapperNamespace="http://ZenreZo.com/Services/v1", IsWrapped=true)]
    public class ImportDocumentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ZenreZo.com/Services/v1")]
        public WebServices.ZenreZo.ImportDocumentResponseParameters Parameters;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ZenreZoServicesClient : System.ServiceModel.ClientBase<WebServices.ZenreZo.IZenreZoServices>, WebServices.ZenreZo.IZenreZoServices {
        
        public ZenreZoServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            PassThroughSurrogateProvider.Apply(this.Endpoint);
        }
        
        public WebServices.ZenreZo.ImportFileResponse ImportFile(WebServices.ZenreZo.ImportFileRequest request) {
            return base.Channel.ImportFile(request);
        }
        
        public WebServices.ZenreZo.ImportContactsResponse ImportContacts(WebServices.ZenreZo.ImportContactsRequest request) {
            return base.Channel.ImportContacts(request);
        }
        
        public WebServices.ZenreZo.ImportTaskDividersResponse ImportTaskDividers(WebServices.ZenreZo.ImportTaskDividersRequest request) {
            return base.Channel.ImportTaskDividers(request);
        }
        
        public WebServices.ZenreZo.ExportDocDividersResponse ExportDocDividers(WebServices.ZenreZo.ExportDocDividersRequest request) {
            return base.Channel.ExportDocDividers(request);
        }
        
        public WebServices.ZenreZo.ExportTemplatesResponse ExportTemplates(WebServices.ZenreZo.ExportTemplatesRequest request) {
            return base.Channel.ExportTemplates(request);
        }
        
        public WebServices.ZenreZo.ServiceResponseLeaf ValidateUserName(string userName) {
            return base.Channel.ValidateUserName(userName);
        }
        
        public WebServices.ZenreZo.ServiceResponseLeaf ValidateCredentials(string userName, string password) {
            return base.Channel.ValidateCredentials(userName, password);
        }
        
        public WebServices.ZenreZo.ValidateUserTokenResponse ValidateUserToken(string UserToken) {
            return base.Channel.ValidateUserToken(UserToken);
        }
        
        public WebServices.ZenreZo.ValidateUserToken23Response ValidateUserToken23(string UserToken, string AppVersion) {
            return base.Channel.ValidateUserToken23(UserToken, AppVersion);
        }
        
        public WebServices.ZenreZo.ServiceResponseBranch ValidatePing() {
            return base.Channel.ValidatePing();
        }
        
        public WebServices.ZenreZo.ExportFileListsResponse ExportFileList(WebServices.ZenreZo.ExportFileListRequest request) {
            return base.Channel.ExportFileList(request);
        }
        
        public WebServices.ZenreZo.ExportFileListsResponse2 ExportFileList2(WebServices.ZenreZo.ExportFileListRequest2 request) {
            return base.Channel.ExportFileList2(request);
        }
        
        public WebServices.ZenreZo.ExportFileResponse ExportFile(WebServices.ZenreZo.ExportFileRequest request) {
            return base.Channel.ExportFile(request);
        }
        
        public WebServices.ZenreZo.ExportContactsResponse ExportContacts(WebServices.ZenreZo.ExportContactsRequest request) {
            return base.Channel.ExportContacts(request);
        }
        
        public WebServices.ZenreZo.ExportContactsResponse2 ExportContacts2(WebServices.ZenreZo.ExportContactsRequest2 request) {
            return base.Channel.ExportContacts2(request);
        }
        
        public WebServices.ZenreZo.ServiceResponseLeaf ExportFileID(WebServices.ZenreZo.ExportFileIDRequest request) {
            return base.Channel.ExportFileID(request);
        }
        
        public WebServices.ZenreZo.ExportPlaceHolderPermissionsResponse ExportPlaceHolderPermissions(WebServices.ZenreZo.ExportPlaceHolderPermissionsRequest request) {
            return base.Channel.ExportPlaceHolderPermissions(request);
        }
        
        public WebServices.ZenreZo.ImportPlaceHolderPermissionsResponse ImportPlaceHolderPermissions(WebServices.ZenreZo.ImportPlaceHolderPermissionsRequest request) {
            return base.Channel.ImportPlaceHolderPermissions(request);
        }
        
        public WebServices.ZenreZo.ExportStatusItemPermissionsResponse ExportStatusItemPermissions(WebServices.ZenreZo.ExportStatusItemPermissionsRequest request) {
            return base.Channel.ExportStatusItemPermissions(request);
        }
        
        public WebServices.ZenreZo.ImportStatusItemPermissionsResponse ImportStatusItemPermissions(WebServices.ZenreZo.ImportStatusItemPermissionsRequest request) {
            return base.Channel.ImportStatusItemPermissions(request);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ZenreZoMtomServicesClient : System.ServiceModel.ClientBase<WebServices.ZenreZo.IZenreZoMtomServices>, WebServices.ZenreZo.IZenreZoMtomServices {
        
        public ZenreZoMtomServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            PassThroughSurrogateProvider.Apply(this.Endpoint);
        }
        
        public WebServices.ZenreZo.ImportDocumentResponse ImportDocument(WebServices.ZenreZo.ImportDocumentRequest request) {
            return base.Channel.ImportDocument(request);
        }
        
        public WebServices.ZenreZo.ExportDocumentResponse ExportDocument(WebServices.ZenreZo.ExportDocumentRequest request) {
            return base.Channel.ExportDocument(request);
        }
    }
    
    /// <summary>
    /// Mono's DataContractSerializer throws on the null surrogate provider that the WCF client
    /// hands it by default; this provider keeps every type and object as it is.
    /// </summary>
    internal class PassThroughSurrogateProvider : System.Runtime.Serialization.ISerializationSurrogateProvider {
        
        public System.Type GetSurrogateType(System.Type type) {
            return type;
        }
        
        public object GetObjectToSerialize(object obj, System.Type targetType) {
            return obj;
        }
        
        public object GetDeserializedObject(object obj, System.Type targetType) {
            return obj;
        }
        
        internal static void Apply(System.ServiceModel.Description.ServiceEndpoint endpoint) {
            foreach (System.ServiceModel.Description.OperationDescription operation in endpoint.Contract.Operations) {
                operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>().SerializationSurrogateProvider = new PassThroughSurrogateProvider();
            }
        }
    }
}
