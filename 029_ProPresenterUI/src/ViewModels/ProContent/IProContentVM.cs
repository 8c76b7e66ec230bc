/*
 * Root ProContent view model contract. It is a navigation item that holds groups and collections,
 * the selected root and current group, and login and loading state. It also exposes the connection
 * state, support link text and URL, and commands to browse more, log in or out, reload, and select
 * an asset.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using ProPresenter.UI.ViewModels.ProContent.Group;

namespace ProPresenter.UI.ViewModels.ProContent;

public interface IProContentVM : INotifyPropertyChanged, INavigationItem
{
	INotifyEnumerableChanged<IProContentGroupVM> Groups { get; }
	IProContentGroupVM SelectedRootElement { get; set; }
	IProContentGroupVM CurrentGroup { get; set; }
	INotifyEnumerableChanged<IProContentCollectionVM> Collections { get; }
	
	bool IsLoggedIn { get; }
	bool IsLoadingData { get; }
	bool FocusSearchBox { get; set; }
	ConnectionState ConnectionState { get; }
	string ContactSupportLinkText { get; }
	string ContactSupportUrl { get; }
	
	IRelayCommand BrowseMoreCommand { get; }
	IAsyncRelayCommand ToggleLoginLogoutCommand { get; }
	IAsyncRelayCommand ReloadCommand { get; }
	IAsyncRelayCommand<IProContentAssetVM> SelectAssetCommand { get; }
	/// <summary>
	/// Navigates to a group asynchronously and returns a Task that the caller can await.
	/// </summary>
	Task NavigateAsync(IProContentGroupVM group);
}
