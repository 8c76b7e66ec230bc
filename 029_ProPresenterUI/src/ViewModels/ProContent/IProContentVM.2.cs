/*
 * Defines connection states and the root ProContent view model, which is itself a media library
 * navigation item. It exposes groups, the selected root and current group, collections, login,
 * loading and connection state, and support link text and URL. Its commands browse, toggle login,
 * reload and select an asset, and NavigateAsync moves asynchronously to a given group.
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

public enum ConnectionState
{
    Connected,
    Error,
    InternetUnavailable
}

public interface IProContentVM : INotifyPropertyChanged, INavigationItem
{
    /// <summary>
    /// The element type is nullable, so consumers must allow for null group entries.
    /// </summary>
    INotifyEnumerableChanged<IProContentGroupVM?> Groups { get; }

    IProContentGroupVM? SelectedRootElement { get; set; }
    
    IProContentGroupVM? CurrentGroup { get; set; }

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
    
    Task NavigateAsync(IProContentGroupVM group);
}
