/*
 * Turns the core's paused-sync reply into a status object. PausedSync carries the paused-until and
 * paused-at times, NoPausedSync means sync is not paused, and any other oneof case throws.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Sync;

namespace Pro.CoreApplication.Workspace;

public interface ISyncStatus
{
    public static ISyncStatus FromProto(IsSyncPausedResponse proto)
    {
        return proto.DataCase switch
        {
            IsSyncPausedResponse.DataOneofCase.IsPausedFalse => new NoPausedSync(),
            IsSyncPausedResponse.DataOneofCase.PausedSync => new PausedSync(
                DateTimeOffset.FromUnixTimeMilliseconds((long)proto.PausedSync.PausedUntil),
                DateTimeOffset.FromUnixTimeMilliseconds((long)proto.PausedSync.PausedAt)),
            IsSyncPausedResponse.DataOneofCase.None => throw new ArgumentOutOfRangeException(
                nameof(proto.DataCase),
                proto.DataCase,
                null),
            _ => throw new ArgumentOutOfRangeException(nameof(proto.DataCase), proto.DataCase, null),
        };
    }

    /// <summary>
    /// Default interface member. NoPausedSync relies on it and gets false, and because that record
    /// declares no IsPaused of its own, the value is reachable only through an ISyncStatus
    /// reference.
    /// </summary>
    public bool IsPaused => this is PausedSync;
}

public record NoPausedSync : ISyncStatus;

public record PausedSync(DateTimeOffset Until, DateTimeOffset At) : ISyncStatus
{
    public bool IsPaused => true;
}
