namespace WebServices.ZenreZo {
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ZenreZo.com/Services/v1", ConfigurationName="ZenreZo.IZenreZoStreamingServices")]
    public interface IZenreZoStreamingServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoStreamingServices/ImportDocument", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoStreamingServices/ImportDocumentRespon" +
            "se")]
        WebServices.ZenreZo.ImportDocumentResponse ImportDocument(WebServices.ZenreZo.ImportDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ZenreZo.com/Services/v1/IZenreZoStreamingServices/ExportDocument", ReplyAction="http://ZenreZo.com/Services/v1/IZenreZoStreamingServices/ExportDocumentResponse" +
            "")]
        WebServices.ZenreZo.ExportDocumentResponse ExportDocument(WebServices.ZenreZo.ExportDocumentRequest request);
    }
}
