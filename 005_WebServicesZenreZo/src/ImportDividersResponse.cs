namespace WebServices.ZenreZo {
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportDividersResponse", Namespace="http://schemas.datacontract.org/2004/07/SureCloseDotNet.WebServices.Contract")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImportDividersResponse : ServiceResponseBranch {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportDividerResponse[] DividersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportDividerResponse[] Dividers {
            get {
                return this.DividersField;
            }
            set {
                if ((object.ReferenceEquals(this.DividersField, value) != true)) {
                    this.DividersField = value;
                    this.RaisePropertyChanged("Dividers");
                }
            }
        }
    }
}
