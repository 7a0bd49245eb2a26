namespace ChurchWebServiceOldLibary.ServiceReference_CMS_Update {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Update_Info_Request", Namespace="http://noname.com/CMS_Info/Info")]
    [System.SerializableAttribute()]
    public partial class CMS_Update_Info_Request : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_addressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> c_info_christ_cntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_info_version_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_info_version_numField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_managerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_passwordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_telField;
        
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
        public string c_address {
            get {
                return this.c_addressField;
            }
            set {
                if ((object.ReferenceEquals(this.c_addressField, value) != true)) {
                    this.c_addressField = value;
                    this.RaisePropertyChanged("c_address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_id {
            get {
                return this.c_idField;
            }
            set {
                if ((object.ReferenceEquals(this.c_idField, value) != true)) {
                    this.c_idField = value;
                    this.RaisePropertyChanged("c_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> c_info_christ_cnt {
            get {
                return this.c_info_christ_cntField;
            }
            set {
                if ((this.c_info_christ_cntField.Equals(value) != true)) {
                    this.c_info_christ_cntField = value;
                    this.RaisePropertyChanged("c_info_christ_cnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_info_version_name {
            get {
                return this.c_info_version_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.c_info_version_nameField, value) != true)) {
                    this.c_info_version_nameField = value;
                    this.RaisePropertyChanged("c_info_version_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_info_version_num {
            get {
                return this.c_info_version_numField;
            }
            set {
                if ((object.ReferenceEquals(this.c_info_version_numField, value) != true)) {
                    this.c_info_version_numField = value;
                    this.RaisePropertyChanged("c_info_version_num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_manager {
            get {
                return this.c_managerField;
            }
            set {
                if ((object.ReferenceEquals(this.c_managerField, value) != true)) {
                    this.c_managerField = value;
                    this.RaisePropertyChanged("c_manager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_name {
            get {
                return this.c_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.c_nameField, value) != true)) {
                    this.c_nameField = value;
                    this.RaisePropertyChanged("c_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_password {
            get {
                return this.c_passwordField;
            }
            set {
                if ((object.ReferenceEquals(this.c_passwordField, value) != true)) {
                    this.c_passwordField = value;
                    this.RaisePropertyChanged("c_password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_tel {
            get {
                return this.c_telField;
            }
            set {
                if ((object.ReferenceEquals(this.c_telField, value) != true)) {
                    this.c_telField = value;
                    this.RaisePropertyChanged("c_tel");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Update_Info_Response", Namespace="http://noname.com/CMS_Info/Info")]
    [System.SerializableAttribute()]
    public partial class CMS_Update_Info_Response : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMsgSystemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCompleateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsCompleateCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> c_is_blockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_is_block_commentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> c_is_block_levelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string c_version_codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> c_version_modify_dateField;
        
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
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorCodeField, value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMsg {
            get {
                return this.ErrorMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMsgField, value) != true)) {
                    this.ErrorMsgField = value;
                    this.RaisePropertyChanged("ErrorMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMsgSystem {
            get {
                return this.ErrorMsgSystemField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMsgSystemField, value) != true)) {
                    this.ErrorMsgSystemField = value;
                    this.RaisePropertyChanged("ErrorMsgSystem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompleate {
            get {
                return this.IsCompleateField;
            }
            set {
                if ((this.IsCompleateField.Equals(value) != true)) {
                    this.IsCompleateField = value;
                    this.RaisePropertyChanged("IsCompleate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsCompleateCode {
            get {
                return this.IsCompleateCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.IsCompleateCodeField, value) != true)) {
                    this.IsCompleateCodeField = value;
                    this.RaisePropertyChanged("IsCompleateCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> c_is_block {
            get {
                return this.c_is_blockField;
            }
            set {
                if ((this.c_is_blockField.Equals(value) != true)) {
                    this.c_is_blockField = value;
                    this.RaisePropertyChanged("c_is_block");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_is_block_comment {
            get {
                return this.c_is_block_commentField;
            }
            set {
                if ((object.ReferenceEquals(this.c_is_block_commentField, value) != true)) {
                    this.c_is_block_commentField = value;
                    this.RaisePropertyChanged("c_is_block_comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> c_is_block_level {
            get {
                return this.c_is_block_levelField;
            }
            set {
                if ((this.c_is_block_levelField.Equals(value) != true)) {
                    this.c_is_block_levelField = value;
                    this.RaisePropertyChanged("c_is_block_level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string c_version_code {
            get {
                return this.c_version_codeField;
            }
            set {
                if ((object.ReferenceEquals(this.c_version_codeField, value) != true)) {
                    this.c_version_codeField = value;
                    this.RaisePropertyChanged("c_version_code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> c_version_modify_date {
            get {
                return this.c_version_modify_dateField;
            }
            set {
                if ((this.c_version_modify_dateField.Equals(value) != true)) {
                    this.c_version_modify_dateField = value;
                    this.RaisePropertyChanged("c_version_modify_date");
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
    public partial class Service_CMS_UpdateClient : System.ServiceModel.ClientBase<ChurchWebServiceOldLibary.ServiceReference_CMS_Update.IService_CMS_Update>, ChurchWebServiceOldLibary.ServiceReference_CMS_Update.IService_CMS_Update {
        
        public Service_CMS_UpdateClient() {
        }
        
        public Service_CMS_UpdateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_CMS_UpdateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_UpdateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_UpdateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS_Update.CMS_Update_Info_Response CMS_Update_Certification(ChurchWebServiceOldLibary.ServiceReference_CMS_Update.CMS_Update_Info_Request cmsRequest) {
            return base.Channel.CMS_Update_Certification(cmsRequest);
        }
    }
}
