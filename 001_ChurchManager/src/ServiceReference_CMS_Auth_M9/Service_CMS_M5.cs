namespace ChurchManager.ServiceReference_CMS_Auth_M9 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Site_LoginCheck", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class CMS_Site_LoginCheck : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_Site_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_Site_pwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_ipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_is_LoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Site_id 
        {
            get 
            {
                return this._Auth_Site_idField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_Site_idField, value) != true)) {
                    this._Auth_Site_idField = value;
                    this.RaisePropertyChanged("_Auth_Site_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Site_pwd 
        {
            get 
            {
                return this._Auth_Site_pwdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_Site_pwdField, value) != true)) {
                    this._Auth_Site_pwdField = value;
                    this.RaisePropertyChanged("_Auth_Site_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_ip 
        {
            get 
            {
                return this._Auth_ipField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_ipField, value) != true)) {
                    this._Auth_ipField = value;
                    this.RaisePropertyChanged("_Auth_ip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_is_Login 
        {
            get 
            {
                return this._Auth_is_LoginField;
            }
            set 
            {
                if ((this._Auth_is_LoginField.Equals(value) != true)) {
                    this._Auth_is_LoginField = value;
                    this.RaisePropertyChanged("_Auth_is_Login");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result 
        {
            get 
            {
                return this.process_ResultField;
            }
            set 
            {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_ProcessResult", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class CMS_ProcessResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _ResultCode 
        {
            get 
            {
                return this._ResultCodeField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._ResultCodeField, value) != true)) {
                    this._ResultCodeField = value;
                    this.RaisePropertyChanged("_ResultCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _ResultComplate 
        {
            get 
            {
                return this._ResultComplateField;
            }
            set 
            {
                if ((this._ResultComplateField.Equals(value) != true)) {
                    this._ResultComplateField = value;
                    this.RaisePropertyChanged("_ResultComplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime _ResultDateTime 
        {
            get 
            {
                return this._ResultDateTimeField;
            }
            set 
            {
                if ((this._ResultDateTimeField.Equals(value) != true)) {
                    this._ResultDateTimeField = value;
                    this.RaisePropertyChanged("_ResultDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _ResultMessage 
        {
            get 
            {
                return this._ResultMessageField;
            }
            set 
            {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_LoginCheck", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class CMS_Auth_LoginCheck : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_ipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_is_LoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_p_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_pwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_ip 
        {
            get 
            {
                return this._Auth_ipField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_ipField, value) != true)) {
                    this._Auth_ipField = value;
                    this.RaisePropertyChanged("_Auth_ip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_is_Login 
        {
            get 
            {
                return this._Auth_is_LoginField;
            }
            set 
            {
                if ((this._Auth_is_LoginField.Equals(value) != true)) {
                    this._Auth_is_LoginField = value;
                    this.RaisePropertyChanged("_Auth_is_Login");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_p_id 
        {
            get 
            {
                return this._Auth_p_idField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_p_idField, value) != true)) {
                    this._Auth_p_idField = value;
                    this.RaisePropertyChanged("_Auth_p_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_pwd 
        {
            get 
            {
                return this._Auth_pwdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_pwdField, value) != true)) {
                    this._Auth_pwdField = value;
                    this.RaisePropertyChanged("_Auth_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result 
        {
            get 
            {
                return this.process_ResultField;
            }
            set 
            {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_Pwd_Update", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class CMS_Auth_Pwd_Update : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_ipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_is_ComplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_p_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_p_pwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_ip 
        {
            get 
            {
                return this._Auth_ipField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_ipField, value) != true)) {
                    this._Auth_ipField = value;
                    this.RaisePropertyChanged("_Auth_ip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_is_Complate 
        {
            get 
            {
                return this._Auth_is_ComplateField;
            }
            set 
            {
                if ((this._Auth_is_ComplateField.Equals(value) != true)) {
                    this._Auth_is_ComplateField = value;
                    this.RaisePropertyChanged("_Auth_is_Complate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_p_id 
        {
            get 
            {
                return this._Auth_p_idField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_p_idField, value) != true)) {
                    this._Auth_p_idField = value;
                    this.RaisePropertyChanged("_Auth_p_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_p_pwd 
        {
            get 
            {
                return this._Auth_p_pwdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_p_pwdField, value) != true)) {
                    this._Auth_p_pwdField = value;
                    this.RaisePropertyChanged("_Auth_p_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result 
        {
            get 
            {
                return this.process_ResultField;
            }
            set 
            {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_NetCon_Pwd", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class CMS_Auth_NetCon_Pwd : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_ipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool _Auth_is_ComplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_netcon_pwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_p_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _rtn_pwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_ip 
        {
            get 
            {
                return this._Auth_ipField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_ipField, value) != true)) {
                    this._Auth_ipField = value;
                    this.RaisePropertyChanged("_Auth_ip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool _Auth_is_Complate 
        {
            get 
            {
                return this._Auth_is_ComplateField;
            }
            set 
            {
                if ((this._Auth_is_ComplateField.Equals(value) != true)) {
                    this._Auth_is_ComplateField = value;
                    this.RaisePropertyChanged("_Auth_is_Complate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_netcon_pwd 
        {
            get 
            {
                return this._Auth_netcon_pwdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_netcon_pwdField, value) != true)) {
                    this._Auth_netcon_pwdField = value;
                    this.RaisePropertyChanged("_Auth_netcon_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_p_id 
        {
            get 
            {
                return this._Auth_p_idField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_p_idField, value) != true)) {
                    this._Auth_p_idField = value;
                    this.RaisePropertyChanged("_Auth_p_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _rtn_pwd 
        {
            get 
            {
                return this._rtn_pwdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._rtn_pwdField, value) != true)) {
                    this._rtn_pwdField = value;
                    this.RaisePropertyChanged("_rtn_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result 
        {
            get 
            {
                return this.process_ResultField;
            }
            set 
            {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_M9_Auth_Info", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class CMS_M9_Auth_Info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_UidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<object, object> _Auth_User_TableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Id 
        {
            get 
            {
                return this._Auth_IdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Uid 
        {
            get 
            {
                return this._Auth_UidField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_UidField, value) != true)) {
                    this._Auth_UidField = value;
                    this.RaisePropertyChanged("_Auth_Uid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<object, object> _Auth_User_Table 
        {
            get 
            {
                return this._Auth_User_TableField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_User_TableField, value) != true)) {
                    this._Auth_User_TableField = value;
                    this.RaisePropertyChanged("_Auth_User_Table");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result 
        {
            get 
            {
                return this.process_ResultField;
            }
            set 
            {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Db_Restore", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public class Db_Restore : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_keyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _RestoreFile_NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_ResultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            get 
            {
                return this.extensionDataField;
            }
            set 
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_Id 
        {
            get 
            {
                return this._Auth_IdField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_IdField, value) != true)) {
                    this._Auth_IdField = value;
                    this.RaisePropertyChanged("_Auth_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _Auth_key 
        {
            get 
            {
                return this._Auth_keyField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._Auth_keyField, value) != true)) {
                    this._Auth_keyField = value;
                    this.RaisePropertyChanged("_Auth_key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string _RestoreFile_Name 
        {
            get 
            {
                return this._RestoreFile_NameField;
            }
            set 
            {
                if ((object.ReferenceEquals(this._RestoreFile_NameField, value) != true)) {
                    this._RestoreFile_NameField = value;
                    this.RaisePropertyChanged("_RestoreFile_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchManager.ServiceReference_CMS_Auth_M9.CMS_ProcessResult process_Result 
        {
            get 
            {
                return this.process_ResultField;
            }
            set 
            {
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
}
