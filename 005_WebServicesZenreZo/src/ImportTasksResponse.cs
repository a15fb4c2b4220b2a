namespace WebServices.ZenreZo {
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportTasksResponse", Namespace="http://schemas.datacontract.org/2004/07/SureCloseDotNet.WebServices.Contract")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImportTasksResponse : ServiceResponseBranch {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportTaskResponse[] TasksField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportTaskResponse[] Tasks {
            get {
                return this.TasksField;
            }
            set {
                if ((object.ReferenceEquals(this.TasksField, value) != true)) {
                    this.TasksField = value;
                    this.RaisePropertyChanged("Tasks");
                }
            }
        }
    }
}
