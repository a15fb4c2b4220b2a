namespace WebServices.ZenreZo {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportFileIDRequest", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ExportFileIDRequest : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private Nullable<int> ClientApplicationIdField;
        
        [OptionalFieldAttribute()]
        private string ClientSystemIdField;

        [OptionalFieldAttribute()]
        private Nullable<System.Guid> TemporaryFileIDField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> ClientApplicationId {
            get {
                return this.ClientApplicationIdField;
            }
            set {
                if ((this.ClientApplicationIdField.Equals(value) != true)) {
                    this.ClientApplicationIdField = value;
                    this.RaisePropertyChanged("ClientApplicationId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ClientSystemId {
            get {
                return this.ClientSystemIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientSystemIdField, value) != true)) {
                    this.ClientSystemIdField = value;
                    this.RaisePropertyChanged("ClientSystemId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.Guid> TemporaryFileID {
            get {
                return this.TemporaryFileIDField;
            }
            set {
                if ((this.TemporaryFileIDField.Equals(value) != true)) {
                    this.TemporaryFileIDField = value;
                    this.RaisePropertyChanged("TemporaryFileID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportPlaceHolderPermissionsRequest", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ExportPlaceHolderPermissionsRequest : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Guid PlaceholderIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid PlaceholderId {
            get {
                return this.PlaceholderIdField;
            }
            set {
                if ((this.PlaceholderIdField.Equals(value) != true)) {
                    this.PlaceholderIdField = value;
                    this.RaisePropertyChanged("PlaceholderId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportPlaceHolderPartyPermissionResponse", Namespace="http://schemas.datacontract.org/2004/07/ZenreZoDotNet.WebServices.Contract")]
    public class ExportPlaceHolderPartyPermissionResponse : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Guid PartyIdField;
        
        [OptionalFieldAttribute()]
        private PlaceHolderPermissionType PermissionTypeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid PartyId {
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
        
        [DataMemberAttribute()]
        public PlaceHolderPermissionType PermissionType {
            get {
                return this.PermissionTypeField;
            }
            set {
                if ((this.PermissionTypeField.Equals(value) != true)) {
                    this.PermissionTypeField = value;
                    this.RaisePropertyChanged("PermissionType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
