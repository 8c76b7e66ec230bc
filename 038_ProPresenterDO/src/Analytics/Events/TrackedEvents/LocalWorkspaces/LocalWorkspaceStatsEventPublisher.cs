/*
 * Publishes local workspace statistics by wrapping both counts in a LocalWorkspaceStatsEvent and
 * handing it to the shared EventPublisher.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.LocalWorkspaces;

public class LocalWorkspaceStatsEventPublisher : ILocalWorkspaceStatsEventPublisher
{
    public void Publish(int totalWorkspaces, int numberOfWorkspaceSwitches)
    {
        EventPublisher.Publish(new LocalWorkspaceStatsEvent(totalWorkspaces, numberOfWorkspaceSwitches));
    }
}
