namespace ChurchWebServiceOldLibary.ServiceReference_CMS_Update {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://noname.com/CMS_Info", ConfigurationName="ServiceReference_CMS_Update.IService_CMS_Update")]
    public interface IService_CMS_Update {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://noname.com/CMS_Info/IService_CMS_Update/CMS_Update_Certification", ReplyAction="http://noname.com/CMS_Info/IService_CMS_Update/CMS_Update_CertificationResponse")]
        ChurchWebServiceOldLibary.ServiceReference_CMS_Update.CMS_Update_Info_Response CMS_Update_Certification(ChurchWebServiceOldLibary.ServiceReference_CMS_Update.CMS_Update_Info_Request cmsRequest);
    }
}
