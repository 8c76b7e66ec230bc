/*
 * Specializes the generic playlist view-model for MediaCue items held in an
 * AudioPlaylistCollection. It adds a count label, a total length, search text, filtered and
 * drag-drop cue sources, and a playlist selection command.
 */
using System.Windows.Input;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface IAudioPlaylistVM : IPlaylistVM<MediaCue, AudioPlaylistCollection>
{
	#region - Properties -

	string ItemCountLabel { get; }

	/// <summary>
	/// Nullable, so a bound view must cope with no total being available.
	/// </summary>
	string? TotalPlayLength { get; }

	string? SearchText { get; set; }

	IDragDropNotifyEnumerableChanged<MediaCue> DragDropCueSource { get; }

	INotifyEnumerableChanged<MediaCue> FilteredCues { get; }

	#endregion

	#region - Commands -

	ICommand<IPlaylist<MediaCue>> SelectPlaylistCommand { get; }

	#endregion
}
