/*
 * Binding contract for the media dialog: a change-notifying set of MediaCue playlists, the
 * selected VisualPlaylist, a name for a new playlist, and two read-only state flags. Unlike most
 * contracts here, it does not extend INotifyPropertyChanged.
 */
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels
{
    public interface IMediaImportDownloadDialogVM
    {
        INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists { get; }
        VisualPlaylist SelectedPlaylist { get; set; }
        string NewPlaylistName { get; set; }
        bool IsDownload { get; }
        bool IsValidLibrarySelected { get; }
    }
}
