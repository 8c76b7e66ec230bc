namespace CommunicationService
{
    using System;
    using System.Configuration;
    using System.ServiceModel;
    using ProPresenter.UI.Plugin.CommunicationServiceReference;

    /// <summary>
    /// The program's end of the messaging service it shares with the sync app: one duplex client on
    /// the service's named pipe (address from the COMMUNICATION_SERVICE_ADDRESS setting, else the
    /// local service's pipe, as the sync app's client), subscribed as Sync_Client so the service
    /// hands it the sync app's messages. IsServiceRunning tells whether the channel opened and the
    /// subscription was taken, and a failed send clears it; messages are sent while the channel is
    /// open and dropped while it is not, whatever IsServiceRunning says.
    /// </summary>
    public sealed class CommunicationManager
    {
        private static readonly object _lockObject = new object();
        private static CommunicationManager _instance;

        private CommunicationManager()
        {
            CommunicationClient = new CommunicatorClient(new InstanceContext(new CommunicationCallback()), new NetNamedPipeBinding(),
                new EndpointAddress(ConfigurationManager.AppSettings["COMMUNICATION_SERVICE_ADDRESS"] ?? "net.pipe://localhost/CommunicationService"));
            try
            {
                CommunicationClient.Open();
                // The service relays the sync app's messages only to a subscribed program.
                IsServiceRunning = CommunicationClient.Subscribe(ApplicationID.Sync_Client);
            }
            catch (Exception exception)
            {
                // The sync app's service is not there; the channel is given up.
                System.Diagnostics.Trace.WriteLine(exception.Message);
                CommunicationClient.Abort();
                IsServiceRunning = false;
            }
        }

        public static CommunicationManager Instance
        {
            get
            {
                lock (_lockObject)
                {
                    return _instance ?? (_instance = new CommunicationManager());
                }
            }
        }

        public static bool IsServiceRunning { get; private set; }

        public CommunicatorClient CommunicationClient { get; private set; }

        public void NotifySyncApp(Operation operation)
        {
            Send(() => CommunicationClient.NotifySyncApp(operation));
        }

        public void NotifyProPresenter(Operation operation)
        {
            Send(() => CommunicationClient.NotifyProPresenter(operation));
        }

        private void Send(Action send)
        {
            if (CommunicationClient.State != CommunicationState.Opened)
                return;
            try
            {
                send();
            }
            catch (CommunicationException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception.Message);
                IsServiceRunning = false;
            }
        }

        /// <summary>
        /// The service's calls back to the program: the sync app's acknowledgement and its requests
        /// to reload the program's data; the rest concern the sync app only.
        /// </summary>
        private sealed class CommunicationCallback : ICommunicatorCallback
        {
            public void NotifyProPresenterCallback(Operation operation)
            {
                if (operation == Operation.ReloadProPresenterData || operation == Operation.ReloadAppData)
                    ProPresenter.UI.Plugin.Communication.CommunicationHelper.ReloadData();
            }

            public void SendAcknowledgementToProPresenterCallback()
            {
                ProPresenter.UI.Plugin.Communication.CommunicationHelper.OnAcknowledgeFromSyncAppRecieved();
            }

            public void NotifySyncAppCallback(Operation operation) { }
            public void NotifySyncAppOfServiceShutDownCallback() { }
            public void SendAcknowledgementToSyncAppCallback() { }
        }
    }
}
