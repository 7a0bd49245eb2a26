namespace ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Master_Auth_Info", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class Master_Auth_Info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<object, object> _Auth_Info_TableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Enum_User_Certificate _User_CertificateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<object, object> _Auth_Info_Table {
            get {
                return this._Auth_Info_TableField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_Info_TableField, value) != true)) {
                    this._Auth_Info_TableField = value;
                    this.RaisePropertyChanged("_Auth_Info_Table");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Enum_User_Certificate _User_Certificate {
            get {
                return this._User_CertificateField;
            }
            set {
                if ((this._User_CertificateField.Equals(value) != true)) {
                    this._User_CertificateField = value;
                    this.RaisePropertyChanged("_User_Certificate");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Master_Auth_CheckResult", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class Master_Auth_CheckResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_Auth_Info result_Auth_InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_ProcessResult result_PrcessField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_Auth_Info result_Auth_Info {
            get {
                return this.result_Auth_InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.result_Auth_InfoField, value) != true)) {
                    this.result_Auth_InfoField = value;
                    this.RaisePropertyChanged("result_Auth_Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_ProcessResult result_Prcess {
            get {
                return this.result_PrcessField;
            }
            set {
                if ((object.ReferenceEquals(this.result_PrcessField, value) != true)) {
                    this.result_PrcessField = value;
                    this.RaisePropertyChanged("result_Prcess");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Master_ProcessResult", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class Master_ProcessResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _ResultCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _ResultComplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _ResultMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _ResultCode {
            get {
                return this._ResultCodeField;
            }
            set {
                if ((object.ReferenceEquals(this._ResultCodeField, value) != true)) {
                    this._ResultCodeField = value;
                    this.RaisePropertyChanged("_ResultCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _ResultComplate {
            get {
                return this._ResultComplateField;
            }
            set {
                if ((this._ResultComplateField.Equals(value) != true)) {
                    this._ResultComplateField = value;
                    this.RaisePropertyChanged("_ResultComplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _ResultMessage {
            get {
                return this._ResultMessageField;
            }
            set {
                if ((object.ReferenceEquals(this._ResultMessageField, value) != true)) {
                    this._ResultMessageField = value;
                    this.RaisePropertyChanged("_ResultMessage");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service_Master_Auth_V1Client : System.ServiceModel.ClientBase<ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.IService_Master_Auth_V1>, ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.IService_Master_Auth_V1 {
        
        public Service_Master_Auth_V1Client() {
        }
        
        public Service_Master_Auth_V1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_Master_Auth_V1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_Master_Auth_V1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_Master_Auth_V1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_Auth_CheckResult Master_Auth_Check(ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_Auth_Info arg_Auto_Info) {
            return base.Channel.Master_Auth_Check(arg_Auto_Info);
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_ProcessResult Master_Auth_Match(ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.Master_Auth_Info arg_Auto_Info) {
            return base.Channel.Master_Auth_Match(arg_Auto_Info);
        }
    }
}
