// Stands in for the maker's master licence service (IService_Master_Auth_V1): every check and match is refused.
using ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1;

namespace ChurchServices
{
    class Service_Master_Auth_V1 : IService_Master_Auth_V1
    {
        static Master_ProcessResult Refused()
        {
            return new Master_ProcessResult { _ResultComplate = false, _ResultCode = "-2006", _ResultMessage = "Unregistered program ID." };
        }

        public Master_Auth_CheckResult Master_Auth_Check(Master_Auth_Info arg_Auto_Info)
        {
            Master_Auth_Info info = arg_Auto_Info ?? new Master_Auth_Info();
            info._User_Certificate = Enum_User_Certificate.n_Not_Auth;
            return new Master_Auth_CheckResult { result_Auth_Info = info, result_Prcess = Refused() };
        }

        public Master_ProcessResult Master_Auth_Match(Master_Auth_Info arg_Auto_Info)
        {
            return Refused();
        }
    }
}
