namespace WebServices.ZenreZo {
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportIndividualPartiesResponse", Namespace="http://schemas.datacontract.org/2004/07/SureCloseDotNet.WebServices.Contract")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImportIndividualPartiesResponse : ServiceResponseBranch {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportIndividualPartyResponse[] IndividualsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportIndividualPartyResponse[] Individuals {
            get {
                return this.IndividualsField;
            }
            set {
                if ((object.ReferenceEquals(this.IndividualsField, value) != true)) {
                    this.IndividualsField = value;
                    this.RaisePropertyChanged("Individuals");
                }
            }
        }
    }
}
