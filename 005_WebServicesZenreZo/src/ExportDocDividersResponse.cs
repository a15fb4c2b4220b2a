namespace WebServices.ZenreZo {
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportDocDividersResponse", Namespace="http://schemas.datacontract.org/2004/07/SureCloseDotNet.WebServices.Contract")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExportDocDividersResponse : ServiceResponseBranch {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExportDocDividerResponse[] DividersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExportDocDividerResponse[] Dividers {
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
