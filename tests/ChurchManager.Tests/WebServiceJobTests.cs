/*
 * Starts ChurchServices.exe as a child process on a free loopback port, then runs the service
 * wrappers inside a separate AppDomain whose config is ChurchManager.exe.config rewritten to that
 * port, so the wrappers' proxies find their endpoints by config name. xUnit builds one
 * ChurchServicesHost for the whole WebServiceJobTests class and disposes it after the last test.
 * ServiceJobs is marshalled by reference, so each job runs in the other domain and only its result
 * array comes back. Each job returns the service's answers together with what the wrappers' init
 * methods leave behind for the next call.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ChurchWebServiceOldLibary;
using ChurchWebServiceOldLibary.ServiceReference_CMS;
using ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8;
using Xunit;

namespace ChurchManager.Tests
{
    // The 002 library's service wrappers (WcfService_*) against the stand-in service
    // (stubs/ChurchServices) on this machine: each wrapper's proxy reaches its endpoint by the
    // name in the program's config, and its init methods give a proxy that works for the next call.
    public class WebServiceJobTests : IClassFixture<ChurchServicesHost>
    {
        /// <summary>
        /// A remote reference into the host's domain, so every test shares the same wrappers and
        /// any static state they hold there.
        /// </summary>
        readonly ServiceJobs jobs;

        public WebServiceJobTests(ChurchServicesHost host)
        {
            jobs = host.Jobs;
        }

        [Fact]
        public void CustomerSignInIsRefusedAndASecondSignInGetsANewProxy()
        {
            // PopCustomerLogin: mInit_Data, then CMS_Login on the shared info, then Close.
            Assert.Equal(new[] { false, false }, jobs.CustomerSignInTwice("church01@example.org", "secret"));
        }

        /// <summary>
        /// The test expects result code "-2006", not registered, not certified, and the client that
        /// was in use before mInit_Proxy to end up Closed.
        /// </summary>
        [Fact]
        public void LicenceChecksAreRefusedAsAnUnregisteredIdAndInitProxyReplacesTheUsedProxy()
        {
            // MainFrameWindow.SystemCheck: CMS_Auth_Info; mSystem_M8_IsRegistedID, mInit_Proxy, CMS_CertifiedUpdate_Lite.
            Assert.Equal(new object[] { "-2006", false, false, true }, jobs.LicenceChecks("church01", "PC-0001"));
        }

        [Fact]
        public void UpdateCertificationIsRefusedAndInitProxyKeepsTheRequest()
        {
            // The test expects a refusal with "-2006", a second refusal after mInit_Proxy and
            // mInit_Data, and c_id still holding the id, so mInit_Data leaves the request as it
            // was.
            Assert.Equal(new object[] { false, "-2006", false, "church01" }, jobs.UpdateCertification("church01"));
        }

        [Fact]
        public void MasterAuthCheckIsRefusedUncertifiedAndInitDataStartsOver()
        {
            // The last slot is n_id read after mInit_Data; the test expects null there, meaning
            // mInit_Data cleared the table.
            Assert.Equal(new object[] { false, "-2006", "n_Not_Auth", null }, jobs.MasterAuthCheck("church01", "SN-0001"));
        }
    }

    // Runs the stand-in service as a child process on a free loopback port for the tests' time,
    // and the jobs in a domain configured with the program's config pointed at it.
    public class ChurchServicesHost : IDisposable
    {
        /// <summary>
        /// Every occurrence of this base in the program's config is replaced with the child's
        /// address, so all endpoints under it move together.
        /// </summary>
        const string ConfiguredBase = "http://localhost:8733/Design_Time_Addresses/ChurchServices/";

        /// <summary>
        /// A per-fixture folder named with a dash-free Guid; it holds the rewritten config, is the
        /// child's working directory, and is deleted with its contents in Dispose.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "ChurchServices." + Guid.NewGuid().ToString("N"));
        readonly Process service;
        readonly AppDomain domain;

        public ServiceJobs Jobs { get; }

        public ChurchServicesHost()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(ServiceJobs).Assembly.CodeBase).LocalPath);
            // Binding to port 0 makes the OS pick a free port; the listener stops before the child
            // starts, so the child can bind to that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/ChurchServices/";
            probe.Stop();
            Directory.CreateDirectory(work);

            string exe = Path.Combine(folder, "ChurchServices.exe");
            // Under Mono the exe is started through the current runtime's executable, with the exe
            // path quoted as the first argument; otherwise the exe runs directly. In both cases
            // the address is its last argument.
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
            // Reads standard output one line at a time, waiting up to 30 seconds per line, until a
            // line starts with "Ctrl+C". The loop also stops when a wait times out or the output
            // ends.
            var started = service.StandardOutput.ReadLineAsync();
            string line;
            while (started.Wait(TimeSpan.FromSeconds(30)) && (line = started.Result) != null && !line.StartsWith("Ctrl+C"))
            {
                started = service.StandardOutput.ReadLineAsync();
            }
            // If a wait timed out or the output ended first, startup failed. Dispose runs while
            // domain is still null, so it only stops the process and removes the folder before the
            // error, with standard error's text, is thrown.
            if (!started.IsCompleted || started.Result == null)
            {
                Dispose();
                throw new InvalidOperationException("The service stand-in did not start: " + service.StandardError.ReadToEnd());
            }

            string config = Path.Combine(work, "ChurchManager.exe.config");
            // Only the copy in the work folder is changed; the config in the output folder keeps
            // the original base.
            File.WriteAllText(config, File.ReadAllText(Path.Combine(folder, "ChurchManager.exe.config")).Replace(ConfiguredBase, address));
            // ApplicationBase is the test output folder, so the domain loads the same assemblies;
            // ConfigurationFile makes the rewritten copy that domain's application config.
            domain = AppDomain.CreateDomain("WebServiceJobs", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = config });
            Jobs = (ServiceJobs)domain.CreateInstanceAndUnwrap(typeof(ServiceJobs).Assembly.FullName, typeof(ServiceJobs).FullName);
        }

        public void Dispose()
        {
            if (domain != null) { AppDomain.Unload(domain); }
            // The wait of up to 10 seconds lets the killed process exit before its working
            // directory is deleted.
            if (!service.HasExited) { service.Kill(); }
            service.WaitForExit(10000);
            service.Dispose();
            Directory.Delete(work, true);
        }
    }

    // The wrappers' calls, made in a domain whose configuration is the program's own with the
    // stand-in's address.
    public class ServiceJobs : MarshalByRefObject
    {
        /// <summary>
        /// The sign-in runs twice on the static WcfService_CMS. The second attempt can succeed only
        /// if mInit_Data supplies a fresh cmsProxy, because the first proxy is closed at the end of
        /// each pass.
        /// </summary>
        public bool[] CustomerSignInTwice(string email, string webPassword)
        {
            bool[] usable = new bool[2];
            for (int i = 0; i < 2; i++)
            {
                WcfService_CMS.mInit_Data();
                // A new customer table with a single row of email and password replaces whatever
                // the table held after mInit_Data.
                WcfService_CMS.cmsInfo.dtCustomer = new CMS_INFO_DATA.CUSTOMER_MEMBERDataTable();
                DataRow customer = WcfService_CMS.cmsInfo.dtCustomer.NewRow();
                customer["C_EMAIL"] = email;
                customer["C_PASSWD"] = webPassword;
                WcfService_CMS.cmsInfo.dtCustomer.Rows.Add(customer);
                usable[i] = WcfService_CMS.cmsProxy.CMS_Login(WcfService_CMS.cmsInfo).customer_IsCanUsed;
                WcfService_CMS.cmsProxy.Close();
            }
            return usable;
        }

        public object[] LicenceChecks(string id, string pc)
        {
            WcfService_CMS_M8 service = new WcfService_CMS_M8();
            CMS_Auth_Info info = service._proxy.NewClass_CMS_Auth_Info();
            info._Auth_Id = id;
            string code = service._proxy.CMS_Auth_Info(info).process_Result._ResultCode;

            CMS_Auth_RegistedID registered = service._proxy.NewClass_CMS_Auth_RegistedID();
            registered._Auth_Id = id;
            bool isRegistered = service._proxy.CMS_Auth_RegistedID(registered).process_Result._ResultComplate;

            // Keeps the client used for the first two calls so that, after mInit_Proxy replaces
            // it, its state can still be read.
            Service_CMS_Auth_M8Client used = service._proxy;
            service.mInit_Proxy();
            CMS_Certified_Update_Info certified = service._proxy.NewClass_CMS_Certified_Update_Info();
            certified._Auth_Id = id;
            certified._user_pc = pc;
            bool isCertified = service._proxy.CMS_CertifiedUpdate_Lite(certified).process_Result._ResultComplate;
            service._proxy.Close();
            return new object[] { code, isRegistered, isCertified, used.State == System.ServiceModel.CommunicationState.Closed };
        }

        public object[] UpdateCertification(string id)
        {
            // The first call uses the proxy created by the constructor. After it is closed,
            // mInit_Proxy and mInit_Data run and the same cmsReq is sent again; returning c_id
            // shows whether the request survived.
            WcfService_CMS_Update service = new WcfService_CMS_Update();
            service.cmsReq.c_id = id;
            service.cmsRes = service._proxy.CMS_Update_Certification(service.cmsReq);
            service._proxy.Close();
            // The first result is saved here, before the second call overwrites cmsRes.
            object[] first = { service.cmsRes.IsCompleate, service.cmsRes.IsCompleateCode };

            service.mInit_Proxy();
            service.mInit_Data();
            service.cmsRes = service._proxy.CMS_Update_Certification(service.cmsReq);
            service._proxy.Close();
            return new object[] { first[0], first[1], service.cmsRes.IsCompleate, service.cmsReq.c_id };
        }

        public object[] MasterAuthCheck(string id, string serialNo)
        {
            WcfService_Master_Auth_V1 service = new WcfService_Master_Auth_V1();
            service._Auth_Info._Auth_Info_Table["n_id"] = id;
            service._Auth_Info._Auth_Info_Table["n_serialNo"] = serialNo;
            service._Auth_CheckResult = service._proxy.Master_Auth_Check(service._Auth_Info);
            service._proxy.Close();
            // _User_Certificate is returned as its ToString text, so the value can cross back to
            // the test's domain.
            object[] result = { service._Auth_CheckResult.result_Prcess._ResultComplate, service._Auth_CheckResult.result_Prcess._ResultCode,
                service._Auth_CheckResult.result_Auth_Info._User_Certificate.ToString(), null };

            service.mInit_Data();
            result[3] = service._Auth_Info._Auth_Info_Table["n_id"];
            return result;
        }
    }
}
