/*
 * Contract for the media playlist view model. It exposes the playlist collection, the active and
 * selected playlists, the selected and active media items, search text, live video inputs, and the
 * current cue completion, playback and hot folder settings. Most settings are read-only properties
 * paired with a command that changes them, such as SetPlaybackCommand with CuePlaybackBehavior.
 * ResetSelectedItems resets the item selection from a given set of media cues.
 */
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
using ProPresenter.UI.ViewModels.Navigation;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaPlaylistVM : INotifyPropertyChanged
{
    IVisualPlaylistCollection Playlists { get; }
    
    /// <summary>
    /// The active and selected playlists are separate writable properties, so the playlist being
    /// browsed need not be the active one.
    /// </summary>
    IPlaylist<MediaCue> ActivePlaylist { get; set; }

    IPlaylist<MediaCue> SelectedPlaylist { get; set; }

    /// <summary>
    /// Multi-selection collection kept alongside the single SelectedPlaylist; views can observe it
    /// for changes.
    /// </summary>
    System.Collections.ObjectModel.ObservableCollection<IPlaylist<MediaCue>> SelectedPlaylists { get; }

    IMediaCueThumbnailVM SelectedPlaylistItem { get; set; }

    System.Collections.ObjectModel.ObservableCollection<IMediaCueThumbnailVM> SelectedPlaylistItems { get; }
    
    IEnumerable<MediaCue> SelectedMediaCues { get; }

    /// <summary>
    /// Nullable, so code reading it must allow for no active media item.
    /// </summary>
    IMediaCueThumbnailVM? ActiveMediaItem { get; }

    IEnumerable<IMediaCueThumbnailVM> ActiveMediaItems { get; }
    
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
    
    bool ShouldSetNewPlaylistActive { get; set; }

    INotifyEnumerableChanged<IMediaCueThumbnailVM> MediaCues { get; }
    
    ICommand ShowInFileExplorerCommand { get; }

    ICommand CopyThumbnailDiagnosticsCommand { get; }

    ICommand<TriggerLayer> SetMediaTargetLayerCommand { get; }

    ICommand<ScaleBehavior> SetMediaScaleBehaviorCommand { get; }

    ICommand<PlaybackBehaviorType> SetPlaybackCommand { get; }

    /// <summary>
    /// The command accepts a null TimeSlice as its parameter.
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
    
    void ResetSelectedItems(IEnumerable<MediaCue> pastedItems);
}
