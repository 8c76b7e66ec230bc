/*
 * Declares two destination dialogs for an import. One returns a library and playlist, and the
 * other returns a PowerPoint destination that also carries a size.
 */
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Import.Results {
  public interface IImportLocationSelectionDialogService {
    ILibraryAndPlaylistDestinationSelection ShowImportLocationSelectionDialog(IImportProcess importProcess);
    IPowerpointDestinationSelection ShowImportPowerpointSelectionDialog(IImportProcess importProcess);
  }
}
