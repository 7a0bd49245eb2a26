namespace ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_ProcessResult", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_ProcessResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _ResultCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _ResultComplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime _ResultDateTimeField;
        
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
        public System.DateTime _ResultDateTime {
            get {
                return this._ResultDateTimeField;
            }
            set {
                if ((this._ResultDateTimeField.Equals(value) != true)) {
                    this._ResultDateTimeField = value;
                    this.RaisePropertyChanged("_ResultDateTime");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_Info", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_Auth_Info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<object, object> _Auth_User_TableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_ResultField;
        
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
        public string _Auth_Id {
            get {
                return this._Auth_IdField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<object, object> _Auth_User_Table {
            get {
                return this._Auth_User_TableField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_User_TableField, value) != true)) {
                    this._Auth_User_TableField = value;
                    this.RaisePropertyChanged("_Auth_User_Table");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_Result {
            get {
                return this.process_ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.process_ResultField, value) != true)) {
                    this.process_ResultField = value;
                    this.RaisePropertyChanged("process_Result");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_CropInfo", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_Auth_CropInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_UidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, string> crop_infoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, string> manager_infoField;
        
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
        public string _Auth_Id {
            get {
                return this._Auth_IdField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Uid {
            get {
                return this._Auth_UidField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_UidField, value) != true)) {
                    this._Auth_UidField = value;
                    this.RaisePropertyChanged("_Auth_Uid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> crop_info {
            get {
                return this.crop_infoField;
            }
            set {
                if ((object.ReferenceEquals(this.crop_infoField, value) != true)) {
                    this.crop_infoField = value;
                    this.RaisePropertyChanged("crop_info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> manager_info {
            get {
                return this.manager_infoField;
            }
            set {
                if ((object.ReferenceEquals(this.manager_infoField, value) != true)) {
                    this.manager_infoField = value;
                    this.RaisePropertyChanged("manager_info");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS2_Auth_SiteInfo", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS2_Auth_SiteInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_UidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, string> site_infoField;
        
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
        public string _Auth_Id {
            get {
                return this._Auth_IdField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Uid {
            get {
                return this._Auth_UidField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_UidField, value) != true)) {
                    this._Auth_UidField = value;
                    this.RaisePropertyChanged("_Auth_Uid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> site_info {
            get {
                return this.site_infoField;
            }
            set {
                if ((object.ReferenceEquals(this.site_infoField, value) != true)) {
                    this.site_infoField = value;
                    this.RaisePropertyChanged("site_info");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_RegistedID", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_Auth_RegistedID : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_Is_RegistedIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_ResultField;
        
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
        public string _Auth_Id {
            get {
                return this._Auth_IdField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_Is_RegistedID {
            get {
                return this._Auth_Is_RegistedIDField;
            }
            set {
                if ((this._Auth_Is_RegistedIDField.Equals(value) != true)) {
                    this._Auth_Is_RegistedIDField = value;
                    this.RaisePropertyChanged("_Auth_Is_RegistedID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_Result {
            get {
                return this.process_ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.process_ResultField, value) != true)) {
                    this.process_ResultField = value;
                    this.RaisePropertyChanged("process_Result");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Certified_Update_Info", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_Certified_Update_Info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _user_pcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_ResultField;
        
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
        public string _Auth_Id {
            get {
                return this._Auth_IdField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _user_pc {
            get {
                return this._user_pcField;
            }
            set {
                if ((object.ReferenceEquals(this._user_pcField, value) != true)) {
                    this._user_pcField = value;
                    this.RaisePropertyChanged("_user_pc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_Result {
            get {
                return this.process_ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.process_ResultField, value) != true)) {
                    this.process_ResultField = value;
                    this.RaisePropertyChanged("process_Result");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_VersionUpdate_LiteFree_Info", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_VersionUpdate_LiteFree_Info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_UidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_ResultField;
        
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
        public string _Auth_Id {
            get {
                return this._Auth_IdField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Uid {
            get {
                return this._Auth_UidField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_UidField, value) != true)) {
                    this._Auth_UidField = value;
                    this.RaisePropertyChanged("_Auth_Uid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_ProcessResult process_Result {
            get {
                return this.process_ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.process_ResultField, value) != true)) {
                    this.process_ResultField = value;
                    this.RaisePropertyChanged("process_Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference_CMS_Auth_M8.IService_CMS_Auth_M8")]
    public interface IService_CMS_Auth_M8 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Auth_Info", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Auth_InfoResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info NewClass_CMS_Auth_Info();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/CMS_Auth_Info", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/CMS_Auth_InfoResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info CMS_Auth_Info(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Auth_CropInfo", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Auth_CropInfoResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo NewClass_CMS_Auth_CropInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/CMS_Auth_CropInfo_Update", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/CMS_Auth_CropInfo_UpdateResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo CMS_Auth_CropInfo_Update(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS2_Auth_SiteInfo", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS2_Auth_SiteInfoResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS2_Auth_SiteInfo NewClass_CMS2_Auth_SiteInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/CMS2_Auth_SiteInfo_Update", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/CMS2_Auth_SiteInfo_UpdateResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS2_Auth_SiteInfo CMS2_Auth_SiteInfo_Update(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS2_Auth_SiteInfo argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Auth_RegistedID", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Auth_RegistedIDResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID NewClass_CMS_Auth_RegistedID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/CMS_Auth_RegistedID", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/CMS_Auth_RegistedIDResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID CMS_Auth_RegistedID(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Certified_Update_Info", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_Certified_Update_InfoResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info NewClass_CMS_Certified_Update_Info();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/CMS_CertifiedUpdate_Lite", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/CMS_CertifiedUpdate_LiteResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info CMS_CertifiedUpdate_Lite(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_VersionUpdate_LiteFree_Info", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/NewClass_CMS_VersionUpdate_LiteFree_InfoResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info NewClass_CMS_VersionUpdate_LiteFree_Info();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService_CMS_Auth_M8/CMS_VersionUpdate_LiteFree", ReplyAction="http://tempuri.org/IService_CMS_Auth_M8/CMS_VersionUpdate_LiteFreeResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info CMS_VersionUpdate_LiteFree(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info argInfo);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service_CMS_Auth_M8Client : System.ServiceModel.ClientBase<ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.IService_CMS_Auth_M8>, ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.IService_CMS_Auth_M8 {
        
        public Service_CMS_Auth_M8Client() {
        }
        
        public Service_CMS_Auth_M8Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_CMS_Auth_M8Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_Auth_M8Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_Auth_M8Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info NewClass_CMS_Auth_Info() {
            return base.Channel.NewClass_CMS_Auth_Info();
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info CMS_Auth_Info(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info argInfo) {
            return base.Channel.CMS_Auth_Info(argInfo);
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo NewClass_CMS_Auth_CropInfo() {
            return base.Channel.NewClass_CMS_Auth_CropInfo();
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo CMS_Auth_CropInfo_Update(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo argInfo) {
            return base.Channel.CMS_Auth_CropInfo_Update(argInfo);
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS2_Auth_SiteInfo NewClass_CMS2_Auth_SiteInfo() {
            return base.Channel.NewClass_CMS2_Auth_SiteInfo();
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS2_Auth_SiteInfo CMS2_Auth_SiteInfo_Update(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS2_Auth_SiteInfo argInfo) {
            return base.Channel.CMS2_Auth_SiteInfo_Update(argInfo);
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID NewClass_CMS_Auth_RegistedID() {
            return base.Channel.NewClass_CMS_Auth_RegistedID();
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID CMS_Auth_RegistedID(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID argInfo) {
            return base.Channel.CMS_Auth_RegistedID(argInfo);
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info NewClass_CMS_Certified_Update_Info() {
            return base.Channel.NewClass_CMS_Certified_Update_Info();
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info CMS_CertifiedUpdate_Lite(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info argInfo) {
            return base.Channel.CMS_CertifiedUpdate_Lite(argInfo);
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info NewClass_CMS_VersionUpdate_LiteFree_Info() {
            return base.Channel.NewClass_CMS_VersionUpdate_LiteFree_Info();
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info CMS_VersionUpdate_LiteFree(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info argInfo) {
            return base.Channel.CMS_VersionUpdate_LiteFree(argInfo);
        }
    }
}
