/*
 * Declares the result of a destination dialog: a cancel flag, a library and a playlist.
 */
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Import.Results {
  public interface ILibraryAndPlaylistDestinationSelection {
    /// <summary>
    /// This tells nullable analysis that Library is non-null whenever IsCancel is false, so callers
    /// should check IsCancel first.
    /// </summary>
    [MemberNotNullWhen(false, nameof(Library))]
    bool IsCancel { get; }
    ILibrary Library { get; }
    IPlaylist<ProPresenterCue> Playlist { get; }
  }
}
