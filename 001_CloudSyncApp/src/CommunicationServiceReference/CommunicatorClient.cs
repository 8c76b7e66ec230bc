using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CloudSyncApp.CommunicationServiceReference
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class CommunicatorClient : DuplexClientBase<ICommunicator>, ICommunicator
    {
        public CommunicatorClient(InstanceContext callbackInstance)
            : base(callbackInstance)
        {
        }

        public CommunicatorClient(InstanceContext callbackInstance, string endpointConfigurationName)
            : base(callbackInstance, endpointConfigurationName)
        {
        }

        public CommunicatorClient(InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress)
            : base(callbackInstance, endpointConfigurationName, remoteAddress)
        {
        }

        public CommunicatorClient(InstanceContext callbackInstance, string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(callbackInstance, endpointConfigurationName, remoteAddress)
        {
        }

        public CommunicatorClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress)
        {
        }

        public void NotifyProPresenter(Operation operation)
        {
            this.Channel.NotifyProPresenter(operation);
        }

        public void SendAcknowledgementToProPresenter()
        {
            this.Channel.SendAcknowledgementToProPresenter();
        }

        public void NotifySyncApp(Operation operation)
        {
            this.Channel.NotifySyncApp(operation);
        }

        public void NotifySyncAppOfServiceShutDown()
        {
            this.Channel.NotifySyncAppOfServiceShutDown();
        }

        public void SendAcknowledgementToSyncApp()
        {
            this.Channel.SendAcknowledgementToSyncApp();
        }

        public bool Subscribe(ApplicationID appID)
        {
            return this.Channel.Subscribe(appID);
        }

        public bool Unsubscribe(ApplicationID appID)
        {
            return this.Channel.Unsubscribe(appID);
        }
    }
}
