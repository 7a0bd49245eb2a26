// Stands in for the maker's licence and certification service (IService_CMS_Auth_M8): every check and registration is refused.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8;

namespace ChurchServices
{
    class Service_CMS_Auth_M8 : IService_CMS_Auth_M8
    {
        /// <summary>The code the program reads as an unregistered program ID.</summary>
        const string UnregisteredCode = "-2006";
        const string UnregisteredMessage = "Unregistered program ID.";

        static CMS_ProcessResult Refused()
        {
            return new CMS_ProcessResult { _ResultComplate = false, _ResultCode = UnregisteredCode, _ResultMessage = UnregisteredMessage, _ResultDateTime = DateTime.Now };
        }

        static CMS_ProcessResult Blank()
        {
            return new CMS_ProcessResult { _ResultDateTime = DateTime.Now };
        }

        public CMS_Auth_Info NewClass_CMS_Auth_Info()
        {
            return new CMS_Auth_Info { _Auth_User_Table = new Dictionary<object, object>(), process_Result = Blank() };
        }

        public CMS_Auth_Info CMS_Auth_Info(CMS_Auth_Info argInfo)
        {
            return new CMS_Auth_Info { _Auth_Id = argInfo?._Auth_Id, _Auth_User_Table = new Dictionary<object, object>(), process_Result = Refused() };
        }

        public CMS_Auth_CropInfo NewClass_CMS_Auth_CropInfo()
        {
            return new CMS_Auth_CropInfo { crop_info = new Dictionary<string, string>(), manager_info = new Dictionary<string, string>() };
        }

        public CMS_Auth_CropInfo CMS_Auth_CropInfo_Update(CMS_Auth_CropInfo argInfo)
        {
            throw new FaultException(UnregisteredCode + " " + UnregisteredMessage);
        }

        public CMS2_Auth_SiteInfo NewClass_CMS2_Auth_SiteInfo()
        {
            return new CMS2_Auth_SiteInfo { site_info = new Dictionary<string, string>() };
        }

        public CMS2_Auth_SiteInfo CMS2_Auth_SiteInfo_Update(CMS2_Auth_SiteInfo argInfo)
        {
            throw new FaultException(UnregisteredCode + " " + UnregisteredMessage);
        }

        public CMS_Auth_RegistedID NewClass_CMS_Auth_RegistedID()
        {
            return new CMS_Auth_RegistedID { process_Result = Blank() };
        }

        /// <summary>
        /// Registration is refused, so no program ID is offered as free.
        /// </summary>
        public CMS_Auth_RegistedID CMS_Auth_RegistedID(CMS_Auth_RegistedID argInfo)
        {
            return new CMS_Auth_RegistedID { _Auth_Id = argInfo?._Auth_Id, process_Result = Refused() };
        }

        public CMS_Certified_Update_Info NewClass_CMS_Certified_Update_Info()
        {
            return new CMS_Certified_Update_Info { process_Result = Blank() };
        }

        public CMS_Certified_Update_Info CMS_CertifiedUpdate_Lite(CMS_Certified_Update_Info argInfo)
        {
            return new CMS_Certified_Update_Info { _Auth_Id = argInfo?._Auth_Id, _user_pc = argInfo?._user_pc, process_Result = Refused() };
        }

        public CMS_VersionUpdate_LiteFree_Info NewClass_CMS_VersionUpdate_LiteFree_Info()
        {
            return new CMS_VersionUpdate_LiteFree_Info { process_Result = Blank() };
        }

        public CMS_VersionUpdate_LiteFree_Info CMS_VersionUpdate_LiteFree(CMS_VersionUpdate_LiteFree_Info argInfo)
        {
            return new CMS_VersionUpdate_LiteFree_Info { _Auth_Id = argInfo?._Auth_Id, _Auth_Uid = argInfo?._Auth_Uid, process_Result = Refused() };
        }
    }
}
