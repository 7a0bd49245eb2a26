// Stands in for the maker's sign-in, registration and licence service (Service_CMS_Auth_M9): sign-ins, registrations and licence changes are refused; a database restore is answered from the online backup kept here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ChurchManager.ServiceReference_CMS_Auth_M9;

namespace ChurchServices
{
    class Service_CMS_Auth_M9 : ChurchManager.ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9
    {
        const string UnregisteredCode = "-2006";
        const string UnregisteredMessage = "Unregistered program ID.";

        static CMS_ProcessResult Refused()
        {
            return Refused(UnregisteredCode, UnregisteredMessage);
        }

        static CMS_ProcessResult Refused(string code, string message)
        {
            return new CMS_ProcessResult { _ResultComplate = false, _ResultCode = code, _ResultMessage = message, _ResultDateTime = DateTime.Now };
        }

        static CMS_ProcessResult Done()
        {
            return new CMS_ProcessResult { _ResultComplate = true, _ResultCode = "0", _ResultMessage = "", _ResultDateTime = DateTime.Now };
        }

        static CMS_ProcessResult Blank()
        {
            return new CMS_ProcessResult { _ResultDateTime = DateTime.Now };
        }

        // Site sign-in: refused.
        public CMS_Site_LoginCheck getClass_CMS_Site_LoginCheck()
        {
            return new CMS_Site_LoginCheck { process_Result = Blank() };
        }

        public CMS_Site_LoginCheck CMS_Site_LoginCheck(CMS_Site_LoginCheck argInfo)
        {
            return new CMS_Site_LoginCheck { _Auth_Site_id = argInfo?._Auth_Site_id, _Auth_ip = argInfo?._Auth_ip, _Auth_is_Login = false, process_Result = Refused() };
        }

        // Program sign-in: refused.
        public CMS_Auth_LoginCheck getClass_CMS_Auth_LoginCheck()
        {
            return new CMS_Auth_LoginCheck { process_Result = Blank() };
        }

        public CMS_Auth_LoginCheck CMS_Auth_LoginCheck(CMS_Auth_LoginCheck argInfo)
        {
            return new CMS_Auth_LoginCheck { _Auth_p_id = argInfo?._Auth_p_id, _Auth_ip = argInfo?._Auth_ip, _Auth_is_Login = false, process_Result = Refused() };
        }

        // Password change of a program ID: refused.
        public CMS_Auth_Pwd_Update getClass_CMS_Auth_Pwd_Update()
        {
            return new CMS_Auth_Pwd_Update { process_Result = Blank() };
        }

        public CMS_Auth_Pwd_Update CMS_Auth_Pwd_Update(CMS_Auth_Pwd_Update argInfo)
        {
            return new CMS_Auth_Pwd_Update { _Auth_p_id = argInfo?._Auth_p_id, _Auth_ip = argInfo?._Auth_ip, _Auth_is_Complate = false, process_Result = Refused() };
        }

        // Network connection password: refused, none is given back.
        public CMS_Auth_NetCon_Pwd getClass_CMS_Auth_NetCon_Pwd()
        {
            return new CMS_Auth_NetCon_Pwd { process_Result = Blank() };
        }

        public CMS_Auth_NetCon_Pwd CMS_Auth_NetCon_Pwd_Update(CMS_Auth_NetCon_Pwd argInfo)
        {
            return new CMS_Auth_NetCon_Pwd { _Auth_p_id = argInfo?._Auth_p_id, _Auth_ip = argInfo?._Auth_ip, _Auth_is_Complate = false, _rtn_pwd = null, process_Result = Refused() };
        }

        public CMS_Auth_NetCon_Pwd CMS_Auth_NetCon_Pwd_Select(CMS_Auth_NetCon_Pwd argInfo)
        {
            return new CMS_Auth_NetCon_Pwd { _Auth_p_id = argInfo?._Auth_p_id, _Auth_ip = argInfo?._Auth_ip, _Auth_is_Complate = false, _rtn_pwd = null, process_Result = Refused() };
        }

        // Licence information: refused.
        public CMS_M9_Auth_Info getClass_CMS_M9_Auth_Info()
        {
            return new CMS_M9_Auth_Info { _Auth_User_Table = new Dictionary<object, object>(), process_Result = Blank() };
        }

