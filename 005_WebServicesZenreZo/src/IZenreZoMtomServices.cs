namespace WebServices.ZenreZo {
    using System.ServiceModel;
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ZenreZo.com/Services/v1", ConfigurationName="ZenreZo.IZenreZoMtomServices")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IZenreZoMtomServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoMtomServices/ImportDocument", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoMtomServices/ImportDocumentResponse")]
        WebServices.ZenreZo.ImportDocumentResponse ImportDocument(WebServices.ZenreZo.ImportDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoMtomServices/ExportDocument", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoMtomServices/ExportDocumentResponse")]
        WebServices.ZenreZo.ExportDocumentResponse ExportDocument(WebServices.ZenreZo.ExportDocumentRequest request);
    }
}
