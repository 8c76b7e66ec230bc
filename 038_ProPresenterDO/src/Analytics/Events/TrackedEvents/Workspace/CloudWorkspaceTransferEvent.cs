using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;

/// <summary>
/// Sent while starting the app into or switching between Cloud Projects.
/// </summary>
public record CloudWorkspaceTransferEvent(CloudWorkspaceTransfer Transfer) : IAnalyticEvent
{
    /// <summary>
    /// The message is passed in as built, so later changes to that object would show in
    /// serialization.
    /// </summary>
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.CloudWorkspaceTransfer = Transfer);
}
