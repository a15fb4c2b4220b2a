namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GeneralPermissionType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract"
        )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum GeneralPermissionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoAccess = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewOnly = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditOnly = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullControl = 3,
    }
}
