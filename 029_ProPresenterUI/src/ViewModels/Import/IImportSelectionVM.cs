/*
 * Declares the import selection view model. It exposes the libraries and playlists to choose from,
 * the current library and playlist choice, and typed commands the view invokes to pick one, with
 * change notification for binding.
 */
using System.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels.Import;

public interface IImportSelectionVM : INotifyPropertyChanged
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	public bool AllowPlaylistSelection { get; }
	ILibrary Library { get; }
	/// <summary>
	/// The chosen playlist holds ProPresenterCue items, the same element type that
	/// SelectPlaylistCommand accepts.
	/// </summary>
	IPlaylist<ProPresenterCue> Playlist { get; }
	ILibraryCollection Libraries { get; }
	LibraryPlaylistCollection Playlists { get; }
	#endregion Properties

	/*******************************************/
	/*                 Commands                */
	/*******************************************/
	IRelayCommand<ILibrary> SelectLibraryCommand { get; }
	IRelayCommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand { get; }
}
