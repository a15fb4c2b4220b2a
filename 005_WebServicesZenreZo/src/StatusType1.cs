namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.Library.ZenreZoEnums"
        )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatusType1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Document = 2,
        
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
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisclosureDocumentViewed = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FiledEmails = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentsRouted = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosedNotificationRouted = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageSent2 = 12,
    }
}
