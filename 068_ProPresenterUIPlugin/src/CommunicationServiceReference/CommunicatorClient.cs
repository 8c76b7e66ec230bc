/*
 * A WCF duplex proxy. The base class holds the callback instance context and the channel to the
 * remote address. Every ICommunicator method forwards to that channel and returns its result.
 */
namespace ProPresenter.UI.Plugin.CommunicationServiceReference
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// The duplex client of the service reference (its generated client class is missing beside
    /// Reference.cs): each call goes straight to the channel.
    /// </summary>
    public class CommunicatorClient : DuplexClientBase<ICommunicator>, ICommunicator
    {
        /// <summary>
        /// The callback instance context receives the calls the service makes back to this client;
        /// the binding and the address choose the transport and the endpoint.
        /// </summary>
        public CommunicatorClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress)
        {
        }

        public void NotifyProPresenter(CommunicationService.Operation operation) { Channel.NotifyProPresenter(operation); }
        public void SendAcknowledgementToProPresenter() { Channel.SendAcknowledgementToProPresenter(); }
        public void NotifySyncApp(CommunicationService.Operation operation) { Channel.NotifySyncApp(operation); }
        public void NotifySyncAppOfServiceShutDown() { Channel.NotifySyncAppOfServiceShutDown(); }
        public void SendAcknowledgementToSyncApp() { Channel.SendAcknowledgementToSyncApp(); }
        /// <summary>
        /// The bool is the service's answer, passed through unchanged.
        /// </summary>
        public bool Subscribe(CommunicationService.ApplicationID appID) { return Channel.Subscribe(appID); }
        public bool Unsubscribe(CommunicationService.ApplicationID appID) { return Channel.Unsubscribe(appID); }
    }
}
