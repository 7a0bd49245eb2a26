namespace ChurchWebServiceOldLibary.ServiceReference_CMS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS_Info", Namespace="http://noname.com/CMS_Info/Info")]
    [System.SerializableAttribute()]
    public partial class CMS_Info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool customer_IsCanUsedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.CUSTOMER_MEMBERDataTable dtCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_ChargeDataTable dtMessageChargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_ChargeDataTable dtMessageChargeHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_HistoryDataTable dtMessageHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_SenderDataTable dtMessageSenderField;
        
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
        public bool customer_IsCanUsed {
            get {
                return this.customer_IsCanUsedField;
            }
            set {
                if ((this.customer_IsCanUsedField.Equals(value) != true)) {
                    this.customer_IsCanUsedField = value;
                    this.RaisePropertyChanged("customer_IsCanUsed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.CUSTOMER_MEMBERDataTable dtCustomer {
            get {
                return this.dtCustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.dtCustomerField, value) != true)) {
                    this.dtCustomerField = value;
                    this.RaisePropertyChanged("dtCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_ChargeDataTable dtMessageCharge {
            get {
                return this.dtMessageChargeField;
            }
            set {
                if ((object.ReferenceEquals(this.dtMessageChargeField, value) != true)) {
                    this.dtMessageChargeField = value;
                    this.RaisePropertyChanged("dtMessageCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_ChargeDataTable dtMessageChargeHistory {
            get {
                return this.dtMessageChargeHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.dtMessageChargeHistoryField, value) != true)) {
                    this.dtMessageChargeHistoryField = value;
                    this.RaisePropertyChanged("dtMessageChargeHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_HistoryDataTable dtMessageHistory {
            get {
                return this.dtMessageHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.dtMessageHistoryField, value) != true)) {
                    this.dtMessageHistoryField = value;
                    this.RaisePropertyChanged("dtMessageHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.Message_SenderDataTable dtMessageSender {
            get {
                return this.dtMessageSenderField;
            }
            set {
                if ((object.ReferenceEquals(this.dtMessageSenderField, value) != true)) {
                    this.dtMessageSenderField = value;
                    this.RaisePropertyChanged("dtMessageSender");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://noname.com/CMS_Info", ConfigurationName="ServiceReference_CMS.IService_CMS")]
    public interface IService_CMS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://noname.com/CMS_Info/IService_CMS/CMS_Login", ReplyAction="http://noname.com/CMS_Info/IService_CMS/CMS_LoginResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_Info CMS_Login(ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_Info cmsInfo);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service_CMSClient : System.ServiceModel.ClientBase<ChurchWebServiceOldLibary.ServiceReference_CMS.IService_CMS>, ChurchWebServiceOldLibary.ServiceReference_CMS.IService_CMS {
        
        public Service_CMSClient() {
        }
        
        public Service_CMSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_CMSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_Info CMS_Login(ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_Info cmsInfo) {
            return base.Channel.CMS_Login(cmsInfo);
        }
    }
}
