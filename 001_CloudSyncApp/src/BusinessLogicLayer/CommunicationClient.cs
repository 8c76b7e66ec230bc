/*
 * A duplex named-pipe client that CommunicationManager uses to talk to the communication service.
 * The endpoint is built in code, and each base operation is hidden by an internal method that
 * calls the channel directly. Subscribe and Unsubscribe return false without making a call when
 * the client is neither Created nor Opened.
 */
using System.ServiceModel;
using CloudSyncApp.CommunicationServiceReference;

namespace CloudSyncApp.BusinessLogicLayer
{
    public class CommunicationClient : CommunicatorClient
    {
        #region Constructors
        /// <summary>
        /// The program has no endpoint configuration: the binding is a named pipe, the address the
        /// COMMUNICATION_SERVICE_ADDRESS setting or else the local messaging service's pipe.
        /// </summary>
        public CommunicationClient(InstanceContext instanceContext)
            : base(instanceContext, new NetNamedPipeBinding(),
                  new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["COMMUNICATION_SERVICE_ADDRESS"] ?? "net.pipe://localhost/CommunicationService"))
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Created counts as usable because the first call through the channel opens the client
        /// implicitly. Closing, Closed and Faulted make the property false.
        /// </summary>
        public bool IsValidState
        {
            get
            {
                if (this.State == CommunicationState.Opened || this.State == CommunicationState.Created)
                {
                    return true;
                }

                return false;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Through a CommunicationClient reference, callers reach these hiding methods; through a
        /// CommunicatorClient reference, they reach the base methods. Both forward to Channel.
        /// </summary>
        internal new void NotifyProPresenter(Operation operation)
        {
            this.Channel.NotifyProPresenter(operation);
        }

        internal new void SendAcknowledgementToProPresenter()
        {
            this.Channel.SendAcknowledgementToProPresenter();
        }

        internal new void NotifySyncApp(Operation operation)
        {
            this.Channel.NotifySyncApp(operation);
        }

        internal new void NotifySyncAppOfServiceShutDown()
        {
            this.Channel.NotifySyncAppOfServiceShutDown();
        }

        internal new void SendAcknowledgementToSyncApp()
        {
            this.Channel.SendAcknowledgementToSyncApp();
        }

        internal new bool Subscribe(ApplicationID appID)
        {
            // The && short-circuits, so a closed or faulted client returns false without a call.
            // TrySubscribe treats that false as a failed subscription.
            return this.IsValidState && this.Channel.Subscribe(appID);
        }

        internal new bool Unsubscribe(ApplicationID appID)
        {
            return this.IsValidState && this.Channel.Unsubscribe(appID);
        }
        #endregion
    }
}
