namespace CommunicationService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The messages the program and the sync app send each other through the messaging service
    /// (the same contract as 001's).
    /// </summary>
    [DataContract(Name = "Operation", Namespace = "http://schemas.datacontract.org/2004/07/CommunicationService")]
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
    /// Who subscribes to the messaging service.
    /// </summary>
    [DataContract(Name = "ApplicationID", Namespace = "http://schemas.datacontract.org/2004/07/CommunicationService")]
    public enum ApplicationID
    {
        [EnumMember] CloudSync,
        [EnumMember] Sync_Client,
    }
}
