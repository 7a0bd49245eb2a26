/*
 * Opens a client to the CMS auth M8 service and prints the details of any failure. It then closes
 * the client and waits for a line of input.
 */
using System;

namespace ChurchWebServiceOldLibary
{
    class Program
    {
        void Main(string[] args)
        {

            Console.WriteLine("---Start---");
            ServiceReference_CMS_Auth_M8.Service_CMS_Auth_M8Client asd = new ServiceReference_CMS_Auth_M8.Service_CMS_Auth_M8Client("BasicHttpBinding_IService_CMS_Auth_M8");

            try
            {   
                asd.Open();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.HelpLink);
                // The ?. yields null when there is no inner exception, so an empty line is printed
                // instead of throwing.
                Console.WriteLine(ex.InnerException?.Message);
                Console.WriteLine(ex.Message);
            }
            finally
            {
                asd.Close();
            }
            Console.ReadLine();
        }
    }
}
