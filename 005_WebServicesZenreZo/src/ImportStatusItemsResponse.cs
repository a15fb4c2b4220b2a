namespace WebServices.ZenreZo {
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportStatusItemsResponse", Namespace="http://schemas.datacontract.org/2004/07/SureCloseDotNet.WebServices.Contract")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImportStatusItemsResponse : ServiceResponseBranch {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportStatusItemResponse[] StatusItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportStatusItemResponse[] StatusItems {
            get {
                return this.StatusItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusItemsField, value) != true)) {
                    this.StatusItemsField = value;
                    this.RaisePropertyChanged("StatusItems");
                }
            }
        }
    }
}
