// Stands in for the maker's update certification service (IService_CMS_Update): every certification is refused.
using ChurchWebServiceOldLibary.ServiceReference_CMS_Update;

namespace ChurchServices
{
    class Service_CMS_Update : IService_CMS_Update
    {
        public CMS_Update_Info_Response CMS_Update_Certification(CMS_Update_Info_Request cmsRequest)
        {
            return new CMS_Update_Info_Response
            {
                IsCompleate = false,
                IsCompleateCode = "-2006",
                ErrorCode = "-2006",
                ErrorMsg = "Unregistered program ID.",
            };
        }
    }
}
