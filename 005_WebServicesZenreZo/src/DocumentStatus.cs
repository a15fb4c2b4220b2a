namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentStatus", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.Library.ZenreZoEnums"
        )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DocumentStatus : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotCompleted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAvailable = 2,
    }
}
