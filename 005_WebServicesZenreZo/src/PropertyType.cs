namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PropertyType", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.Library.ZenreZoEnums"
        )]
    public enum PropertyType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SingleFamilyResidence = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Condo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedUnitDevelopment = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnimprovedProperty = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Commercial = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewConstruction = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncomeProperty = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Duplex = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobilHome = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VacantLand = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Triplex = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fourplex = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeshare = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 15,
    }
}
