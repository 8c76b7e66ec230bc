namespace ProPresenter.UI.Plugin.CommunicationServiceReference {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CommunicationServiceReference.ICommunicator", CallbackContract=typeof(CommunicationServiceReference.ICommunicatorCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ICommunicator {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifyProPresenter")]
        void NotifyProPresenter(CommunicationService.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToProPresenter")]
        void SendAcknowledgementToProPresenter();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncApp")]
        void NotifySyncApp(CommunicationService.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncAppOfServiceShutDown")]
        void NotifySyncAppOfServiceShutDown();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToSyncApp")]
        void SendAcknowledgementToSyncApp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommunicator/Subscribe", ReplyAction="http://tempuri.org/ICommunicator/SubscribeResponse")]
        bool Subscribe(CommunicationService.ApplicationID appID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommunicator/Unsubscribe", ReplyAction="http://tempuri.org/ICommunicator/UnsubscribeResponse")]
        bool Unsubscribe(CommunicationService.ApplicationID appID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICommunicatorCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifyProPresenterCallback")]
        void NotifyProPresenterCallback(CommunicationService.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToProPresenterCallback")]
        void SendAcknowledgementToProPresenterCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncAppCallback")]
        void NotifySyncAppCallback(CommunicationService.Operation operation);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/NotifySyncAppOfServiceShutDownCallback")]
        void NotifySyncAppOfServiceShutDownCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICommunicator/SendAcknowledgementToSyncAppCallback")]
        void SendAcknowledgementToSyncAppCallback();
    }
}
