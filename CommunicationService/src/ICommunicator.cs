/*
 * Defines a duplex contract: clients call the one-way notifications and acknowledgements, and the
 * service delivers each one through the callback contract to whichever application subscribed for
 * that side.
 */
using System.ServiceModel;

namespace CommunicationService
{
    /// <summary>
    /// The messaging service's contract, as the program's and the sync app's clients call it.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(ICommunicatorCallback), SessionMode = SessionMode.Required)]
    public interface ICommunicator
    {
        [OperationContract(IsOneWay = true)]
        void NotifyProPresenter(Operation operation);

        [OperationContract(IsOneWay = true)]
        void SendAcknowledgementToProPresenter();

        [OperationContract(IsOneWay = true)]
        void NotifySyncApp(Operation operation);

        [OperationContract(IsOneWay = true)]
        void NotifySyncAppOfServiceShutDown();

        [OperationContract(IsOneWay = true)]
        void SendAcknowledgementToSyncApp();

        /// <summary>
        /// Unlike the other operations this one is request-reply, so the client gets the bool
        /// result; it needs the session that SessionMode.Required guarantees, because the callback
        /// channel belongs to that session.
        /// </summary>
        [OperationContract]
        bool Subscribe(ApplicationID appID);

        [OperationContract]
        bool Unsubscribe(ApplicationID appID);
    }

    /// <summary>
    /// What the service calls back on a subscribed application.
    /// </summary>
    public interface ICommunicatorCallback
    {
        /// <summary>
        /// One-way, so the service does not wait for a reply from the subscriber.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void NotifyProPresenterCallback(Operation operation);

        [OperationContract(IsOneWay = true)]
        void SendAcknowledgementToProPresenterCallback();

        [OperationContract(IsOneWay = true)]
        void NotifySyncAppCallback(Operation operation);

        [OperationContract(IsOneWay = true)]
        void NotifySyncAppOfServiceShutDownCallback();

        [OperationContract(IsOneWay = true)]
        void SendAcknowledgementToSyncAppCallback();
    }
}
