namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.Library.ZenreZoEnums"
        )]
    public enum CommType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessPhone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessFax = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobilePhone = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessPhoneDir = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pager = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomePhone = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomeFax = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessPhoneFree = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessPhone2 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarPhone = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomePhone2 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISDN = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherPhone = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherFax = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email2 = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email3 = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Website = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailHtml = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Voicemail = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCInbox = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxEFax = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailCourier = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailUSMail = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PageViaEmail = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsstName = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsstEmail = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsstFax = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsstPhone = 31,
    }
}
