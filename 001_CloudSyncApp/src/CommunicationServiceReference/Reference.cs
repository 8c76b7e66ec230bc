namespace CloudSyncApp.CommunicationServiceReference
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CommunicationServiceReference.ICommunicator", CallbackContract=typeof(CloudSyncApp.CommunicationServiceReference.ICommunicatorCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ICommunicator
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifyProPresenter")]
        void NotifyProPresenter(CloudSyncApp.CommunicationServiceReference.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToProPresenter")]
        void SendAcknowledgementToProPresenter();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncApp")]
        void NotifySyncApp(CloudSyncApp.CommunicationServiceReference.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncAppOfServiceShutDown")]
        void NotifySyncAppOfServiceShutDown();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToSyncApp")]
        void SendAcknowledgementToSyncApp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommunicator/Subscribe", ReplyAction="http://tempuri.org/ICommunicator/SubscribeResponse")]
        bool Subscribe(CloudSyncApp.CommunicationServiceReference.ApplicationID appID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommunicator/Unsubscribe", ReplyAction="http://tempuri.org/ICommunicator/UnsubscribeResponse")]
        bool Unsubscribe(CloudSyncApp.CommunicationServiceReference.ApplicationID appID);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICommunicatorCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifyProPresenterCallback")]
        void NotifyProPresenterCallback(CloudSyncApp.CommunicationServiceReference.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToProPresenterCallback")]
        void SendAcknowledgementToProPresenterCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncAppCallback")]
        void NotifySyncAppCallback(CloudSyncApp.CommunicationServiceReference.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncAppOfServiceShutDownCallback")]
        void NotifySyncAppOfServiceShutDownCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToSyncAppCallback")]
        void SendAcknowledgementToSyncAppCallback();
    }
}
