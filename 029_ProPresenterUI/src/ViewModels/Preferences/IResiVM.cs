/*
 * Exposes account authorization state and plugin details, download and update status with
 * progress, and commands for login, logout, download and support. Unlike its siblings it does not
 * extend INotifyPropertyChanged.
 */
using System.Windows.Input;

using Pro.Common.OAuth;

using ProPresenter.DO.Resi;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface IResiVM
	{
		CredentialState AuthorizationState { get; }
		string UserName { get; }
		string AccountStatus { get; }
		string PluginVersion { get; }
		string Schedule { get; }
		bool ShowDownload { get; }
		bool ShowCheckUpdate { get; }
		UpdateStatus UpdateStatus { get; }
		double DownloadProgress { get; }
		string DownloadButtonLabel { get; }
		string SupportLinkMask { get; }

		ICommand MoreInfoCommand { get; }
		ICommand LoginCommand { get; }
		ICommand LogoutCommand { get; }
		ICommand ManageCommand { get; }
		ICommand DownloadCommand { get; }
		ICommand CancelDownloadCommand { get; }
		ICommand SupportLinkCommand { get; }
		ICommand CheckUpdateCommand { get; }
	}
}
