/*
 * Bindable state for the ProContent browser. It holds commands for reloading, signing in or out,
 * browsing and account pages, along with the authorization flag, the connection state and an
 * observable group list. Callers can navigate to an asset's group or refresh one group
 * asynchronously. DataReloaded is declared nullable, so it may have no handlers.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.Input;

using Pro.Common.Collections;

using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.ProContent.Model.Group;

namespace ProPresenter.DO.ProContent
{
	public interface IProContentProvider : INotifyPropertyChanged
	{
		IAsyncRelayCommand ReloadDataCommand { get; }
		IAsyncRelayCommand LoginLogoutCommand { get; }

		string ContactSupportUrl { get; }

		IRelayCommand<Uri> BrowseMoreCommand { get; }

		IRelayCommand BrowseThemesCommand { get; }

		bool IsAuthorized { get; }

		INotifyEnumerableChanged<IProContentGroup> Groups { get; }
		ProContentConnectionState ConnectionState { get; }

		string ContactSupportLinkText { get; }

		Uri DefaultBrowseMoreUri { get; }

		string BrowseHomepageCommandText { get; }

		IRelayCommand BrowseHomepageCommand { get; }

		IRelayCommand BrowseSignUpCommand { get; }

		IRelayCommand BrowseManageUserAccountCommand { get; }

		event Action? DataReloaded;

		/// <summary>
		/// The result is nullable, so check for null before using the group.
		/// </summary>
		Task<IProContentGroup?> NavigateAsync(IProContentAsset asset);

		Task RefreshAsync(IProContentGroup group);
	}

}
