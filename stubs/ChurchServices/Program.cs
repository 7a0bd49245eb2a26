// Stands in for the maker's web services and update site: hosts on this machine every contract the program's clients call, and the update information.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;

namespace ChurchServices
{
    class Program
    {
        /// <summary>
        /// Opens one host per service under the base address (first argument, else the BaseAddress
        /// setting) and runs until Ctrl+C. The program's App.config points its endpoints here.
        /// </summary>
        static int Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["BaseAddress"];
            if (!baseAddress.EndsWith("/")) { baseAddress += "/"; }

            ServiceHost[] hosts =
            {
                Host(typeof(Service_CMS), typeof(ChurchWebServiceOldLibary.ServiceReference_CMS.IService_CMS), baseAddress + "Service_CMS.svc", false),
                Host(typeof(Service_CMS_Auth_M8), typeof(ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.IService_CMS_Auth_M8), baseAddress + "Service_CMS_Auth_M8.svc", false),
                Host(typeof(Service_CMS_Update), typeof(ChurchWebServiceOldLibary.ServiceReference_CMS_Update.IService_CMS_Update), baseAddress + "Service_CMS_Update.svc", false),
                Host(typeof(Service_Master_Auth_V1), typeof(ChurchWebServiceOldLibary.ServiceReference_Master_Auth_V1.IService_Master_Auth_V1), baseAddress + "Service_Master_Auth_V1.svc", false),
                Host(typeof(Service_CMS_Auth_M9), typeof(ChurchManager.ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9), baseAddress + "Service_CMS_Auth_M9.svc", false),
                Host(typeof(Service_CMS_Setup), typeof(ChurchManager.ServiceReference_CMS_Setup.IService_CMS_Setup), baseAddress + "Service_CMS_Setup.svc", true),
                new WebServiceHost(typeof(UpdateInfo), new Uri(baseAddress + "update")),
            };

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };

            foreach (ServiceHost host in hosts)
            {
                host.Open();
                Console.WriteLine("Listening: " + host.Description.Endpoints[0].Address);
            }
            Console.WriteLine("Backups kept in: " + BackupStore.Folder);
            Console.WriteLine("Ctrl+C stops.");

            stop.WaitOne();

            foreach (ServiceHost host in hosts)
            {
                host.Close();
            }
            return 0;
        }

        static ServiceHost Host(Type service, Type contract, string address, bool streamed)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            if (streamed)
            {
                binding.TransferMode = TransferMode.Streamed;
                binding.MaxReceivedMessageSize = long.MaxValue;
            }

            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, binding, new Uri(address));
            return host;
        }
    }
}
