/*
 * Holds the playlist picked in the import/download dialog and, when that playlist was newly made,
 * the collection it went into, so an unused one can be removed.
 */
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.MediaLibrary;

public class MediaImportDownloadDialogResult(VisualPlaylist selectedPlaylist, IVisualPlaylistCollection? madeIn = null) : IMediaImportDownloadDialogResult
{
    private readonly IVisualPlaylistCollection? _madeIn = madeIn;

    public VisualPlaylist SelectedPlaylist { get; } = selectedPlaylist;

    public void DiscardPlaylistIfMadeAndEmpty()
    {
        // Only a made playlist that is still empty is discarded; a picked existing playlist is
        // never removed.
        if (_madeIn is not null && SelectedPlaylist.Count == 0)
        {
            MediaHelper.DiscardInsertedPlaylist(SelectedPlaylist, _madeIn);
        }
    }
}
