/*
 * Declares the preferences contract for syncing with a local source and with the cloud. It covers
 * account state and storage and bandwidth usage, separate per-content toggles for local and cloud
 * sync, interval and transfer options, and first-sync choices. Commands start first, regular or
 * local syncs and manage the account. It extends INotifyPropertyChanged so bound settings views
 * update when values change.
 */
using ProPresenter.DO.CloudSync;
using ProPresenter.DO.CloudSync.CloudSyncConsumer;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Preferences.AdvancedPreference;
using ProPresenter.DO.Sync.Local;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Settings.AdvancedSettings;

namespace ProPresenter.UI.ViewModels.Preferences
{
    public interface ISyncPreferenceVM : INotifyPropertyChanged
    {
        LocalSyncController LocalSyncController { get; }
        CloudSyncManager CloudSyncManager { get; }

        bool IsLoggedIn { get; set; }
        bool IsSyncing { get; set; }

        ObservableCollection<CloudFolder> CloudFolders { get; }

        string UserID { get; set; }
        string Organization { get; set; }
        long StorageBytesLimit { get; set; }
        long StoredBytes { get; set; }
        /// <summary>
        /// Has no setter, unlike StoredBytes and StorageBytesLimit beside it, so an implementation
        /// supplies the percentage and a view never writes it.
        /// </summary>
        double StorageUsedPercentage { get; }
        long MonthlyBandwidthLimit { get; set; }
        long DownloadBytes { get; set; }
        /// <summary>
        /// Likewise read-only, alongside DownloadBytes and MonthlyBandwidthLimit.
        /// </summary>
        double TransferUsedPercentage { get; }

        /// <summary>
        /// Held as a string, so a view binds to it as text.
        /// </summary>
        string LastSyncDateTime { get; set; }

        string LocalSyncSource { get; set; }
        bool LocalSyncIncludeLibraryDoc { get; set; }
        bool LocalSyncIncludePlaylists { get; set; }
        bool LocalSyncIncludeTemplates { get; set; }
        bool LocalSyncIncludeMedia { get; set; }
        bool LocalSyncDown { get; set; }
        bool LocalSyncUp { get; set; }
        bool ReplaceFiles { get; set; }

        SyncFrequency SyncInterval { get; set; }
        bool AllowMultipleTransfer { get; set; }
        bool PreventUploads { get; set; }

        bool CloudSyncIncludeLibraryDoc { get; set; }
        bool CloudSyncIncludeLibraryPlaylists { get; set; }
        bool CloudSyncIncludeMedia { get; set; }
        bool CloudSyncIncludeAudio { get; set; }
        bool CloudSyncIncludeTemplates { get; set; }
        bool CloudSyncIncludeSupportFiles { get; set; }

        // Objects only for First Sync
        FirstSyncActionType FirstSyncActionType { get; set; }

        /// <summary>
        /// Together with FirstSyncActionType, this is read only for the first sync, which has its
        /// own StartFirstCloudSyncCommand separate from StartCloudSyncCommand.
        /// </summary>
        FirstSyncMergeType FirstSyncMergeType { get; set; }

        ICommand StartFirstCloudSyncCommand { get; }
        ICommand StartCloudSyncCommand { get; }
        ICommand LocalSyncCommand { get; }

        ICommand AddSourceCommand { get; }
        ICommand UpdateSyncOptionsCommand { get; }
        ICommand LogoutCommand { get; }
        ICommand ShowAccountDetailsCommand { get; }
        ICommand LoadUserMetadata { get; }
    }
}
