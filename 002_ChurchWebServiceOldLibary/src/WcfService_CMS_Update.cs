/*
 * Bundles a CMS update service client with one request object and one response object, all three
 * created by the constructor.
 */
using ChurchWebServiceOldLibary.ServiceReference_CMS_Update;

namespace ChurchWebServiceOldLibary
{
    public class WcfService_CMS_Update
    {
        public Service_CMS_UpdateClient _proxy { get; set; }

        public CMS_Update_Info_Request cmsReq { get; set; }

        public CMS_Update_Info_Response cmsRes { get; set; }

        public WcfService_CMS_Update()
        {
            _proxy = new Service_CMS_UpdateClient("BasicHttpBinding_IService_CMS_Update");
            cmsReq = new CMS_Update_Info_Request();
            cmsRes = new CMS_Update_Info_Response();
        }
        /// <summary>
        /// Creates only the members that are null, so an existing proxy and any request values
        /// already set are kept.
        /// </summary>
        public void mInit_Data()
        {
            if (_proxy == null) { _proxy = new Service_CMS_UpdateClient("BasicHttpBinding_IService_CMS_Update"); }
            if (cmsReq == null) { cmsReq = new CMS_Update_Info_Request(); }
            if (cmsRes == null) { cmsRes = new CMS_Update_Info_Response(); }
        }
        /// <summary>
        /// Replaces the proxy unconditionally, leaving cmsReq and cmsRes as they are.
        /// </summary>
        public void mInit_Proxy()
        {
            _proxy = new Service_CMS_UpdateClient("BasicHttpBinding_IService_CMS_Update");
        }

    }
}
