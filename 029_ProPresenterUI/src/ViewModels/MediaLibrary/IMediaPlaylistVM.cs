/*
 * Contract for the media playlist view model. It covers the playlist collection, the active and
 * selected playlists, single and multiple thumbnail selection, and search text. It also carries
 * the playback, completion, soft-loop and hot folder settings, along with the commands that change
 * those settings and manage playlists.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.ssAPI;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaPlaylistVM : INotifyPropertyChanged
{
	IVisualPlaylistCollection Playlists { get; }
	/// <summary>
	/// Active and selected playlists are separate nullable values, and either may be null when no
	/// playlist fills that role.
	/// </summary>
	IPlaylist<MediaCue>? ActivePlaylist { get; set; }
	IPlaylist<MediaCue>? SelectedPlaylist { get; set; }
	ObservableCollection<IPlaylist<MediaCue>> SelectedPlaylists { get; }
	/// <summary>
	/// A nullable single selected item sits beside an observable list used for multiple selection.
	/// </summary>
	IMediaCueThumbnailVM? SelectedPlaylistItem { get; set; }
	ObservableCollection<IMediaCueThumbnailVM> SelectedPlaylistItems { get; }
	IEnumerable<MediaCue> SelectedMediaCues { get; }
	IMediaCueThumbnailVM? ActiveMediaItem { get; }
	IEnumerable<IMediaCueThumbnailVM> ActiveMediaItems { get; }
	/// <summary>
	/// HasAvailableVideoInputs is a separate flag alongside this collection, so bindings need not
	/// inspect the collection itself.
	/// </summary>
	ILiveVideoInputCollection AvailableVideoInputs { get; }
	bool HasAvailableVideoInputs { get; }
	string SearchText { get; set; }
	IEnumerable<MediaCue> AvailableCompletionCues { get; }
	ImportLayer HotFolderBehavior { get; }
	SmartPlaylistBinState ActiveSmartPlaylistBinState { get; }
	CompletionTargetType CueCompletionTargetType { get; }
	Guid CueCompletionTargetCueID { get; }
	PlaybackBehaviorType CuePlaybackBehavior { get; }
	TimeSlice SoftLoopTargetTime { get; }

	/// <summary>
	/// Indicates whether the next created playlist should automatically set to active
	/// This happens when the user has no other playlists.
	/// </summary>
	bool ShouldSetNewPlaylistActive
	{
		get;
		set;
	}

	/// <summary>
	/// Thumbnail view models for the cues, held in a collection that raises change notifications.
	/// </summary>
	INotifyEnumerableChanged<IMediaCueThumbnailVM> MediaCues { get; }
	ICommand ShowInFileExplorerCommand { get; }
	ICommand CopyThumbnailDiagnosticsCommand { get; }

	ICommand<TriggerLayer> SetMediaTargetLayerCommand { get; }
	ICommand<ScaleBehavior> SetMediaScaleBehaviorCommand { get; }
	ICommand<PlaybackBehaviorType> SetPlaybackCommand { get; }
	/// <summary>
	/// The parameter is a nullable TimeSlice, so this command can receive null.
	/// </summary>
	ICommand<TimeSlice?> SetSoftLoopDurationCommand { get; }
	ICommand<EndBehaviorType> SetEndBehaviorTypeCommand { get; }
	ICommand<ImportLayer> SetHotFolderBehaviorCommand { get; }
	ICommand<CompletionTargetType> SetCompletionTargetCommand { get; }
	ICommand<MediaCue> SetCompletionCueCommand { get; }
	ICommand<LiveVideoInput> AddLiveVideoMediaCommand { get; }
	ICommand DeletePlaylistCommand { get; }
	ICommand DuplicatePlaylistCommand { get; }
	ICommand<AlphaType> SetAlphaTypeCommand { get; }
	/// <summary>
	/// Takes the cues that were just pasted and resets the selected items using them.
	/// </summary>
	void ResetSelectedItems(IEnumerable<MediaCue> pastedItems);
}
