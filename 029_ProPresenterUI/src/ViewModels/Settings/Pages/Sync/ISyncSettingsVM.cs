/*
 * Contracts for the sync settings page: a direction enum with localized titles, and a view model
 * exposing the sync controller, source, direction, include flags, a replace option and commands.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.Localization;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Sync
{
	public enum SyncDirection
	{
		[LocalizedString( "SETTINGS_SYNC_SYNC_DOWN_FROM_REPOSITORY_title" )]
		SyncDown,
		[LocalizedString( "SETTINGS_SYNC_SYNC_UP_TO_REPOSITORY_title" )]
		SyncUp
	}

	public interface ISyncSettingsVM : ISettingsItemVM, ISettingsSearchPage, INavigationItem
	{
		ProPresenter.DO.Sync.Local.ISyncController SyncController { get; }

		string Source { get; set; }
		SyncDirection Direction { get; set; }

		bool IncludeLibraries { get; set; }
		bool IncludePlaylists { get; set; }
		bool IncludeThemes { get; set; }
		bool IncludeMedia { get; set; }
		bool IncludeConfiguration { get; set; }
		bool ReplaceFiles { get; set; }
		string ReadySyncTitle { get; }

		/// <summary>
		/// Unlike ICommand, IRelayCommand exposes NotifyCanExecuteChanged, so an implementation can
		/// refresh whether adding a source or syncing is allowed.
		/// </summary>
		IRelayCommand AddSourceCommand { get; }
		IRelayCommand SyncCommand { get; }
		ICommand HelpCommand { get; }
	}
}
