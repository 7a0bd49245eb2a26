namespace ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Auth_Regist", Namespace="http://schemas.datacontract.org/2004/07/CMS_WebService")]
    [System.SerializableAttribute()]
    public partial class CMS_Auth_Regist : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<object, object> _Auth_Info_TableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string _Auth_Regist_UIDField;
        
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
}
