namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract"
        )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatusType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Comment = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneCall = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppointmentScheduled = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageSent = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentSent = 7,
    }
}
