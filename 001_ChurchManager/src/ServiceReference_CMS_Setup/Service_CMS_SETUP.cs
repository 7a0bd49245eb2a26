namespace ChurchManager.ServiceReference_CMS_Setup {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileData", WrapperNamespace="http://noname.com/CMS_SETUP/CMS", IsWrapped=true)]
    public class FileData {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://noname.com/CMS_SETUP/CMS")]
        public string Auth_id;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://noname.com/CMS_SETUP/CMS")]
        public string Auth_uid;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://noname.com/CMS_SETUP/CMS")]
        public long FileLength;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://noname.com/CMS_SETUP/CMS")]
        public string FilePath;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://noname.com/CMS_SETUP/CMS")]
        public string _Auth_ip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://noname.com/CMS_SETUP/CMS", Order=0)]
        public System.IO.Stream SourceStream;
        
        public FileData() {
        }
        
        public FileData(string Auth_id, string Auth_uid, long FileLength, string FilePath, string _Auth_ip, System.IO.Stream SourceStream) {
            this.Auth_id = Auth_id;
            this.Auth_uid = Auth_uid;
            this.FileLength = FileLength;
            this.FilePath = FilePath;
            this._Auth_ip = _Auth_ip;
            this.SourceStream = SourceStream;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CMS_Setup_Result", WrapperNamespace="http://noname.com/CMS_SETUP/CMS", IsWrapped=true)]
    public class CMS_Setup_Result {
        
        public CMS_Setup_Result() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileRequest", WrapperNamespace="http://noname.com/CMS_SETUP/CMS", IsWrapped=true)]
    public class FileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://noname.com/CMS_SETUP/CMS")]
        public string Auth_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://noname.com/CMS_SETUP/CMS", Order=0)]
        public string FileName;
        
        public FileRequest() {
        }
        
        public FileRequest(string Auth_id, string FileName) {
            this.Auth_id = Auth_id;
            this.FileName = FileName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://noname.com/CMS_SETUP/CMS", ConfigurationName="ServiceReference_CMS_Setup.IService_CMS_Setup")]
    public interface IService_CMS_Setup {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_Upload", ReplyAction="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_UploadResponse")]
        ChurchManager.ServiceReference_CMS_Setup.CMS_Setup_Result Db_Upload(ChurchManager.ServiceReference_CMS_Setup.FileData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_Upload", ReplyAction="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_UploadResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Setup.CMS_Setup_Result> Db_UploadAsync(ChurchManager.ServiceReference_CMS_Setup.FileData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_Download", ReplyAction="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_DownloadResponse")]
        ChurchManager.ServiceReference_CMS_Setup.FileData Db_Download(ChurchManager.ServiceReference_CMS_Setup.FileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_Download", ReplyAction="http://noname.com/CMS_SETUP/CMS/IService_CMS_Setup/Db_DownloadResponse")]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Setup.FileData> Db_DownloadAsync(ChurchManager.ServiceReference_CMS_Setup.FileRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service_CMS_SetupClient : System.ServiceModel.ClientBase<ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup>, ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup {
        
        public Service_CMS_SetupClient() {
        }
        
        public Service_CMS_SetupClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_CMS_SetupClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_SetupClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_CMS_SetupClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChurchManager.ServiceReference_CMS_Setup.CMS_Setup_Result ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup.Db_Upload(ChurchManager.ServiceReference_CMS_Setup.FileData request) {
            return base.Channel.Db_Upload(request);
        }
        
        public void Db_Upload(string Auth_id, string Auth_uid, long FileLength, string FilePath, string _Auth_ip, System.IO.Stream SourceStream) {
            ChurchManager.ServiceReference_CMS_Setup.FileData inValue = new ChurchManager.ServiceReference_CMS_Setup.FileData();
            inValue.Auth_id = Auth_id;
            inValue.Auth_uid = Auth_uid;
            inValue.FileLength = FileLength;
            inValue.FilePath = FilePath;
            inValue._Auth_ip = _Auth_ip;
            inValue.SourceStream = SourceStream;
            ChurchManager.ServiceReference_CMS_Setup.CMS_Setup_Result retVal = ((ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup)(this)).Db_Upload(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Setup.CMS_Setup_Result> ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup.Db_UploadAsync(ChurchManager.ServiceReference_CMS_Setup.FileData request) {
            return base.Channel.Db_UploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Setup.CMS_Setup_Result> Db_UploadAsync(string Auth_id, string Auth_uid, long FileLength, string FilePath, string _Auth_ip, System.IO.Stream SourceStream) {
            ChurchManager.ServiceReference_CMS_Setup.FileData inValue = new ChurchManager.ServiceReference_CMS_Setup.FileData();
            inValue.Auth_id = Auth_id;
            inValue.Auth_uid = Auth_uid;
            inValue.FileLength = FileLength;
            inValue.FilePath = FilePath;
            inValue._Auth_ip = _Auth_ip;
            inValue.SourceStream = SourceStream;
            return ((ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup)(this)).Db_UploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChurchManager.ServiceReference_CMS_Setup.FileData ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup.Db_Download(ChurchManager.ServiceReference_CMS_Setup.FileRequest request) {
            return base.Channel.Db_Download(request);
        }
        
        public string Db_Download(ref string Auth_id, string FileName, out long FileLength, out string FilePath, out string _Auth_ip, out System.IO.Stream SourceStream) {
            ChurchManager.ServiceReference_CMS_Setup.FileRequest inValue = new ChurchManager.ServiceReference_CMS_Setup.FileRequest();
            inValue.Auth_id = Auth_id;
            inValue.FileName = FileName;
            ChurchManager.ServiceReference_CMS_Setup.FileData retVal = ((ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup)(this)).Db_Download(inValue);
            Auth_id = retVal.Auth_id;
            FileLength = retVal.FileLength;
            FilePath = retVal.FilePath;
            _Auth_ip = retVal._Auth_ip;
            SourceStream = retVal.SourceStream;
            return retVal.Auth_uid;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Setup.FileData> ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup.Db_DownloadAsync(ChurchManager.ServiceReference_CMS_Setup.FileRequest request) {
            return base.Channel.Db_DownloadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChurchManager.ServiceReference_CMS_Setup.FileData> Db_DownloadAsync(string Auth_id, string FileName) {
            ChurchManager.ServiceReference_CMS_Setup.FileRequest inValue = new ChurchManager.ServiceReference_CMS_Setup.FileRequest();
            inValue.Auth_id = Auth_id;
            inValue.FileName = FileName;
            return ((ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup)(this)).Db_DownloadAsync(inValue);
        }
    }
}
