// Stands in for the maker's CMS sign-in service (IService_CMS): every sign-in is refused.
using ChurchWebServiceOldLibary.ServiceReference_CMS;

namespace ChurchServices
{
    class Service_CMS : IService_CMS
    {
        /// <summary>
        /// Gives the customer's info back marked as not usable: no customer is known here.
        /// </summary>
        public CMS_Info CMS_Login(CMS_Info cmsInfo)
        {
            CMS_Info result = cmsInfo ?? new CMS_Info();
            result.customer_IsCanUsed = false;
            return result;
        }
    }
}
