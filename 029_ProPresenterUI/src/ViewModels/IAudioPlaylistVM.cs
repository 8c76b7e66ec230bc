/*
 * Extends the generic playlist view model for media cues with a search string, a filtered cue
 * view, a drag-drop cue source, and labels for item count and total play length.
 */
using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.AudioLibrary;

namespace ProPresenter.UI.ViewModels
{
    public interface IAudioPlaylistVM : IPlaylistVM<MediaCue, AudioPlaylistCollection>
    {
        string ItemCountLabel { get; }
        string TotalPlayLength { get; }
        string SearchText { get; set; }

        ICommand<IPlaylist<MediaCue>> SelectPlaylistCommand { get; }

        IDragDropNotifyEnumerableChanged<MediaCue> DragDropCueSource { get; }
        INotifyEnumerableChanged<MediaCue> FilteredCues { get; }
    }
}
