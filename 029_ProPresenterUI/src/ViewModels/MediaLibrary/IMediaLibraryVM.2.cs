/*
 * Contract for the media library view model, which ties together the media playlist, ProContent
 * and header navigator view models with output, transition and view settings. Its commands cover
 * the clipboard, deletion, creating folders and playlists, importing and sorting media, triggering
 * items, and stepping between backgrounds. The two activation methods switch between ProContent
 * and the media bin, and a request to set up live video is raised as an event.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.ProContent;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaLibraryVM : INotifyPropertyChanged
{
    IMediaPlaylistVM PlaylistVM { get; }

    IProContentVM ProContentVM { get; }

    IMediaBinHeaderNavigatorVM HeaderNavigatorVM { get; }

    ssAPIOutput OutputController { get; }

    /// <summary>
    /// Nullable, so code reading it must allow for no media cue being selected.
    /// </summary>
    MediaCue? SelectedMediaCue { get; }

    TransitionParameters SelectedMediaCueTransition { get; set; }

    TransitionParameters SelectedTransition { get; set; }

    TransitionHandler TransitionHandler { get; }

    int RowCapacity { get; set; }
    
    PanelViewType ViewType { get; set; }

    bool RenameNextItem { get; set; }

    ICommand CopyCommand { get; }

    ICommand CutCommand { get; }

    ICommand PasteCommand { get; }

    ICommand DuplicateCommand { get; }

    ICommand DeleteCommand { get; }

    ICommand NewGroupFolderCommand { get; }

    ICommand NewHotFolderCommand { get; }

    ICommand NewPlaylistCommand { get; }

    ICommand<IPlaylist<MediaCue>> ChooseSmartPlaylistFolderCommand { get; }

    ICommand<ImportMediaCommandParameters> AddFilesCommand { get; }

    ICommand AddNewMediaCommand { get; }

    ICommand ImportMediaCommand { get; }

    ICommand<SortMediaItemsCommandParameter> SortMediaItemsCommand { get; }

    /// <summary>
    /// The parameter type is nullable, so the command must accept a null thumbnail.
    /// </summary>
    ICommand<IMediaCueThumbnailVM?> TriggerMediaItemCommand { get; }

    ICommand GotFocusCommand { get; }

    ICommand<TransitionParameters> SetMediaTransitionCommand { get; }

    ICommand OpenLiveVideoSetupCommand { get; }

    ICommand TriggerPreviousBackgroundCommand { get; }

    ICommand TriggerNextBackgroundCommand { get; }

    ICommand<ProContentDropParameter<VisualPlaylist>> DropProContentAssetCommand { get; }

    /// <summary>
    /// Raised with the LiveVideoInput to set up; the event is nullable, so it may have no
    /// subscribers.
    /// </summary>
    event Action<LiveVideoInput>? OpenLiveVideoSetup;

    void ActivateProContent();

    void ActivateMediaBin();
}
