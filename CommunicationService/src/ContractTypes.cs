using System.Runtime.Serialization;

namespace CommunicationService
{
    /// <summary>
    /// The messages the program and the sync app send each other.
    /// </summary>
    [DataContract]
    public enum Operation
    {
        [EnumMember] CloudSyncReloadLibraryFolder,
        [EnumMember] ForceCloudToSync,
        [EnumMember] NotifyDataChanged,
        [EnumMember] PreferencesDidChange,
        [EnumMember] ReloadAppData,
        [EnumMember] ReloadProPresenterData,
        [EnumMember] RequestInitialStateSync,
        [EnumMember] RequestSyncFrequencyUpdate,
        [EnumMember] RequestSyncIntervalTimeUpdate,
        [EnumMember] RequestSyncingStart,
        [EnumMember] SwitchAutoSyncMode,
        [EnumMember] SwitchToAutoSync,
        [EnumMember] SyncAppQuitting,
        [EnumMember] SyncCompleted,
        [EnumMember] SyncStartedByCloud,
    }

    /// <summary>
    /// Who subscribes: the sync app (CloudSync) or the program (Sync_Client).
    /// </summary>
    [DataContract]
    public enum ApplicationID
    {
        [EnumMember] CloudSync,
        [EnumMember] Sync_Client,
    }
}