        public CMS_M9_Auth_Info CMS_M9_Auth_Info(CMS_M9_Auth_Info argInfo)
        {
            return new CMS_M9_Auth_Info { _Auth_Id = argInfo?._Auth_Id, _Auth_Uid = argInfo?._Auth_Uid, _Auth_User_Table = new Dictionary<object, object>(), process_Result = Refused() };
        }

        // Restore of an uploaded database: done when the online backup holds that file for the ID.
        public Db_Restore getClass_CMS_Db_Online_Restore()
        {
            return new Db_Restore { process_Result = Blank() };
        }

        public Db_Restore Db_Online_Restore(Db_Restore argInfo)
        {
            Db_Restore result = new Db_Restore { _Auth_Id = argInfo?._Auth_Id, _Auth_key = argInfo?._Auth_key, _RestoreFile_Name = argInfo?._RestoreFile_Name };
            result.process_Result = BackupStore.Holds(result._Auth_Id, result._RestoreFile_Name)
                ? Done()
                : Refused("-404", "No backup file of that name for this ID.");
            return result;
        }

        // Version (licence) change: refused.
        public CMS_Version_Change_Complete get_Version_Change_Complete()
        {
            return new CMS_Version_Change_Complete { process_Result = Blank() };
        }

        public CMS_Version_Change_Complete Version_Change_Complete(CMS_Version_Change_Complete argInfo)
        {
            return new CMS_Version_Change_Complete { _Auth_Id = argInfo?._Auth_Id, _Auth_key = argInfo?._Auth_key, process_Result = Refused() };
        }

        // Whether a site ID, nickname or e-mail is already registered: no site member is registered
        // here, so none is.
        public CMS_Site_Check_Valide getClass_CMS_Site_Check_Value()
        {
            return new CMS_Site_Check_Valide { process_Result = Blank() };
        }

        public CMS_Site_Check_Valide CMS_Site_ID_Check(CMS_Site_Check_Valide argInfo)
        {
            return NotRegistered(argInfo);
        }

        public CMS_Site_Check_Valide CMS_Site_Nickname_Check(CMS_Site_Check_Valide argInfo)
        {
            return NotRegistered(argInfo);
        }

        public CMS_Site_Check_Valide CMS_Site_Email_Check(CMS_Site_Check_Valide argInfo)
        {
            return NotRegistered(argInfo);
        }

        static CMS_Site_Check_Valide NotRegistered(CMS_Site_Check_Valide argInfo)
        {
            return new CMS_Site_Check_Valide { _Check_Value01 = argInfo?._Check_Value01, _Auth_ip = argInfo?._Auth_ip, _Rtn_is01 = false, process_Result = Done() };
        }

        // Site member and program registration: refused.
        public CMS_Site_Regist_M9 NewClass_CMS_Site_Regist_M9()
        {
            return new CMS_Site_Regist_M9 { _Auth_Info = new Dictionary<object, object>(), process_Result = Blank() };
        }

        public CMS_Site_Regist_M9 CMS_Site_Member_Regist(CMS_Site_Regist_M9 argInfo)
        {
            return new CMS_Site_Regist_M9 { _Auth_Info = argInfo?._Auth_Info, _Auth_Is_Resited = false, process_Result = Refused("-100", "Registration is not accepted.") };
        }

        public CMS_Auth_Regist_M9 NewClass_CMS_Auth_Regist_M9()
        {
            return new CMS_Auth_Regist_M9 { _Auth_Info = new Dictionary<object, object>(), process_Result = Blank() };
        }

        public CMS_Auth_Regist_M9 CMS_Auth_Regist(CMS_Auth_Regist_M9 argInfo)
        {
            return new CMS_Auth_Regist_M9 { _Auth_Info = argInfo?._Auth_Info, _Auth_Is_Resited = false, process_Result = Refused("-100", "Registration is not accepted.") };
        }

