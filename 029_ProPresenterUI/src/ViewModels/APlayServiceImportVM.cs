using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// Opens the service browser bound to the given import view model.
/// </summary>
public interface IAPlayServiceBrowserProvider
{
	void ShowBrowser(IAPlayServiceImportVM viewModel);
}

/// <summary>
/// View model for browsing and importing APlay services as playlists: a folder tree, search,
/// highlighting, and refreshing playlists that were imported before.
/// </summary>
public interface IAPlayServiceImportVM
{
	ICommand ShowServicePickerCommand { get; }
	/// <summary>
	/// The rows shown in the tree. Opening or closing a folder changes which nodes appear here.
	/// </summary>
	ObservableCollection<IAPlayCatalogNode> VisibleNodes { get; }
	bool IsFolderOpen(APlayServiceGroup folder);
	void SetFolderOpen(APlayServiceGroup folder, bool isOpen);
	/// <summary>
	/// True while the visible rows are being rebuilt.
	/// </summary>
	bool IsUpdatingRows { get; }
	bool IsServiceHighlighted(APlayService service);
	void HighlightService(APlayService service);
	/// <summary>
	/// HasOrganization and OrganizationName describe the organization whose services are listed.
	/// </summary>
	bool HasOrganization { get; }
	/// <summary>
	/// Gets a value indicating whether asynchronous service loading is currently in progress.
	/// </summary>
	bool IsLoadingServices { get; }
	/// <summary>
	/// Gets a value indicating that the APlay service catalog could not be retrieved and
	/// no service groups/services are available.
	/// </summary>
	bool CatalogUnavailable { get; }
	/// <summary>
	/// Gets a value indicating whether no service groups or services are available.
	/// </summary>
	bool HasNoServices { get; }
	/// <summary>
	/// Gets the command used to reload the service catalog.
	/// </summary>
	ICommand RefreshServicesCommand { get; }
	/// <summary>
	/// Setting SearchText filters the catalog. IsSearching reports whether a search is currently
	/// applied.
	/// </summary>
	string SearchText { get; set; }
	bool IsSearching { get; }
	string OrganizationName { get; }
	/// <summary>
	/// Gets the command that imports the selected service's MIR file and generates a ProPresenter playlist.
	/// </summary>
	ICommand<object> ImportServiceCommand { get; }
	/// <summary>
	/// Gets the command that refreshes an already imported playlist from its original APlay service.
	/// </summary>
	ICommand<object> RefreshPlaylistCommand { get; }
	/// <summary>
	/// Gets a collection of playlists currently being refreshed.
	/// </summary>
	IReadOnlyCollection<ProPresenter.DO.Playlists.GeneralPlaylist> RefreshingPlaylists { get; }
	/// <summary>
	/// Fires when the caller should create a playlist for the imported service.
	/// </summary>
	event Func<string, IReadOnlyList<ProPresenterCue>, ProPresenter.DO.Playlists.GeneralPlaylist> ServiceImported;
	/// <summary>
	/// Fires when the caller should select the imported playlist in its presentation library.
	/// </summary>
	event Action<ProPresenter.DO.Playlists.GeneralPlaylist> ImportedPlaylistChosen;
}
