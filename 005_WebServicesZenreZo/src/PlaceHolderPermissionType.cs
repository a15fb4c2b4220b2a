namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaceHolderPermissionType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract"
        )]
    public enum PlaceHolderPermissionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoAccess = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewOnly = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullControl = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewUploadOnly = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditUploadOnly = 5,
    }
}
