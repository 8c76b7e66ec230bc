/*
 * Lists the cloud workspace sync states, and tags each one with a LocalizedString key so a display
 * string can be looked up per value. The values are explicit and run from 0 to 11 without gaps, so
 * the numbers stay fixed even if members are reordered.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.AccountCenter
{
    public enum SyncStatus
    {
        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message")]
        Active = 0,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message")]
        Offline = 1,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message")]
        Paused = 2,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_ERROR_message")]
        Error = 3,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message")]
        SignedOut = 4,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message")]
        Migrating = 5,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message")]
        NoCloudAccess = 6,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message")]
        UpgradeRequired = 7,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message")]
        ConnectionRefused = 8,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message")]
        CloudTerminated = 9,

        /// <summary>
        /// Unknown is 10, not zero, so a default SyncStatus value is Active rather than Unknown.
        /// </summary>
        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_UNKNOWN_message")]
        Unknown = 10,

        [LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_BLOCKED_BY_RETENTION_message")]
        BlockedByRetention = 11,
    }
}
