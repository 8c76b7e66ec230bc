using System;
using System.Configuration;
using System.ServiceModel;

namespace CommunicationService
{
    /// <summary>
    /// Hosts the messaging service on the named pipe the clients look for (the
    /// COMMUNICATION_SERVICE_ADDRESS setting, else net.pipe://localhost/CommunicationService) until
    /// Enter is pressed, then tells the sync app the service is shutting down.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var address = ConfigurationManager.AppSettings["COMMUNICATION_SERVICE_ADDRESS"] ?? "net.pipe://localhost/CommunicationService";
            var communicator = new Communicator();
            using (var host = new ServiceHost(communicator))
            {
                host.AddServiceEndpoint(typeof(ICommunicator), new NetNamedPipeBinding(), address);
                host.Open();
                Console.WriteLine("Messaging service listening on " + address + "; press Enter to stop.");
                Console.ReadLine();
                communicator.NotifySyncAppOfServiceShutDown();
                host.Close();
            }
        }
    }
}
