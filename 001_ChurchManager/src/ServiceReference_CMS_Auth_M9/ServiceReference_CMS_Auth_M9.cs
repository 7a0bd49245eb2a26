#pragma warning disable 1591

namespace ChurchManager.ServiceReference_CMS_Auth_M9 {
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Version_Change_Complete", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CMS_Version_Change_Complete : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_keyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;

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
        public string _Auth_key {
            get {
                return this._Auth_keyField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_keyField, value) != true)) {
                    this._Auth_keyField = value;
                    this.RaisePropertyChanged("_Auth_key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result {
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

    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Site_Check_Valide", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CMS_Site_Check_Valide : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_ipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Check_Value01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Check_Value02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Check_Value03Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Check_Value04Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Check_Value05Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Rtn_is01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Rtn_is02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Rtn_is03Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Rtn_is04Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Rtn_is05Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;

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
        public string _Auth_ip {
            get {
                return this._Auth_ipField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_ipField, value) != true)) {
                    this._Auth_ipField = value;
                    this.RaisePropertyChanged("_Auth_ip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Check_Value01 {
            get {
                return this._Check_Value01Field;
            }
            set {
                if ((object.ReferenceEquals(this._Check_Value01Field, value) != true)) {
                    this._Check_Value01Field = value;
                    this.RaisePropertyChanged("_Check_Value01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Check_Value02 {
            get {
                return this._Check_Value02Field;
            }
            set {
                if ((object.ReferenceEquals(this._Check_Value02Field, value) != true)) {
                    this._Check_Value02Field = value;
                    this.RaisePropertyChanged("_Check_Value02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Check_Value03 {
            get {
                return this._Check_Value03Field;
            }
            set {
                if ((object.ReferenceEquals(this._Check_Value03Field, value) != true)) {
                    this._Check_Value03Field = value;
                    this.RaisePropertyChanged("_Check_Value03");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Check_Value04 {
            get {
                return this._Check_Value04Field;
            }
            set {
                if ((object.ReferenceEquals(this._Check_Value04Field, value) != true)) {
                    this._Check_Value04Field = value;
                    this.RaisePropertyChanged("_Check_Value04");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Check_Value05 {
            get {
                return this._Check_Value05Field;
            }
            set {
                if ((object.ReferenceEquals(this._Check_Value05Field, value) != true)) {
                    this._Check_Value05Field = value;
                    this.RaisePropertyChanged("_Check_Value05");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Rtn_is01 {
            get {
                return this._Rtn_is01Field;
            }
            set {
                if ((this._Rtn_is01Field.Equals(value) != true)) {
                    this._Rtn_is01Field = value;
                    this.RaisePropertyChanged("_Rtn_is01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Rtn_is02 {
            get {
                return this._Rtn_is02Field;
            }
            set {
                if ((this._Rtn_is02Field.Equals(value) != true)) {
                    this._Rtn_is02Field = value;
                    this.RaisePropertyChanged("_Rtn_is02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Rtn_is03 {
            get {
                return this._Rtn_is03Field;
            }
            set {
                if ((this._Rtn_is03Field.Equals(value) != true)) {
                    this._Rtn_is03Field = value;
                    this.RaisePropertyChanged("_Rtn_is03");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Rtn_is04 {
            get {
                return this._Rtn_is04Field;
            }
            set {
                if ((this._Rtn_is04Field.Equals(value) != true)) {
                    this._Rtn_is04Field = value;
                    this.RaisePropertyChanged("_Rtn_is04");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Rtn_is05 {
            get {
                return this._Rtn_is05Field;
            }
            set {
                if ((this._Rtn_is05Field.Equals(value) != true)) {
                    this._Rtn_is05Field = value;
                    this.RaisePropertyChanged("_Rtn_is05");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result {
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

    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Site_Regist_M9", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CMS_Site_Regist_M9 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<object, object> _Auth_InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_Is_ResitedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;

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
        public System.Collections.Generic.Dictionary<object, object> _Auth_Info {
            get {
                return this._Auth_InfoField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_InfoField, value) != true)) {
                    this._Auth_InfoField = value;
                    this.RaisePropertyChanged("_Auth_Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_Is_Resited {
            get {
                return this._Auth_Is_ResitedField;
            }
            set {
                if ((this._Auth_Is_ResitedField.Equals(value) != true)) {
                    this._Auth_Is_ResitedField = value;
                    this.RaisePropertyChanged("_Auth_Is_Resited");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result {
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

    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_Regist_M9", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CMS_Auth_Regist_M9 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<object, object> _Auth_InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_Is_ResitedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_Regist_UIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;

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
        public System.Collections.Generic.Dictionary<object, object> _Auth_Info {
            get {
                return this._Auth_InfoField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_InfoField, value) != true)) {
                    this._Auth_InfoField = value;
                    this.RaisePropertyChanged("_Auth_Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_Is_Resited {
            get {
                return this._Auth_Is_ResitedField;
            }
            set {
                if ((this._Auth_Is_ResitedField.Equals(value) != true)) {
                    this._Auth_Is_ResitedField = value;
                    this.RaisePropertyChanged("_Auth_Is_Resited");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Regist_UID {
            get {
                return this._Auth_Regist_UIDField;
            }
            set {
                if ((object.ReferenceEquals(this._Auth_Regist_UIDField, value) != true)) {
                    this._Auth_Regist_UIDField = value;
                    this.RaisePropertyChanged("_Auth_Regist_UID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result {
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
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9")]
    public interface Service_CMS_Auth_M9 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_LoginCheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck getClass_CMS_Site_LoginCheck();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_LoginCheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck> getClass_CMS_Site_LoginCheckAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_LoginCheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck CMS_Site_LoginCheck(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_LoginCheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck> CMS_Site_LoginCheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_LoginCheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck getClass_CMS_Auth_LoginCheck();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_LoginCheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck> getClass_CMS_Auth_LoginCheckAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_LoginCheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck CMS_Auth_LoginCheck(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_LoginCheck", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_LoginCheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck> CMS_Auth_LoginCheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_Pwd_Update", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_Pwd_UpdateResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update getClass_CMS_Auth_Pwd_Update();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_Pwd_Update", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_Pwd_UpdateResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update> getClass_CMS_Auth_Pwd_UpdateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_Pwd_Update", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_Pwd_UpdateResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update CMS_Auth_Pwd_Update(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_Pwd_Update", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_Pwd_UpdateResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update> CMS_Auth_Pwd_UpdateAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_NetCon_Pwd", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_NetCon_PwdResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd getClass_CMS_Auth_NetCon_Pwd();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_NetCon_Pwd", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Auth_NetCon_PwdResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd> getClass_CMS_Auth_NetCon_PwdAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_Update", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_UpdateResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd CMS_Auth_NetCon_Pwd_Update(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_Update", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_UpdateResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd> CMS_Auth_NetCon_Pwd_UpdateAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_Select", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_SelectResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd CMS_Auth_NetCon_Pwd_Select(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_Select", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_NetCon_Pwd_SelectResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd> CMS_Auth_NetCon_Pwd_SelectAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_M9_Auth_Info", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_M9_Auth_InfoResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info getClass_CMS_M9_Auth_Info();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_M9_Auth_Info", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_M9_Auth_InfoResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info> getClass_CMS_M9_Auth_InfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_M9_Auth_Info", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_M9_Auth_InfoResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info CMS_M9_Auth_Info(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_M9_Auth_Info", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_M9_Auth_InfoResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info> CMS_M9_Auth_InfoAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Db_Online_Restore", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Db_Online_RestoreResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore getClass_CMS_Db_Online_Restore();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Db_Online_Restore", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Db_Online_RestoreResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore> getClass_CMS_Db_Online_RestoreAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/Db_Online_Restore", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/Db_Online_RestoreResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore Db_Online_Restore(ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/Db_Online_Restore", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/Db_Online_RestoreResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore> Db_Online_RestoreAsync(ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/get_Version_Change_Complete", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/get_Version_Change_CompleteResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete get_Version_Change_Complete();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/get_Version_Change_Complete", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/get_Version_Change_CompleteResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete> get_Version_Change_CompleteAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/Version_Change_Complete", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/Version_Change_CompleteResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete Version_Change_Complete(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/Version_Change_Complete", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/Version_Change_CompleteResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete> Version_Change_CompleteAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_Check_Value", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_Check_ValueResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide getClass_CMS_Site_Check_Value();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_Check_Value", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/getClass_CMS_Site_Check_ValueResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> getClass_CMS_Site_Check_ValueAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_ID_Check", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_ID_CheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide CMS_Site_ID_Check(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_ID_Check", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_ID_CheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> CMS_Site_ID_CheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Nickname_Check", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Nickname_CheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide CMS_Site_Nickname_Check(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Nickname_Check", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Nickname_CheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> CMS_Site_Nickname_CheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Email_Check", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Email_CheckResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide CMS_Site_Email_Check(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Email_Check", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Email_CheckResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> CMS_Site_Email_CheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Site_Regist_M9", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Site_Regist_M9Response")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 NewClass_CMS_Site_Regist_M9();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Site_Regist_M9", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Site_Regist_M9Response")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9> NewClass_CMS_Site_Regist_M9Async();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Member_Regist", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Member_RegistResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 CMS_Site_Member_Regist(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Member_Regist", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Site_Member_RegistResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9> CMS_Site_Member_RegistAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Auth_Regist_M9", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Auth_Regist_M9Response")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 NewClass_CMS_Auth_Regist_M9();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Auth_Regist_M9", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/NewClass_CMS_Auth_Regist_M9Response")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9> NewClass_CMS_Auth_Regist_M9Async();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_Regist", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_RegistResponse")]
        ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 CMS_Auth_Regist(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 argInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_Regist", ReplyAction="http://tempuri.org/Service_CMS_Auth_M9/CMS_Auth_RegistResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9> CMS_Auth_RegistAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 argInfo);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service_CMS_Auth_M9Client : System.ServiceModel.ClientBase<Service_CMS_Auth_M9>, Service_CMS_Auth_M9 {
        
        public Service_CMS_Auth_M9Client() {
        }
        
        public Service_CMS_Auth_M9Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_CMS_Auth_M9Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_Auth_M9Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_Auth_M9Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck getClass_CMS_Site_LoginCheck() {
            return base.Channel.getClass_CMS_Site_LoginCheck();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck> getClass_CMS_Site_LoginCheckAsync() {
            return base.Channel.getClass_CMS_Site_LoginCheckAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck CMS_Site_LoginCheck(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck argInfo) {
            return base.Channel.CMS_Site_LoginCheck(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck> CMS_Site_LoginCheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_LoginCheck argInfo) {
            return base.Channel.CMS_Site_LoginCheckAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck getClass_CMS_Auth_LoginCheck() {
            return base.Channel.getClass_CMS_Auth_LoginCheck();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck> getClass_CMS_Auth_LoginCheckAsync() {
            return base.Channel.getClass_CMS_Auth_LoginCheckAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck CMS_Auth_LoginCheck(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck argInfo) {
            return base.Channel.CMS_Auth_LoginCheck(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck> CMS_Auth_LoginCheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_LoginCheck argInfo) {
            return base.Channel.CMS_Auth_LoginCheckAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update getClass_CMS_Auth_Pwd_Update() {
            return base.Channel.getClass_CMS_Auth_Pwd_Update();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update> getClass_CMS_Auth_Pwd_UpdateAsync() {
            return base.Channel.getClass_CMS_Auth_Pwd_UpdateAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update CMS_Auth_Pwd_Update(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update argInfo) {
            return base.Channel.CMS_Auth_Pwd_Update(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update> CMS_Auth_Pwd_UpdateAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Pwd_Update argInfo) {
            return base.Channel.CMS_Auth_Pwd_UpdateAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd getClass_CMS_Auth_NetCon_Pwd() {
            return base.Channel.getClass_CMS_Auth_NetCon_Pwd();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd> getClass_CMS_Auth_NetCon_PwdAsync() {
            return base.Channel.getClass_CMS_Auth_NetCon_PwdAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd CMS_Auth_NetCon_Pwd_Update(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo) {
            return base.Channel.CMS_Auth_NetCon_Pwd_Update(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd> CMS_Auth_NetCon_Pwd_UpdateAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo) {
            return base.Channel.CMS_Auth_NetCon_Pwd_UpdateAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd CMS_Auth_NetCon_Pwd_Select(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo) {
            return base.Channel.CMS_Auth_NetCon_Pwd_Select(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd> CMS_Auth_NetCon_Pwd_SelectAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd argInfo) {
            return base.Channel.CMS_Auth_NetCon_Pwd_SelectAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info getClass_CMS_M9_Auth_Info() {
            return base.Channel.getClass_CMS_M9_Auth_Info();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info> getClass_CMS_M9_Auth_InfoAsync() {
            return base.Channel.getClass_CMS_M9_Auth_InfoAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info CMS_M9_Auth_Info(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info argInfo) {
            return base.Channel.CMS_M9_Auth_Info(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info> CMS_M9_Auth_InfoAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_M9_Auth_Info argInfo) {
            return base.Channel.CMS_M9_Auth_InfoAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore getClass_CMS_Db_Online_Restore() {
            return base.Channel.getClass_CMS_Db_Online_Restore();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore> getClass_CMS_Db_Online_RestoreAsync() {
            return base.Channel.getClass_CMS_Db_Online_RestoreAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore Db_Online_Restore(ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore argInfo) {
            return base.Channel.Db_Online_Restore(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore> Db_Online_RestoreAsync(ChurchManager.ServiceReference_CMS_Auth_M9.Db_Restore argInfo) {
            return base.Channel.Db_Online_RestoreAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete get_Version_Change_Complete() {
            return base.Channel.get_Version_Change_Complete();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete> get_Version_Change_CompleteAsync() {
            return base.Channel.get_Version_Change_CompleteAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete Version_Change_Complete(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete argInfo) {
            return base.Channel.Version_Change_Complete(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete> Version_Change_CompleteAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Version_Change_Complete argInfo) {
            return base.Channel.Version_Change_CompleteAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide getClass_CMS_Site_Check_Value() {
            return base.Channel.getClass_CMS_Site_Check_Value();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> getClass_CMS_Site_Check_ValueAsync() {
            return base.Channel.getClass_CMS_Site_Check_ValueAsync();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide CMS_Site_ID_Check(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo) {
            return base.Channel.CMS_Site_ID_Check(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> CMS_Site_ID_CheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo) {
            return base.Channel.CMS_Site_ID_CheckAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide CMS_Site_Nickname_Check(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo) {
            return base.Channel.CMS_Site_Nickname_Check(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> CMS_Site_Nickname_CheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo) {
            return base.Channel.CMS_Site_Nickname_CheckAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide CMS_Site_Email_Check(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo) {
            return base.Channel.CMS_Site_Email_Check(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide> CMS_Site_Email_CheckAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Check_Valide argInfo) {
            return base.Channel.CMS_Site_Email_CheckAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 NewClass_CMS_Site_Regist_M9() {
            return base.Channel.NewClass_CMS_Site_Regist_M9();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9> NewClass_CMS_Site_Regist_M9Async() {
            return base.Channel.NewClass_CMS_Site_Regist_M9Async();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 CMS_Site_Member_Regist(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 argInfo) {
            return base.Channel.CMS_Site_Member_Regist(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9> CMS_Site_Member_RegistAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Site_Regist_M9 argInfo) {
            return base.Channel.CMS_Site_Member_RegistAsync(argInfo);
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 NewClass_CMS_Auth_Regist_M9() {
            return base.Channel.NewClass_CMS_Auth_Regist_M9();
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9> NewClass_CMS_Auth_Regist_M9Async() {
            return base.Channel.NewClass_CMS_Auth_Regist_M9Async();
        }
        
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 CMS_Auth_Regist(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 argInfo) {
            return base.Channel.CMS_Auth_Regist(argInfo);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9> CMS_Auth_RegistAsync(ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_Regist_M9 argInfo) {
            return base.Channel.CMS_Auth_RegistAsync(argInfo);
        }
    }
}
#pragma warning restore 1591
