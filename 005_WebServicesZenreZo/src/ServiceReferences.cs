namespace WebServices.ZenreZo {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClosingFileSummaryInformation", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ClosingFileSummaryInformation : WebServices.ZenreZo.FileSummaryInformation {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AdditionalDepositField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuyerLoanAmount1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuyerLoanAmount2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuyerLoanDescription1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuyerLoanDescription2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EscrowNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EstimatedClosingDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InitialDepositField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SellingPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AdditionalDeposit {
            get {
                return this.AdditionalDepositField;
            }
            set {
                if ((this.AdditionalDepositField.Equals(value) != true)) {
                    this.AdditionalDepositField = value;
                    this.RaisePropertyChanged("AdditionalDeposit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BuyerLoanAmount1 {
            get {
                return this.BuyerLoanAmount1Field;
            }
            set {
                if ((this.BuyerLoanAmount1Field.Equals(value) != true)) {
                    this.BuyerLoanAmount1Field = value;
                    this.RaisePropertyChanged("BuyerLoanAmount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BuyerLoanAmount2 {
            get {
                return this.BuyerLoanAmount2Field;
            }
            set {
                if ((this.BuyerLoanAmount2Field.Equals(value) != true)) {
                    this.BuyerLoanAmount2Field = value;
                    this.RaisePropertyChanged("BuyerLoanAmount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerLoanDescription1 {
            get {
                return this.BuyerLoanDescription1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerLoanDescription1Field, value) != true)) {
                    this.BuyerLoanDescription1Field = value;
                    this.RaisePropertyChanged("BuyerLoanDescription1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuyerLoanDescription2 {
            get {
                return this.BuyerLoanDescription2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerLoanDescription2Field, value) != true)) {
                    this.BuyerLoanDescription2Field = value;
                    this.RaisePropertyChanged("BuyerLoanDescription2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EscrowNumber {
            get {
                return this.EscrowNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EscrowNumberField, value) != true)) {
                    this.EscrowNumberField = value;
                    this.RaisePropertyChanged("EscrowNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedClosingDate {
            get {
                return this.EstimatedClosingDateField;
            }
            set {
                if ((this.EstimatedClosingDateField.Equals(value) != true)) {
                    this.EstimatedClosingDateField = value;
                    this.RaisePropertyChanged("EstimatedClosingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> InitialDeposit {
            get {
                return this.InitialDepositField;
            }
            set {
                if ((this.InitialDepositField.Equals(value) != true)) {
                    this.InitialDepositField = value;
                    this.RaisePropertyChanged("InitialDeposit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SellingPrice {
            get {
                return this.SellingPriceField;
            }
            set {
                if ((this.SellingPriceField.Equals(value) != true)) {
                    this.SellingPriceField = value;
                    this.RaisePropertyChanged("SellingPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TitleNumber {
            get {
                return this.TitleNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleNumberField, value) != true)) {
                    this.TitleNumberField = value;
                    this.RaisePropertyChanged("TitleNumber");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenericFileSummaryInformation", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]

    public class GenericFileSummaryInformation : WebServices.ZenreZo.FileSummaryInformation {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportClosingFileRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebServices.ZenreZo.ImportGenericFileRequest))]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportFileRequest", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]

    public class ImportFileRequest : WebServices.ZenreZo.FileSummaryInformation {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportDividerRequest[] DividersField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportPartiesRequest PartiesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportStatusItemRequest[] StatusItemsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImportTaskRequest[] TasksField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportDividerRequest[] Dividers {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportPartiesRequest Parties {
            get {
                return this.PartiesField;
            }
            set {
                if ((object.ReferenceEquals(this.PartiesField, value) != true)) {
                    this.PartiesField = value;
                    this.RaisePropertyChanged("Parties");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportStatusItemRequest[] StatusItems {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImportTaskRequest[] Tasks {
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
