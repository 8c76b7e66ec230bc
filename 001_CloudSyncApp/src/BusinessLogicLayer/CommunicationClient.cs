using System.ServiceModel;
using CloudSyncApp.CommunicationServiceReference;

namespace CloudSyncApp.BusinessLogicLayer
{
    /// <summary>
    /// Adds a state check and internal wrappers over the generated duplex client.
    /// </summary>
    public class CommunicationClient : CommunicatorClient
    {
        #region Constructors
        public CommunicationClient(InstanceContext instanceContext)
            : base(instanceContext)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Created counts as valid because the channel opens on its first call.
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

        /// <summary>
        /// Returns false without a call when the channel is closed or faulted, which makes the
        /// manager retry.
        /// </summary>
        internal new bool Subscribe(ApplicationID appID)
        {
            return this.IsValidState && this.Channel.Subscribe(appID);
        }

        internal new bool Unsubscribe(ApplicationID appID)
        {
            return this.IsValidState && this.Channel.Unsubscribe(appID);
        }
        #endregion
    }
}
