/*
 * Declares the audio library view-model: playback, shuffle and sorting state, a nested playlist
 * view-model, and the commands a view binds to. Updates are raised through INotifyPropertyChanged.
 * Sort order is exposed both as the settable SortType and as SortAudioItemsCommand, which takes an
 * AudioSortType argument.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.UI.AudioLibrary;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface IAudioLibraryVM : INotifyPropertyChanged
{
	#region - Properties -

	IAudioPlaylistVM PlaylistVM { get; }

	MediaCue ActiveAudioItem { get; }

	/// <summary>
	/// Maps each MediaCue to a bool in an observable dictionary, so several items can carry a flag
	/// at once alongside the single ActiveAudioItem.
	/// </summary>
	ObservableDictionary<MediaCue, bool> ActiveAudioItems { get; }

	/// <summary>
	/// No setter is declared here. UpdateAudioBehaviorCommand below takes an argument of this same
	/// AudioBehaviorType.
	/// </summary>
	AudioBehaviorType SelectedAudioBehaviorType { get; }

	AudioSortType SortType { get; set; }

	TimeSlice TransitionDuration { get; set; }

	bool IsShuffle { get; set; }

	bool IsPlaying { get; } 

	bool RenameNextItem { get; set; } 

	#endregion


	#region - Commands -

	ICommand NewPlaylistCommand { get; }

	ICommand NewGroupFolderCommand { get; }

	ICommand AddAudioItemCommand { get; }

	ICommand AddAudioStreamCommand { get; }

	ICommand EditAudioStreamCommand { get; }

	/// <summary>
	/// A read-only flag placed among the commands; it is not itself a command.
	/// </summary>
	bool IsHlsStreamMediaEnabled { get; }

	ICommand<AudioType> SetAudioTypeCommand { get; }

	ICommand RemoveSelectedPlaylistItemsCommand { get; }

	ICommand GotFocusCommand { get; }

	ICommand ShowInFileExplorerCommand { get; }

	ICommand<DropAudioFilesCommandParameter> DropAudioFilesCommand { get; }

	ICommand<MediaCue> TriggerMediaItemCommand { get; }

	ICommand<AudioSortType> SortAudioItemsCommand { get; }

	ICommand<AudioBehaviorType> UpdateAudioBehaviorCommand { get; }

	#endregion
}
