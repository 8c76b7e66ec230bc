/*
 * Exposes the media import/download dialog state: observable media playlists, the selected
 * playlist, a new playlist name, and flags for download mode and library validity.
 */
using Pro.Common.Collections;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels;

public interface IMediaImportDownloadDialogVM
{
    INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists { get; }
    VisualPlaylist? SelectedPlaylist { get; set; }
    string NewPlaylistName { get; set; }
    bool IsDownload { get; }
    bool IsValidLibrarySelected { get; }
}
