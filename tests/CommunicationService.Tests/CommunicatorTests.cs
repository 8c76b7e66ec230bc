/*
 * Tests how Communicator routes calls between the two subscribed applications. Each application
 * registers a Recorder under its ApplicationID, and each Notify or SendAcknowledgement call
 * reaches only the callback of the matching ID. A Recorder set to Gone throws
 * CommunicationObjectAbortedException, the error a dropped WCF callback channel gives. The second
 * test shows that such a subscriber is removed.
 */
using System.ServiceModel;
using CommunicationService;

namespace CommunicationService.Tests;

public class CommunicatorTests
{
    /// <summary>
    /// One class implements the callbacks of both sides, and each test uses one instance per
    /// application.
    /// </summary>
    private sealed class Recorder : ICommunicatorCallback
    {
        public List<string> Received { get; } = new List<string>();
        public bool Gone { get; set; }

        private void Add(string message)
        {
            if (Gone)
            {
                throw new CommunicationObjectAbortedException();
            }
            Received.Add(message);
        }

        public void NotifyProPresenterCallback(Operation operation) => Add("program: " + operation);
        public void SendAcknowledgementToProPresenterCallback() => Add("program: ack");
        public void NotifySyncAppCallback(Operation operation) => Add("sync app: " + operation);
        public void NotifySyncAppOfServiceShutDownCallback() => Add("sync app: shutdown");
        public void SendAcknowledgementToSyncAppCallback() => Add("sync app: ack");
    }

    [Fact]
    public void ANotificationFromTheSyncAppReachesTheProgramAndItsAcknowledgementComesBack()
    {
        var communicator = new Communicator();
        var program = new Recorder();
        var syncApp = new Recorder();
        communicator.Subscribe(ApplicationID.Sync_Client, program);
        communicator.Subscribe(ApplicationID.CloudSync, syncApp);

        // This goes only to the Sync_Client subscriber. The two calls after it go only to the
        // CloudSync subscriber, in the order they are made.
        communicator.NotifyProPresenter(Operation.SyncCompleted);
        communicator.SendAcknowledgementToSyncApp();
        communicator.NotifySyncAppOfServiceShutDown();

        Assert.Equal(new[] { "program: SyncCompleted" }, program.Received);
        Assert.Equal(new[] { "sync app: ack", "sync app: shutdown" }, syncApp.Received);
    }

    [Fact]
    public void AGoneOrUnsubscribedApplicationIsNoLongerCalled()
    {
        var communicator = new Communicator();
        var program = new Recorder { Gone = true };
        var syncApp = new Recorder();
        communicator.Subscribe(ApplicationID.Sync_Client, program);
        communicator.Subscribe(ApplicationID.CloudSync, syncApp);

        // The Gone recorder throws here, and Communicator drops that subscription, so the
        // Unsubscribe below finds nothing and returns false.
        communicator.NotifyProPresenter(Operation.ReloadAppData);
        Assert.False(communicator.Unsubscribe(ApplicationID.Sync_Client));
        Assert.True(communicator.Unsubscribe(ApplicationID.CloudSync));
        // After CloudSync unsubscribes, this notification reaches no one.
        communicator.NotifySyncApp(Operation.ForceCloudToSync);

        Assert.Empty(syncApp.Received);
    }
}
