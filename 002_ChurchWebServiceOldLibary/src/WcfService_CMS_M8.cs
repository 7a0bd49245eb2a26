using ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8;
using System.ServiceModel;

namespace ChurchWebServiceOldLibary
{
    public class WcfService_CMS_M8
    {
        public Service_CMS_Auth_M8Client _proxy { get; set; }

        public WcfService_CMS_M8()
        {
            mInit_Proxy();
        }

        public void mInit_Proxy()
        {
            if (_proxy == null) { _proxy = new Service_CMS_Auth_M8Client("BasicHttpBinding_IService_CMS_Auth_M8"); }
            else
            {
                // Closes (or aborts, if faulted) a proxy that is not yet closed before replacing it; a closed proxy is
                // replaced without another call.
                if (_proxy.State != CommunicationState.Closed)
                {
                    if (_proxy.State == CommunicationState.Faulted) { _proxy.Abort(); }
                    else { _proxy.Close(); }
                    _proxy = null;
                }
                _proxy = new Service_CMS_Auth_M8Client("BasicHttpBinding_IService_CMS_Auth_M8");
            }
        }
    }
}
