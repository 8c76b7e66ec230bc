/*
 * Top-level media library view model contract. It ties together the playlist view model, the
 * ProContent view model and the header navigator. It also holds selection, transition, row
 * capacity and view type state, plus the clipboard, import, sort, trigger and transition commands
 * the library view binds to. ActivateProContent and ActivateMediaBin are the two activation entry
 * points, one named for each content source.
 */
#nullable enable
using System;
using System.ComponentModel;
using System.Windows.Input;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaLibraryVM : INotifyPropertyChanged
{
	/// <summary>
	/// Nullable event type, so there may be no subscribers; each raise carries the LiveVideoInput
	/// involved.
	/// </summary>
	event Action<LiveVideoInput>? OpenLiveVideoSetup;
	IMediaPlaylistVM PlaylistVM { get; }
	IProContentVM ProContentVM { get; }
	IMediaBinHeaderNavigatorVM HeaderNavigatorVM { get; }
	ssAPIOutput OutputController { get; }
	/// <summary>
	/// SelectedMediaCue and SelectedMediaCueTransition are nullable, so either may be null;
	/// SelectedTransition is non-nullable and always holds a value.
	/// </summary>
	MediaCue? SelectedMediaCue { get; }
	TransitionParameters? SelectedMediaCueTransition { get; set; }
	TransitionParameters SelectedTransition { get; set; }
	TransitionHandler TransitionHandler { get; }
	int RowCapacity { get; set; }
	PanelViewType ViewType { get; set; }

	/// <summary>
	/// Indicates whether the next added item will be in edit mode
	/// </summary>
	bool RenameNextItem
	{
		get;
		set;
	}

	void ActivateProContent();
	void ActivateMediaBin();

	ICommand CopyCommand { get; }
	ICommand CutCommand { get; }
	ICommand PasteCommand { get; }
	ICommand DuplicateCommand { get; }
	ICommand DeleteCommand { get; }
	ICommand NewGroupFolderCommand { get; }
	ICommand NewHotFolderCommand { get; }
	ICommand NewPlaylistCommand { get; }
	/// <summary>
	/// Typed command whose parameter is the playlist to act on; each typed command below names its
	/// parameter type in its generic argument.
	/// </summary>
	ICommand<IPlaylist<MediaCue>> ChooseSmartPlaylistFolderCommand { get; }

	ICommand<ImportMediaCommandParameters> AddFilesCommand { get; }
	ICommand AddNewMediaCommand { get; }
	ICommand ImportMediaCommand { get; }
	ICommand<SortMediaItemsCommandParameter> SortMediaItemsCommand { get; }
	ICommand<IMediaCueThumbnailVM> TriggerMediaItemCommand { get; }
	ICommand GotFocusCommand { get; }
	ICommand<TransitionParameters> SetMediaTransitionCommand { get; }
	ICommand OpenLiveVideoSetupCommand { get; }
	ICommand TriggerPreviousBackgroundCommand { get; }
	ICommand TriggerNextBackgroundCommand { get; }
	/// <summary>
	/// Drop command whose parameter wraps a ProContent asset dropped against a VisualPlaylist.
	/// </summary>
	ICommand<ProContentDropParameter<VisualPlaylist>> DropProContentAssetCommand { get; }
}
