/*
 * Carries the number of local workspaces and how often the user switched between them, and copies
 * both counts unchanged into a protobuf LocalWorkspaceStats message when serialized.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.LocalWorkspaces;

public record LocalWorkspaceStatsEvent(int TotalWorkspaces, int NumberOfWorkspaceSwitches)
    : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
        e.LocalWorkspaceStats = new LocalWorkspaceStats
        {
            TotalWorkspaces = TotalWorkspaces,
            NumberOfWorkspaceSwitches = NumberOfWorkspaceSwitches,
        });
}
