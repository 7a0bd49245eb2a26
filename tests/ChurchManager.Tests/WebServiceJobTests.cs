using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using ChurchManager.ServiceReference_CMS_Auth_M9;
using ChurchManager.ServiceReference_CMS_Setup;
using ChurchWebServiceOldLibary;
using ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8;
using Xunit;

namespace ChurchManager.Tests
{
    // The jobs the program runs through its web-service clients, against the stand-in service
    // (stubs/ChurchServices) on this machine. Each job makes its calls as the program's page or
    // window makes them; those hold WPF types, so the calls are made here, in a domain whose
    // configuration is the program's own with the stand-in's address.
    public class WebServiceJobTests : IClassFixture<ChurchServicesHost>
    {
        readonly ServiceJobs jobs;

        public WebServiceJobTests(ChurchServicesHost host)
        {
            jobs = host.Jobs;
        }

        [Fact]
        public void ProgramAndSiteSignInsAreRefusedWithTheMessageTheLoginShows()
        {
            // A20_Ucl_Login: an empty message would count as signed in.
            object[] program = jobs.ProgramSignIn("church01", "secret");
            Assert.False((bool)program[0]);
            Assert.False(string.IsNullOrEmpty((string)program[1]));
            // A21_PWD_Clear, A2801_WinCustomerRegister: the site sign-in.
            Assert.False(jobs.SiteSignIn("church01", "secret"));
        }

        [Fact]
        public void CustomerSignInLeavesTheCustomerNotUsable()
        {
            Assert.False(jobs.CustomerSignIn("church01@example.org", "secret"));
        }

        [Fact]
        public void LicenceInfoAtSignInIsRefusedSoTheSignInStopsWithItsCode()
        {
            Assert.Equal("-2006 Unregistered program ID.", jobs.ProgramInfo("church01"));
        }

        [Fact]
        public void CertificationChecksAreRefusedAsAnUnregisteredProgramId()
        {
            // 001_MainFrameWindow, mSystem_DB_NetworkConnectInfo_Select: -2006 takes the
            // unregistered branch before any licence value is read.
            Assert.Equal(new object[] { false, "-2006" }, jobs.AuthInfo("church01"));
            // mSystem_M8_IsRegistedID, WinDataRestore / A2701 (this PC), _20190821_notice_LiteToFree.
            Assert.Equal(new[] { false, false, false }, jobs.LicenceChanges("church01", "PC-0001"));
        }

        [Fact]
        public void ChurchInfoUpdateIsRefusedWithAFault()
        {
            Assert.Equal(typeof(FaultException).FullName, jobs.ChurchInfoUpdate("church01", "Grace Church"));
        }

        [Fact]
        public void RegistrationFindsTheIdFreeButIsRefused()
        {
            // A2801_WinCustomerRegister: the ID check, then the member sign-up (done only on code "1").
            object[] result = jobs.SiteRegistration("newchurch", "secret");
            Assert.False((bool)result[0]);
            Assert.NotEqual("1", result[1]);
        }

        [Fact]
        public void UpgradeUploadsTheBackupRestoresItOnlineButTheVersionChangeIsRefused()
        {
            byte[] backup = new byte[70000];
            new Random(7).NextBytes(backup);

            // A25_Ucl_Version_UpGrade: m_db_backup's upload, m_db_Restore, m_db_Version_Complate.
            object[] result = jobs.Upgrade("church01", "dcm1_20240305_0214.fbk", backup);

            Assert.True((bool)result[0]);
            Assert.False((bool)result[1]);
            Assert.Equal(backup, (byte[])result[2]);
        }
    }

    // Runs the stand-in service as a child process on a free loopback port for the tests' time,
    // and the jobs in a domain configured with the program's config pointed at it.
    public class ChurchServicesHost : IDisposable
    {
        const string ConfiguredBase = "http://localhost:8733/Design_Time_Addresses/ChurchServices/";

        readonly string work = Path.Combine(Path.GetTempPath(), "ChurchServices." + Guid.NewGuid().ToString("N"));
        readonly Process service;
        readonly AppDomain domain;

        public ServiceJobs Jobs { get; }

