namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TermType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract"
        )]
    [System.FlagsAttribute()]
    public enum TermType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Loan = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General_Other = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Charge_Fixed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Charge_Per_Buyer1 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Charge_Per_Buyer2 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Charge_Per_SalePrice = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General_Seller_Owner = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General_Buyer_Borrower = 9,
    }
}
