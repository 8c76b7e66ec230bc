/*
 * Converts a core syncing notification into a sync status. A missing Paused part means active;
 * otherwise both Unix-second times become offsets in a paused status.
 */
using ProtoSyncing = Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification.Types.Syncing;

namespace Pro.CoreApplication.Workspace;

public static class ISyncStatusExtensions
{
    /// <summary>
    /// The ulong seconds are cast to long, and FromUnixTimeSeconds throws if the result lies
    /// outside its supported range.
    /// </summary>
    public static ISyncStatus ToSyncStatus(this ProtoSyncing proto) =>
        proto.Paused is null
            ? new ActiveSync()
            : new PausedSync(DateTimeOffset.FromUnixTimeSeconds((long)proto.Paused.UntilTimeUtc), DateTimeOffset.FromUnixTimeSeconds((long)proto.Paused.AtTimeUtc));
}
