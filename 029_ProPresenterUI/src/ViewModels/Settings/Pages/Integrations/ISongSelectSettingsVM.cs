/*
 * The shared login contract, plus a settable song-usage auto-report flag and help and support
 * commands.
 */
using System.Windows.Input;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	public interface ISongSelectSettingsVM : IServiceIntegrationVM
	{
		bool AutoReportSongUsage { get; set; }

		ICommand HelpCommand { get; }

		ICommand OpenSupportCommand { get; }
	}
}
