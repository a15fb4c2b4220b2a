namespace WebServices.ZenreZo {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFinancialTermResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    [System.SerializableAttribute()]
    public partial class ExportFinancialTermResponse : WebServices.ZenreZo.ServiceResponseBranch {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsPublicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebServices.ZenreZo.ExportNoteResponse[] NotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> PartyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TermAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> TermIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<WebServices.ZenreZo.TermType> TermTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsPublic {
            get {
                return this.IsPublicField;
            }
            set {
                if ((this.IsPublicField.Equals(value) != true)) {
                    this.IsPublicField = value;
                    this.RaisePropertyChanged("IsPublic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebServices.ZenreZo.ExportNoteResponse[] Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PartyId {
            get {
                return this.PartyIdField;
            }
            set {
                if ((this.PartyIdField.Equals(value) != true)) {
                    this.PartyIdField = value;
                    this.RaisePropertyChanged("PartyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TermAmount {
            get {
                return this.TermAmountField;
            }
            set {
                if ((this.TermAmountField.Equals(value) != true)) {
                    this.TermAmountField = value;
                    this.RaisePropertyChanged("TermAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TermId {
            get {
                return this.TermIdField;
            }
            set {
                if ((this.TermIdField.Equals(value) != true)) {
                    this.TermIdField = value;
                    this.RaisePropertyChanged("TermId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<WebServices.ZenreZo.TermType> TermType {
            get {
                return this.TermTypeField;
            }
            set {
                if ((this.TermTypeField.Equals(value) != true)) {
                    this.TermTypeField = value;
                    this.RaisePropertyChanged("TermType");
                }
            }
        }
    }
}
