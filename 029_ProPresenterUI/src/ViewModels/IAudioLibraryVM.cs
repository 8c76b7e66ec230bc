using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Library;
using ProPresenter.DO.Media;
using ProPresenter.UI.AudioLibrary;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Audio library view-model. Playlist browsing and filtering are delegated to PlaylistVM, while
    /// playback state and the library commands stay here.
    /// </summary>
    public interface IAudioLibraryVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Playlist side of the library. Its playlists hold MediaCue items, the same type that
        /// TriggerMediaItemCommand and ActiveAudioItems use here.
        /// </summary>
        IAudioPlaylistVM PlaylistVM { get; }

        /// <summary>
        /// The <see cref="AudioItem"/> for which the Inspector is currently visible
        /// </summary>
        MediaCue ActiveAudioItem { get; }

        /// <summary>
        /// The active audio items currently playing/paused. The boolean value indicates whether the item is playing or paused.
        /// </summary>
        ObservableDictionary<MediaCue, bool> ActiveAudioItems { get; }

        /// <summary>
        /// Has no setter on this contract. Callers change it through UpdateAudioBehaviorCommand,
        /// which takes the new AudioBehaviorType as its parameter.
        /// </summary>
        AudioBehaviorType SelectedAudioBehaviorType { get; }

        /// <summary>
        /// Determines how the Audio Library items are sorted
        /// </summary>
        AudioSortType SortType { get; set; }

        /// <summary>
        /// The length of the audio transition when playing audio items from the Audio Library 
        /// </summary>
        TimeSlice TransitionDuration { get; set; }

        /// <summary>
        /// Whether the active playlist will be played in shuffled order 
        /// </summary>
        bool IsShuffle { get; set; }
        /// <summary>
        /// Read-only playback flag for bindings. The state of each item is kept separately in
        /// ActiveAudioItems, where false marks a paused item.
        /// </summary>
        bool IsPlaying { get; }
        /// <summary>
        /// Settable, unlike IsPlaying, so a two-way binding in the view can write it back.
        /// IClearGroupCollectionVM exposes a property of the same name and type.
        /// </summary>
        bool RenameNextItem { get; set; }

        /// <summary>
        /// Creates a new empty playlist folder where playlists may be organized by the user
        /// </summary>
        ICommand NewPlaylistCommand { get; }

        /// <summary>
        /// Creates a new empty playlist group where playlists may be organized by the user
        /// </summary>
        ICommand NewGroupFolderCommand { get; }

        /// <summary>
        /// Opens a dialog where the user selects audio item(s) to add to the active playlist
        /// </summary>
        ICommand AddAudioItemCommand { get; }

        /// <summary>
        /// Adds an empty unnamed stream to the active playlist
        /// </summary>
        ICommand AddAudioStreamCommand { get; }

        /// <summary>
        /// Opens the selected item in the Audio Library in the Inspector
        /// </summary>
        ICommand EditAudioStreamCommand { get; }

        /// <summary>
        /// Enables and disables the ability to add HLS Streams to the Audio Library
        /// </summary>
        bool IsHlsStreamMediaEnabled { get; }

        /// <summary>
        /// Sets how an audio item has started playback. <see cref="AudioType.AUDIO_NEXT"/> will prime, transition to, the item. <see cref="AudioType.BACKGROUND_NEXT"/> will add the item to the <see cref="ActiveAudioItems"/>.
        /// </summary>
        ICommand<AudioType> SetAudioTypeCommand { get; }

        /// <summary>
        /// Removes the selected items from the active playlist
        /// </summary>
        ICommand RemoveSelectedPlaylistItemsCommand { get; }

        /// <summary>
        /// Select all items in the <see cref="AudioLibrary"/> and update dependent VMs
        /// </summary>
        ICommand GotFocusCommand { get; }

        /// <summary>
        /// Opens the audio item's file path in the OS file explorer
        /// </summary>
        ICommand ShowInFileExplorerCommand { get; }

        /// <summary>
        /// Move audio items from a <see cref="DropAudioFilesCommandParameter.Source"/> to <see cref="DropAudioFilesCommandParameter.Destination"/> within the <see cref="AudioLibrary"/>
        /// </summary>
        ICommand<DropAudioFilesCommandParameter> DropAudioFilesCommand { get; }

        /// <summary>
        /// Play/pause the selected <see cref="MediaElement"/> off the active playlist by its index
        /// </summary>
        ICommand<MediaCue> TriggerMediaItemCommand { get; }

        /// <summary>
        /// Sort the items of the Audio Library in the order defined by the selected <see cref="AudioSortType"/>
        /// </summary>
        ICommand<AudioSortType> SortAudioItemsCommand { get; }

        /// <summary>
        /// Sets the selected <see cref="AudioBehaviorType"/> to a selected audio item
        /// </summary>
        ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand { get; }
    }
}
