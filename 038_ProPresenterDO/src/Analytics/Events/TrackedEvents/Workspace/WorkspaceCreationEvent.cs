/*
 * Reports where a workspace was created from and how long the creation took.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace
{
    public record WorkspaceCreationEvent(WorkspaceCreationSource Source, TimeSpan CreationDuration) : IAnalyticEvent
    {
        /// <summary>
        /// The source enum is cast by its number, so both enums must keep matching values. Seconds
        /// are truncated; for example, 2.9 s is sent as 2.
        /// </summary>
        public IMessage Serialize() => ProtoEventExtensions.Build(
            e => e.WorkspaceCreation = new WorkspaceCreation
            {
                Source = (WorkspaceCreation.Types.Source)Source,
                DurationSeconds = (ulong)CreationDuration.TotalSeconds,
            }
        );

    }
}