        // The task forms answer as the plain ones.
        public Task<CMS_Site_LoginCheck> getClass_CMS_Site_LoginCheckAsync() { return Task.FromResult(getClass_CMS_Site_LoginCheck()); }
        public Task<CMS_Site_LoginCheck> CMS_Site_LoginCheckAsync(CMS_Site_LoginCheck argInfo) { return Task.FromResult(CMS_Site_LoginCheck(argInfo)); }
        public Task<CMS_Auth_LoginCheck> getClass_CMS_Auth_LoginCheckAsync() { return Task.FromResult(getClass_CMS_Auth_LoginCheck()); }
        public Task<CMS_Auth_LoginCheck> CMS_Auth_LoginCheckAsync(CMS_Auth_LoginCheck argInfo) { return Task.FromResult(CMS_Auth_LoginCheck(argInfo)); }
        public Task<CMS_Auth_Pwd_Update> getClass_CMS_Auth_Pwd_UpdateAsync() { return Task.FromResult(getClass_CMS_Auth_Pwd_Update()); }
        public Task<CMS_Auth_Pwd_Update> CMS_Auth_Pwd_UpdateAsync(CMS_Auth_Pwd_Update argInfo) { return Task.FromResult(CMS_Auth_Pwd_Update(argInfo)); }
        public Task<CMS_Auth_NetCon_Pwd> getClass_CMS_Auth_NetCon_PwdAsync() { return Task.FromResult(getClass_CMS_Auth_NetCon_Pwd()); }
        public Task<CMS_Auth_NetCon_Pwd> CMS_Auth_NetCon_Pwd_UpdateAsync(CMS_Auth_NetCon_Pwd argInfo) { return Task.FromResult(CMS_Auth_NetCon_Pwd_Update(argInfo)); }
        public Task<CMS_Auth_NetCon_Pwd> CMS_Auth_NetCon_Pwd_SelectAsync(CMS_Auth_NetCon_Pwd argInfo) { return Task.FromResult(CMS_Auth_NetCon_Pwd_Select(argInfo)); }
        public Task<CMS_M9_Auth_Info> getClass_CMS_M9_Auth_InfoAsync() { return Task.FromResult(getClass_CMS_M9_Auth_Info()); }
        public Task<CMS_M9_Auth_Info> CMS_M9_Auth_InfoAsync(CMS_M9_Auth_Info argInfo) { return Task.FromResult(CMS_M9_Auth_Info(argInfo)); }
        public Task<Db_Restore> getClass_CMS_Db_Online_RestoreAsync() { return Task.FromResult(getClass_CMS_Db_Online_Restore()); }
        public Task<Db_Restore> Db_Online_RestoreAsync(Db_Restore argInfo) { return Task.FromResult(Db_Online_Restore(argInfo)); }
        public Task<CMS_Version_Change_Complete> get_Version_Change_CompleteAsync() { return Task.FromResult(get_Version_Change_Complete()); }
        public Task<CMS_Version_Change_Complete> Version_Change_CompleteAsync(CMS_Version_Change_Complete argInfo) { return Task.FromResult(Version_Change_Complete(argInfo)); }
        public Task<CMS_Site_Check_Valide> getClass_CMS_Site_Check_ValueAsync() { return Task.FromResult(getClass_CMS_Site_Check_Value()); }
        public Task<CMS_Site_Check_Valide> CMS_Site_ID_CheckAsync(CMS_Site_Check_Valide argInfo) { return Task.FromResult(CMS_Site_ID_Check(argInfo)); }
        public Task<CMS_Site_Check_Valide> CMS_Site_Nickname_CheckAsync(CMS_Site_Check_Valide argInfo) { return Task.FromResult(CMS_Site_Nickname_Check(argInfo)); }
        public Task<CMS_Site_Check_Valide> CMS_Site_Email_CheckAsync(CMS_Site_Check_Valide argInfo) { return Task.FromResult(CMS_Site_Email_Check(argInfo)); }
        public Task<CMS_Site_Regist_M9> NewClass_CMS_Site_Regist_M9Async() { return Task.FromResult(NewClass_CMS_Site_Regist_M9()); }
        public Task<CMS_Site_Regist_M9> CMS_Site_Member_RegistAsync(CMS_Site_Regist_M9 argInfo) { return Task.FromResult(CMS_Site_Member_Regist(argInfo)); }
        public Task<CMS_Auth_Regist_M9> NewClass_CMS_Auth_Regist_M9Async() { return Task.FromResult(NewClass_CMS_Auth_Regist_M9()); }
        public Task<CMS_Auth_Regist_M9> CMS_Auth_RegistAsync(CMS_Auth_Regist_M9 argInfo) { return Task.FromResult(CMS_Auth_Regist(argInfo)); }
    }
}
