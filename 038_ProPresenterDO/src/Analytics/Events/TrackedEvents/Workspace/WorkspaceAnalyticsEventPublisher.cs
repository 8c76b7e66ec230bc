/*
 * Publishes the workspace analytics events. Each method wraps its arguments in the matching event
 * record and hands it to the shared EventPublisher.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace
{
    public class WorkspaceAnalyticsEventPublisher : IWorkspaceAnalyticsEventPublisher
    {
        public void WorkspaceCreation(WorkspaceCreationSource source, TimeSpan creationDuration)
        {
            EventPublisher.Publish(new WorkspaceCreationEvent(source, creationDuration));
        }

        public void CloudWorkspaceTransfer(CloudWorkspaceTransfer transfer)
        {
            EventPublisher.Publish(new CloudWorkspaceTransferEvent(transfer));
        }
    }
}
