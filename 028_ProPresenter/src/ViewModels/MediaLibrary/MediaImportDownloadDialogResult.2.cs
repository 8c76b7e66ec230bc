/*
 * Carries the playlist that was chosen, or newly created, in the import/download dialog back to
 * the caller.
 */
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.MediaLibrary;

public class MediaImportDownloadDialogResult : IMediaImportDownloadDialogResult
{
    public MediaImportDownloadDialogResult(VisualPlaylist selectedPlaylist)
    {
        SelectedPlaylist = selectedPlaylist;
    }

    public VisualPlaylist SelectedPlaylist { get; }
}
