namespace WebServices.ZenreZo {
    using WebServices;
    using System.Diagnostics;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ExportPartiesResponse", Namespace = "http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExportPartiesResponse : ServiceResponseBranch {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportCompanyPartyResponse[] companiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportIndividualPartyResponse[] individualsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportCompanyPartyResponse[] Companies {
            get {
                return this.companiesField;
            }
            set {
                if (!object.ReferenceEquals(this.companiesField, value)) {
                    this.companiesField = value;
                    this.RaisePropertyChanged("Companies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportIndividualPartyResponse[] Individuals {
            get {
                return this.individualsField;
            }
            set {
                if (!object.ReferenceEquals(this.individualsField, value)) {
                    this.individualsField = value;
                    this.RaisePropertyChanged("Individuals");
                }
            }
        }
    }
}
