/*
 * Copies a local sync analytics event onto the protobuf Local sync message field by field,
 * converting the event's sync type to the protobuf enum.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Sync.Types;

namespace ProPresenter.DO.Analytics.Events.Sync;

public static class ProtoSyncLocalEventExtensions
{
    public static void Trigger(this Local sync, SyncLocalEvent @event)
    {
        sync.SyncType = @event.Type.ToSyncType();
        sync.IncludeLibrary = @event.IncludeLibrary;
        sync.IncludeMedia = @event.IncludeMedia;
        sync.IncludePlaylists = @event.IncludePlaylists;
        sync.IncludeThemes = @event.IncludeThemes;
        sync.IncludeSupportFiles = @event.IncludeSupportFiles;
        sync.ReplaceFiles = @event.ReplaceFiles;
    }

    /// <summary>
    /// Any SyncType other than Up or Down falls to the default arm and is reported as Up, so the
    /// conversion never throws.
    /// </summary>
    private static Local.Types.Type ToSyncType(this SyncType type)
        => type switch
        {
            SyncType.Up => Local.Types.Type.Up,
            SyncType.Down => Local.Types.Type.Down,
            _ => Local.Types.Type.Up
        };
}
