/*
 * Declares sync preferences as observable properties: account credentials and nullable IDs,
 * separate include switches for cloud and local sync, first-sync choices, and local sync
 * direction. SyncType, declared alongside, lists default, PC, remote and three merge modes.
 */
using System;
using System.ComponentModel;

namespace ProPresenter.DO.Preferences;

public interface ISync : INotifyPropertyChanged
{
	String AccessToken { get; set; }

	String AccessTokenSecret { get; set; }

	/// <summary>
	/// Int32? lets each of these IDs hold null as well as a number.
	/// </summary>
	Int32? AccountID { get; set; }

	Boolean AllowMultipleTransfer { get; set; }

	Int32? ApplicationID { get; set; }

	String AuthorizationInfoHash { get; set; }

	Boolean CloudSyncIncludeAudio { get; set; }

	Boolean CloudSyncIncludeLibraryDoc { get; set; }

	Boolean CloudSyncIncludeLibraryPlaylists { get; set; }

	Boolean CloudSyncIncludeMedia { get; set; }

	Boolean CloudSyncIncludeSupportFiles { get; set; }

	Boolean CloudSyncIncludeTemplates { get; set; }

	Int32? CollectionID { get; set; }

	FirstSyncActionType FirstSyncActionType { get; set; }

	FirstSyncMergeType FirstSyncMergeType { get; set; }

	/// <summary>
	/// The last sync time is kept as a String, not a DateTime, so any date arithmetic needs parsing
	/// first.
	/// </summary>
	String LastSyncDateTime { get; set; }

	/// <summary>
	/// LocalSyncDown and LocalSyncUp are independent Booleans, so both, either or neither direction
	/// can be on.
	/// </summary>
	Boolean LocalSyncDown { get; set; }

	Boolean LocalSyncIncludeLibraryDoc { get; set; }

	Boolean LocalSyncIncludeMedia { get; set; }

	Boolean LocalSyncIncludePlaylists { get; set; }

	Boolean LocalSyncIncludeTemplates { get; set; }

	Boolean LocalSyncIncludeUserData { get; set; }

	String LocalSyncSource { get; set; }

	Boolean LocalSyncUp { get; set; }

	Boolean PreventUploads { get; set; }

	Boolean ReplaceFiles { get; set; }

	Boolean SetupFinished { get; set; }
}

public enum SyncType
{
	Default,
	PC,
	Remote,
	MergeLatest,
	MergePC,
	MergeCloud,
}
