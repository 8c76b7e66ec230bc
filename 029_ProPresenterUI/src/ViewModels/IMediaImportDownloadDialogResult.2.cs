/*
 * Result returned by IMediaImportDownloadDialogService.Show, exposing only the VisualPlaylist that
 * was selected.
 */
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels
{
    public interface IMediaImportDownloadDialogResult
    {
        VisualPlaylist SelectedPlaylist { get; }
    }
}
