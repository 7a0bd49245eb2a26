/*
 * Keeps a master auth service client together with the info, check-result and process-result
 * objects used with it. mInit_Data rebuilds all of them, and the constructor calls it.
 */
using ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1;

namespace ChurchWebServiceOldLibary
{
    public class WcfService_Master_Auth_V1
    {
        public Service_Master_Auth_V1Client _proxy { get; set; }

        public Master_Auth_Info _Auth_Info { get; set; }

        public Master_Auth_CheckResult _Auth_CheckResult { get; set; }

        public Master_ProcessResult _Auth_ProcessResult { get; set; }

        public WcfService_Master_Auth_V1()
        {
            mInit_Data();
        }

        public void mInit_Data()
        {
            _proxy = new Service_Master_Auth_V1Client("BasicHttpBinding_IService_Master_Auth_V1");
            _Auth_CheckResult = new Master_Auth_CheckResult();
            _Auth_Info = new Master_Auth_Info();
            // The table starts with keys n_id and n_serialNo mapped to null, and the certificate
            // starts as n_Not_Auth. Adding either key again throws because Dictionary keys must be
            // unique, so fill the values through the indexer.
            _Auth_Info._Auth_Info_Table = new System.Collections.Generic.Dictionary<object, object>();
            _Auth_Info._Auth_Info_Table.Add("n_id", null);
            _Auth_Info._Auth_Info_Table.Add("n_serialNo", null);
            _Auth_Info._User_Certificate = Enum_User_Certificate.n_Not_Auth;

            _Auth_ProcessResult = new Master_ProcessResult();
        }
    }
}
