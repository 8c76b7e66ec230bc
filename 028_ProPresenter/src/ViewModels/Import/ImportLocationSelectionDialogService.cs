/*
 * Asks the user where imported items should go and returns a library, an optional playlist and,
 * for PowerPoint imports, a size. Both dialog methods take their defaults first from the import
 * process and then from the library service's active library and playlist. They build a view
 * model, show it in a modal dialog, and read the choices back from that view model once the dialog
 * closes. A cancelled dialog returns a selection with a null library, which IsCancel reports.
 */
using ProPresenter.UI.LibraryView;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.ViewModels.Library;

namespace ProPresenter.ViewModels.Import;

public class ImportLocationSelectionDialogService(Lazy<ILibraryService> libraryService)
	: IImportLocationSelectionDialogService
{
	public ILibraryAndPlaylistDestinationSelection ShowImportLocationSelectionDialog(IImportProcess importProcess)
	{
		bool allowSelectPlaylist = AllowSelectPlaylist(importProcess);

		var service = libraryService.Value;
		switch (service.Libraries.Count)
		{
			// The dialog is skipped only with exactly one library and nothing to choose for the
			// playlist, either because playlist selection is off or because no playlists exist.
			// That library is then returned with no playlist. Any other library count shows the
			// dialog.
			case 1 when !allowSelectPlaylist || service.Playlists.Count <= 0:
				return new LibraryAndPlaylistDestinationSelection(service.Libraries[0], null);
			default:
				var viewModel = new ImportSelectionVM()
				{
					AllowPlaylistSelection = allowSelectPlaylist,
					Playlist = importProcess.SelectedPlaylist ?? service.ActivePlaylist,
					Playlists = service.Playlists,
					Library = importProcess.SelectedLibrary ?? service.ActiveLibrary ?? service.Libraries[0],
					Libraries = service.Libraries,
				};
				var selector = new ImportSelector() { DataContext = viewModel };
				// ShowDialog returns a nullable bool, so a null result counts as a cancel, the
				// same as false.
				if (selector.ShowDialog() != true)
				{
					return new LibraryAndPlaylistDestinationSelection();
				}

				return new LibraryAndPlaylistDestinationSelection(viewModel.Library, viewModel.Playlist);
		}
	}

	public IPowerpointDestinationSelection ShowImportPowerpointSelectionDialog(IImportProcess importProcess)
	{
		bool allowSelectPlaylist = AllowSelectPlaylist(importProcess);

		var service = libraryService.Value;
		var viewModel = new ImportPowerpointSelectionVM()
		{
			AllowPlaylistSelection = allowSelectPlaylist,
			Playlist = importProcess.SelectedPlaylist ?? service.ActivePlaylist,
			Playlists = service.Playlists,
			Library = importProcess.SelectedLibrary ?? service.ActiveLibrary ?? service.Libraries[0],
			Libraries = service.Libraries,
		};
		var selector = new PowerpointImportSelector() { DataContext = viewModel };
		if (selector.ShowDialog() != true)
		{
			return new PowerpointDestinationSelection();
		}

		return new PowerpointDestinationSelection(viewModel.Library, viewModel.Playlist, viewModel.Size);
	}

	/// <summary>
	/// Playlist choice is allowed only when the process permits it, the preselected playlist is not
	/// a QuickList, and the current request did not come from a playlist or theme file.
	/// </summary>
	private static bool AllowSelectPlaylist(IImportProcess process)
	{
		if (!process.AllowSelectPlaylist) return false;
		if (process.SelectedPlaylist?.Type == DO.Playlists.PlaylistType.QuickList) return false;

		// Do not allow selection if the request comes from a playlist or theme
		switch (process.CurrentRequest)
		{
			// Matches a file request whose parent is also a file request. For example, the parent
			// "Sunday.proPlaylist" has the extension ".proPlaylist", which turns selection off.
			// The comparison is case-sensitive.
			case FileImportRequest { ParentRequest: FileImportRequest { FullName: var parentName } } when System.IO.Path.GetExtension(parentName) is ".proPlaylist" or ".proTheme":
				return false;
			default:
				return true;
		}
	}

	private record LibraryAndPlaylistDestinationSelection(
		DO.Librarian.ILibrary? Library,
		DO.Playlists.IPlaylist<DO.Cues.ProPresenterCue>? Playlist
	) : ILibraryAndPlaylistDestinationSelection
	{
		public LibraryAndPlaylistDestinationSelection() : this(null, null) {}
		/// <summary>
		/// Only a null library marks a cancel, and the parameterless constructor produces that
		/// state.
		/// </summary>
		public bool IsCancel => Library == null;
	}

	private sealed record PowerpointDestinationSelection(
		DO.Librarian.ILibrary? Library,
		DO.Playlists.IPlaylist<DO.Cues.ProPresenterCue>? Playlist,
		Pro.Common.Mathematics.Vector2<double> Size
	) : LibraryAndPlaylistDestinationSelection(Library, Playlist), IPowerpointDestinationSelection
	{
		/// <summary>
		/// Cancel value for PowerPoint imports: it has a null library and a zero size, and it
		/// inherits IsCancel.
		/// </summary>
		public PowerpointDestinationSelection() : this(null, null, Pro.Common.Mathematics.Vector2<double>.Zero) { }
	}
}
