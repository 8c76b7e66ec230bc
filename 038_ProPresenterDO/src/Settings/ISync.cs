/*
 * Sync settings with change notification. They cover account credentials and ids, which content
 * kinds cloud sync and local sync include, the local sync directions and source, and first-sync
 * choices. They also hold upload, replace, setup-finished and last-sync state.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Settings;

public interface ISync : INotifyPropertyChanged
{
    #region Sync Properties
    string AccessToken { get; set; }
    string AccessTokenSecret { get; set; }
    /// <summary>
    /// The account, application and collection ids are nullable ints, so "not set" stays distinct
    /// from zero.
    /// </summary>
    int? AccountID { get; set; }
    bool AllowMultipleTransfer { get; set; }
    int? ApplicationID { get; set; }
    
    string AuthorizationInfoHash { get; set; }
    bool CloudSyncIncludeAudio { get; set; }
    bool CloudSyncIncludeLibraryDoc { get; set; }
    bool CloudSyncIncludeLibraryPlaylists { get; set; }
    bool CloudSyncIncludeMedia { get; set; }
    bool CloudSyncIncludeSupportFiles { get; set; }
    bool CloudSyncIncludeTemplates { get; set; }
    int? CollectionID { get; set; }
    
    /// <summary>
    /// The first-sync action is a flags enum whose Merge value equals PC and Cloud combined. The
    /// merge type picks which side wins.
    /// </summary>
    FirstSyncActionType FirstSyncActionType { get; set; }
    FirstSyncMergeType FirstSyncMergeType { get; set; }
    
    /// <summary>
    /// The last sync time is held as a string rather than a DateTime, so its format is left to
    /// implementers.
    /// </summary>
    string LastSyncDateTime { get; set; }
    
    bool LocalSyncDown { get; set; }
    bool LocalSyncIncludeLibraryDoc { get; set; }
    bool LocalSyncIncludeMedia { get; set; }
    bool LocalSyncIncludePlaylists { get; set; }
    bool LocalSyncIncludeTemplates { get; set; }
    bool LocalSyncIncludeUserData { get; set; }
    string LocalSyncSource { get; set; }
    bool LocalSyncUp { get; set; }
    bool PreventUploads { get; set; }
    bool ReplaceFiles { get; set; }
    
    bool SetupFinished { get; set; }
    #endregion
}
