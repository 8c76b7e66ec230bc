/*
 * Holds the library and playlist chosen in an import destination dialog. Both are observable
 * properties that the view binds to, and the generated select commands update them. The library
 * and playlist collections are fixed at construction.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels.Import;
using ProPresenter.ViewModels.Library;

namespace ProPresenter.ViewModels.Import;

public partial class ImportSelectionVM : ObservableObject, IImportSelectionVM
{
	public required bool AllowPlaylistSelection { get; init; }

	[ObservableProperty]
	private ILibrary _library;

	[ObservableProperty]
	private IPlaylist<ProPresenterCue> _playlist;

	[RelayCommand]
	private void SelectLibrary(ILibrary library) => Library = library;
	/// <summary>
	/// The generated command refuses primary-layout playlists. A null argument passes the check and
	/// clears the playlist.
	/// </summary>
	[RelayCommand(CanExecute = nameof(CanSelectPlaylist))]
	private void SelectPlaylist(IPlaylist<ProPresenterCue>? playlist) => Playlist = playlist;

	private static bool CanSelectPlaylist(IPlaylist<ProPresenterCue>? playlist)
	{
		return playlist?.Type != PlaylistType.PrimaryLayout;
	}

	public required LibraryPlaylistCollection Playlists { get; init; }
	public required ILibraryCollection Libraries { get; init; }
}
