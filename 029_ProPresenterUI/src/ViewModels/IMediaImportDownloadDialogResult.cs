/*
 * Pairs a media import or download dialog service with the result it returns, which carries a
 * possibly null playlist.
 */
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels;

public interface IMediaImportDownloadDialogResult
{
    void DiscardPlaylistIfMadeAndEmpty();
    VisualPlaylist? SelectedPlaylist { get; }
}

public interface IMediaImportDownloadDialogService
{
    IMediaImportDownloadDialogResult Show(bool isDownload = false);
}
