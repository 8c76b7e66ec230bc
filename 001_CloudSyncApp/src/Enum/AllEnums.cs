/*
 * Defines the enums the sync app uses for transfer progress, sync operations, cloud table kinds,
 * item sync state and cloud file kinds, each member with an explicit integer value.
 */
namespace CloudSyncApp.Enum
{
    internal enum TranferState
    {
        Waiting = 0,
        Running = 1,
        Completed = 2,
        Error = 3
    }

    internal enum SyncOperations
    {
        None = 0,
        Download = 1,
        Upload = 2,
        MarkDelete = 3,
        DeleteLocally = 4
    }

    /// <summary>
    /// Numbering starts at 1, so a default-initialized value is 0 and matches no named member.
    /// </summary>
    internal enum CloudTableType
    {
        Library = 1,
        Media = 2,
        Datafiles = 3
    }

    /// <summary>
    /// The only public enum here; the rest are internal.
    /// </summary>
    public enum SyncState
    {
        SyncPending = 0,
        Syncing = 1,
        SyncCompleted = 2,
        SyncError = 3
    }

    internal enum CloudFileType
    {
        RVCloudFileTypeUnknown = 0,
        RVCloudFileTypePresentation = 1,
        RVCloudFileTypeLibraryPlaylist = 2,
        RVCloudFileTypeMediaPlaylist = 3,
        RVCloudFileTypeAudioPlaylist = 4,
        RVCloudFileTypeData = 5,
        RVCloudFileTypeTemplate = 6,
        RVCloudFileTypeAltTemplate = 7,
        RVCloudFileTypeMedia = 8,
        RVCloudFileTypeAudio = 9,
    }
}