        public ChurchServicesHost()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(ServiceJobs).Assembly.CodeBase).LocalPath);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/ChurchServices/";
            probe.Stop();
            Directory.CreateDirectory(work);

            string exe = Path.Combine(folder, "ChurchServices.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            service = Process.Start(new ProcessStartInfo
            {
                FileName = mono ? Process.GetCurrentProcess().MainModule.FileName : exe,
                Arguments = (mono ? "\"" + exe + "\" " : "") + address,
                WorkingDirectory = work,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var started = service.StandardOutput.ReadLineAsync();
            string line;
            while (started.Wait(TimeSpan.FromSeconds(30)) && (line = started.Result) != null && !line.StartsWith("Ctrl+C"))
            {
                started = service.StandardOutput.ReadLineAsync();
            }
            if (!started.IsCompleted || started.Result == null)
            {
                Dispose();
                throw new InvalidOperationException("The service stand-in did not start: " + service.StandardError.ReadToEnd());
            }

            string config = Path.Combine(work, "ChurchManager.exe.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(folder, "ChurchManager.exe.config")).Replace(ConfiguredBase, address));
            domain = AppDomain.CreateDomain("WebServiceJobs", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = config });
            Jobs = (ServiceJobs)domain.CreateInstanceAndUnwrap(typeof(ServiceJobs).Assembly.FullName, typeof(ServiceJobs).FullName);
        }

        public void Dispose()
        {
            if (domain != null) { AppDomain.Unload(domain); }
            if (!service.HasExited) { service.Kill(); }
            service.WaitForExit(10000);
            service.Dispose();
            Directory.Delete(work, true);
        }
    }

    // The program's calls, in the order and with the values the program gives them.
    public class ServiceJobs : MarshalByRefObject
    {
        // Mono finds a configured contract by scanning the loaded assemblies' types, which fails on
        // the program's (it holds WPF types). The 002 library is loaded ahead of it, and the two
        // contracts that stand in the program are named below, so the scan ends before it.
        [ServiceContract(ConfigurationName = "ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9")]
        interface M9ContractName { [OperationContract] void Name(); }

        [ServiceContract(ConfigurationName = "ServiceReference_CMS_Setup.IService_CMS_Setup")]
        interface SetupContractName { [OperationContract] void Name(); }

        public ServiceJobs()
        {
            typeof(WcfService_CMS).Assembly.GetName();
            typeof(CommUtility).Assembly.GetName();
        }

        static Service_CMS_Auth_M9Client M9()
        {
            Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
            if (client.State != CommunicationState.Opened) client.Open();
            return client;
        }

        static WcfService_CMS_M8 M8()
        {
            WcfService_CMS_M8 service = new WcfService_CMS_M8();
            if (service._proxy.State != CommunicationState.Opened) { service._proxy.Open(); }
            return service;
        }

        public object[] ProgramSignIn(string id, string password)
        {
            Service_CMS_Auth_M9Client client = M9();
            CMS_Auth_LoginCheck arg = client.getClass_CMS_Auth_LoginCheck();
            arg._Auth_p_id = id;
            arg._Auth_pwd = CommUtility.fConvertSHA_5(password);
            arg._Auth_ip = CommUtility.fGet_LocalIP();
            CMS_Auth_LoginCheck get = client.CMS_Auth_LoginCheck(arg);
            client.Close();
            return new object[] { get._Auth_is_Login, get.process_Result._ResultMessage };
        }

        public bool SiteSignIn(string id, string password)
        {
            Service_CMS_Auth_M9Client client = M9();
            CMS_Site_LoginCheck send = client.getClass_CMS_Site_LoginCheck();
            send._Auth_Site_id = id;
            send._Auth_Site_pwd = CommUtility.fConvertSHA_5_Web(password);
            send._Auth_ip = CommUtility.fGet_LocalIP();
            CMS_Site_LoginCheck received = client.CMS_Site_LoginCheck(send);
            client.Close();
            return received._Auth_is_Login;
        }

        // PopCustomerLogin.mUser_LoginInfo_Save
        public bool CustomerSignIn(string email, string webPassword)
        {
            WcfService_CMS.mInit_Data();
            WcfService_CMS.cmsInfo.dtCustomer = new ChurchWebServiceOldLibary.ServiceReference_CMS.CMS_INFO_DATA.CUSTOMER_MEMBERDataTable();
            System.Data.DataRow customer = WcfService_CMS.cmsInfo.dtCustomer.NewRow();
            customer["C_EMAIL"] = email;
            customer["C_PASSWD"] = webPassword;
            customer["C_IP"] = CommUtility.fGet_LocalIP();
            WcfService_CMS.cmsInfo.dtCustomer.Rows.Add(customer);
            var result = WcfService_CMS.cmsProxy.CMS_Login(WcfService_CMS.cmsInfo);
            WcfService_CMS.cmsProxy.Close();
            return result.customer_IsCanUsed;
        }

        // MainFrameWindow.mUser_Login_Get_Program_Info: what it returns for a refused answer.
        public string ProgramInfo(string id)
        {
            Service_CMS_Auth_M9Client client = M9();
            CMS_M9_Auth_Info param = client.getClass_CMS_M9_Auth_Info();
            param._Auth_Id = id;
            CMS_M9_Auth_Info result = client.CMS_M9_Auth_Info(param);
            client.Close();
            return result.process_Result._ResultComplate ? "" : result.process_Result._ResultCode + " " + result.process_Result._ResultMessage;
        }

        public object[] AuthInfo(string id)
        {
            WcfService_CMS_M8 service = M8();
            CMS_Auth_Info send = service._proxy.NewClass_CMS_Auth_Info();
            send._Auth_Id = id;
            CMS_Auth_Info info = service._proxy.CMS_Auth_Info(send);
            service._proxy.Close();
            return new object[] { info.process_Result._ResultComplate, info.process_Result._ResultCode };
        }

        public bool[] LicenceChanges(string id, string pc)
        {
            WcfService_CMS_M8 service = M8();
            CMS_Auth_RegistedID registered = service._proxy.NewClass_CMS_Auth_RegistedID();
            registered._Auth_Id = id;
            registered = service._proxy.CMS_Auth_RegistedID(registered);

            service.mInit_Proxy();
            service._proxy.Open();
            CMS_Certified_Update_Info certified = service._proxy.NewClass_CMS_Certified_Update_Info();
            certified._Auth_Id = id;
            certified._user_pc = pc;
            certified = service._proxy.CMS_CertifiedUpdate_Lite(certified);

            CMS_VersionUpdate_LiteFree_Info free = service._proxy.NewClass_CMS_VersionUpdate_LiteFree_Info();
            free._Auth_Id = id;
            free._Auth_Uid = "";
            free = service._proxy.CMS_VersionUpdate_LiteFree(free);
            service._proxy.Close();
            return new[] { registered.process_Result._ResultComplate, certified.process_Result._ResultComplate, free.process_Result._ResultComplate };
        }

        // UclSystemAdmin and _22B07101_Setup_CompanyInfo_Win: the church info sent to the server.
        public string ChurchInfoUpdate(string id, string churchName)
        {
            WcfService_CMS_M8 service = new WcfService_CMS_M8();
            try
            {
                service.mInit_Proxy();
                if (service._proxy.State != CommunicationState.Opened) { service._proxy.Open(); }
                CMS_Auth_CropInfo info = service._proxy.NewClass_CMS_Auth_CropInfo();
                info._Auth_Id = id;
                info.crop_info["C_NAME"] = churchName;
                info.manager_info["C_MANAGER"] = "";
                service._proxy.CMS_Auth_CropInfo_Update(info);
                return "";
            }
            catch (Exception ex)
            {
                return ex.GetType().FullName;
            }
            finally
            {
                if (service._proxy.State != CommunicationState.Closed) { service._proxy.Abort(); }
            }
        }

        public object[] SiteRegistration(string id, string password)
        {
            Service_CMS_Auth_M9Client client = M9();
            CMS_Site_Check_Valide check = client.getClass_CMS_Site_Check_Value();
            check._Check_Value01 = id;
            bool taken = client.CMS_Site_ID_Check(check)._Rtn_is01;
            client.Close();

            client = M9();
            CMS_Site_Regist_M9 send = client.NewClass_CMS_Site_Regist_M9();
            send._Auth_Info["mb_id"] = id;
            send._Auth_Info["mb_password"] = password;
            CMS_Site_Regist_M9 received = client.CMS_Site_Member_Regist(send);
            client.Close();
            return new object[] { taken, received.process_Result._ResultCode };
        }

        // Upload and online restore as A25_Ucl_Version_UpGrade makes them; the download gives
        // back what the online backup kept.
        public object[] Upgrade(string id, string backupName, byte[] backup)
        {
            string folder = Path.Combine(Path.GetTempPath(), "fdbback." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            FileInfo localFile = new FileInfo(Path.Combine(folder, backupName));
            File.WriteAllBytes(localFile.FullName, backup);
            try
            {
                Service_CMS_SetupClient setup = new Service_CMS_SetupClient("BasicHttpBinding_IService_CMS_Setup");
                if (setup.State != CommunicationState.Opened) { setup.Open(); }
                using (FileStream fileStream = new FileStream(localFile.FullName, FileMode.Open, FileAccess.Read))
                {
                    setup.Db_Upload(id, "", localFile.Length, localFile.FullName, CommUtility.fGet_LocalIP(), fileStream);
                }
                setup.Close();

                Service_CMS_Auth_M9Client service = M9();
                Db_Restore restore = service.getClass_CMS_Db_Online_Restore();
                restore._Auth_Id = id;
                restore._Auth_key = "";
                restore._RestoreFile_Name = backupName;
                bool restored = service.Db_Online_Restore(restore).process_Result._ResultComplate;
                CMS_Version_Change_Complete change = service.get_Version_Change_Complete();
                change._Auth_Id = id;
                change._Auth_key = "";
                bool changed = service.Version_Change_Complete(change).process_Result._ResultComplate;
                service.Close();

                setup = new Service_CMS_SetupClient("BasicHttpBinding_IService_CMS_Setup");
                string auth = id;
                long length;
                string path, ip;
                Stream kept;
                setup.Db_Download(ref auth, backupName, out length, out path, out ip, out kept);
                MemoryStream copy = new MemoryStream();
                using (kept) { kept.CopyTo(copy); }
                setup.Close();
                return new object[] { restored, changed, copy.ToArray() };
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
