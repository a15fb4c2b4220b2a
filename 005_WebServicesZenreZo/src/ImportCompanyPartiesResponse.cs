namespace WebServices.ZenreZo {
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportCompanyPartiesResponse", Namespace="http://schemas.datacontract.org/2004/07/SureCloseDotNet.WebServices.Contract")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImportCompanyPartiesResponse : ServiceResponseBranch {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportCompanyPartyResponse[] CompaniesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportCompanyPartyResponse[] Companies {
            get {
                return this.CompaniesField;
            }
            set {
                if ((object.ReferenceEquals(this.CompaniesField, value) != true)) {
                    this.CompaniesField = value;
                    this.RaisePropertyChanged("Companies");
                }
            }
        }
    }
}
