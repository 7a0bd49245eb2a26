/*
 * Holds one Service_CMSClient proxy and one CMS_Info in static fields, giving the info five empty
 * data tables. The constructor replaces the proxy, the info and all its tables. mInit_Data
 * replaces the proxy but creates only the info or tables that are null, so rows already loaded are
 * kept. Callers read both through cmsProxy and cmsInfo, which stay null until the constructor or
 * mInit_Data runs.
 */
using ChurchWebServiceOldLibary.ServiceReference_CMS;

namespace ChurchWebServiceOldLibary
{
    public class WcfService_CMS
    {
        /// <summary>
        /// Static fields, so constructing any new instance swaps the proxy and info that every
        /// other caller sees.
        /// </summary>
        static Service_CMSClient _proxy;
        static CMS_Info _cmsInfo;
        public WcfService_CMS()
        {            
            _proxy = new Service_CMSClient("BasicHttpBinding_IService_CMS");
            _cmsInfo = new CMS_Info();
            _cmsInfo.dtCustomer = new CMS_INFO_DATA.CUSTOMER_MEMBERDataTable();
            _cmsInfo.dtMessageSender = new CMS_INFO_DATA.Message_SenderDataTable();
            _cmsInfo.dtMessageHistory = new CMS_INFO_DATA.Message_HistoryDataTable();
            _cmsInfo.dtMessageCharge = new CMS_INFO_DATA.Message_ChargeDataTable();
            _cmsInfo.dtMessageChargeHistory = new CMS_INFO_DATA.Message_ChargeDataTable();
        }
        public static void mInit_Data()
        {
            _proxy = new Service_CMSClient("BasicHttpBinding_IService_CMS");
            if (_cmsInfo == null) { _cmsInfo = new CMS_Info(); }
            if (_cmsInfo.dtCustomer == null) { _cmsInfo.dtCustomer = new CMS_INFO_DATA.CUSTOMER_MEMBERDataTable(); }
            if (_cmsInfo.dtMessageSender == null) { _cmsInfo.dtMessageSender = new CMS_INFO_DATA.Message_SenderDataTable(); }
            if (_cmsInfo.dtMessageHistory == null) { _cmsInfo.dtMessageHistory = new CMS_INFO_DATA.Message_HistoryDataTable(); }
            if (_cmsInfo.dtMessageCharge == null) { _cmsInfo.dtMessageCharge = new CMS_INFO_DATA.Message_ChargeDataTable(); }
            if (_cmsInfo.dtMessageChargeHistory == null) { _cmsInfo.dtMessageChargeHistory = new CMS_INFO_DATA.Message_ChargeDataTable(); }
        }
        /// <summary>
        /// Replaces only the proxy, leaving cmsInfo and its tables untouched.
        /// </summary>
        public static void mInit_Proxy()
        {            
            _proxy = new Service_CMSClient("BasicHttpBinding_IService_CMS");
        }
        public static Service_CMSClient cmsProxy { get { return _proxy; } }

        public static CMS_Info cmsInfo { get { return _cmsInfo; } }

    }
}
