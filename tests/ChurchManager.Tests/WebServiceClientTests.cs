using System;
using System.IO;
using ChurchWebServiceOldLibary;
using ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1;
using Xunit;

namespace ChurchManager.Tests
{
    // The rules of the web-service wrappers in the 002 library: what each init keeps and what it
    // replaces. No call reaches a service; the clients are only created and closed.
    public class WebServiceClientTests
    {
        [Fact]
        public void CmsInitDataKeepsTheSharedInfoAndReplacesTheProxy()
        {
            Assert.True(Rules.Value.CmsInitDataKeepsTheSharedInfoAndReplacesTheProxy());
        }

        [Fact]
        public void CmsInitDataFillsOnlyTheTablesStillNull()
        {
            Assert.True(Rules.Value.CmsInitDataFillsOnlyTheTablesStillNull());
        }

        [Fact]
        public void M8InitProxyReplacesANonClosedProxy()
        {
            Assert.True(Rules.Value.M8InitProxyReplacesANonClosedProxy());
        }

        [Fact]
        public void UpdateInitDataKeepsTheProxyAndTheRequestValues()
        {
            Assert.True(Rules.Value.UpdateInitDataKeepsTheProxyAndTheRequestValues());
        }

        [Fact]
        public void UpdateInitProxyReplacesOnlyTheProxy()
        {
            Assert.True(Rules.Value.UpdateInitProxyReplacesOnlyTheProxy());
        }

        [Fact]
        public void MasterAuthInitDataStartsOverUncertified()
        {
            Assert.True(Rules.Value.MasterAuthInitDataStartsOverUncertified());
        }

        // The clients read their endpoints by name from the program's config, which the build
        // copies beside the tests; the rules run in a domain that has it as its configuration.
        static readonly Lazy<ClientRules> Rules = new Lazy<ClientRules>(() =>
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(ClientRules).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(folder, "ChurchManager.exe.config");
            if (!File.Exists(config)) { config = Path.Combine(folder, "ChurchManager.dll.config"); }
            AppDomain domain = AppDomain.CreateDomain("WebServiceClients", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = config });
            return (ClientRules)domain.CreateInstanceAndUnwrap(typeof(ClientRules).Assembly.FullName, typeof(ClientRules).FullName);
        });
    }

    public class ClientRules : MarshalByRefObject
    {
        public bool CmsInitDataKeepsTheSharedInfoAndReplacesTheProxy()
        {
            new WcfService_CMS();
            WcfService_CMS.cmsInfo.customer_IsCanUsed = true;
            var info = WcfService_CMS.cmsInfo;
            var proxy = WcfService_CMS.cmsProxy;

            WcfService_CMS.mInit_Data();

            return ReferenceEquals(info, WcfService_CMS.cmsInfo) && WcfService_CMS.cmsInfo.customer_IsCanUsed
                && !ReferenceEquals(proxy, WcfService_CMS.cmsProxy);
        }

        public bool CmsInitDataFillsOnlyTheTablesStillNull()
        {
            new WcfService_CMS();
            object customers = WcfService_CMS.cmsInfo.dtCustomer;
            WcfService_CMS.cmsInfo.dtMessageHistory = null;

            WcfService_CMS.mInit_Data();

            return ReferenceEquals(customers, WcfService_CMS.cmsInfo.dtCustomer) && !(WcfService_CMS.cmsInfo.dtMessageHistory is null);
        }

        public bool M8InitProxyReplacesANonClosedProxy()
        {
            var service = new WcfService_CMS_M8();
            var proxy = service._proxy;

            service.mInit_Proxy();

            return !(service._proxy is null) && !ReferenceEquals(proxy, service._proxy);
        }

        public bool UpdateInitDataKeepsTheProxyAndTheRequestValues()
        {
            var service = new WcfService_CMS_Update();
            var proxy = service._proxy;
            service.cmsReq.c_id = "church01";
            service.cmsRes = null;

            service.mInit_Data();

            return ReferenceEquals(proxy, service._proxy) && service.cmsReq.c_id == "church01" && service.cmsRes != null;
        }

        public bool UpdateInitProxyReplacesOnlyTheProxy()
        {
            var service = new WcfService_CMS_Update();
            var proxy = service._proxy;
            var request = service.cmsReq;
            var response = service.cmsRes;

            service.mInit_Proxy();

            return !ReferenceEquals(proxy, service._proxy) && ReferenceEquals(request, service.cmsReq) && ReferenceEquals(response, service.cmsRes);
        }

        public bool MasterAuthInitDataStartsOverUncertified()
        {
            var service = new WcfService_Master_Auth_V1();
            service._Auth_Info._Auth_Info_Table["n_id"] = "church01";
            service._Auth_Info._Auth_Info_Table.Add("extra", 1);
            var result = service._Auth_CheckResult;

            service.mInit_Data();

            var table = service._Auth_Info._Auth_Info_Table;
            return table.Count == 2 && table["n_id"] == null && table["n_serialNo"] == null
                && service._Auth_Info._User_Certificate == Enum_User_Certificate.n_Not_Auth
                && !ReferenceEquals(result, service._Auth_CheckResult);
        }
    }
}
