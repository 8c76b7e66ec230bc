/*
 * Defines the encoder update status values and the Resi integration contract. The contract covers
 * account and plugin details, download and update visibility, and download progress. It also has
 * commands for info, management, download, cancel, support, update check, login, logout and help.
 */
using System.Windows.Input;
using Pro.Common;
using Pro.Common.Components.Reversibility;
using Pro.Common.Concurrency;
using Pro.Localization;
using Pro.Reporting;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	/// <summary>
	/// None and Stopped carry no localization key, so only the three in-progress states have a
	/// label key.
	/// </summary>
	public enum UpdateStatusInternal
	{
		None,

		[LocalizedString("SETTINGS_RESI_ENCODER_DOWNLOADING_label")]
		Downloading,

		[LocalizedString("SETTINGS_RESI_ENCODER_INSTALLING_label")]
		Installing,

		[LocalizedString("SETTINGS_RESI_ENCODER_STARTING_label")]
		Starting,

		Stopped
	}

	public interface IResiSettingsVM : IServiceIntegrationVM
	{
		string AccountStatus { get; }

		string PluginVersion { get; }

		string Schedule { get; }

		bool ShowDownload { get; }

		bool ShowCheckUpdate { get; }

		UpdateStatusInternal UpdateStatus { get; }

		double DownloadProgress { get; }

		string DownloadButtonLabel { get; }

		string SupportLinkMask { get; }

		string EncoderName { get; }

		ICommand MoreInfoCommand { get; }

		ICommand ManageCommand { get; }

		ICommand DownloadCommand { get; }

		ICommand CancelDownloadCommand { get; }

		ICommand SupportLinkCommand { get; }

		ICommand CheckUpdateCommand { get; }

		ICommand LoginCommand { get; }

		ICommand LogoutCommand { get; }

		ICommand HelpCommand { get; }
	}
}
