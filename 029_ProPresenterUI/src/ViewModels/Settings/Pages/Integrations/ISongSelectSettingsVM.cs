using System.Windows.Input;
using Pro.Localization;
using ProPresenter.DO.Settings.Integrations;
using ProPresenter.UI.ViewModels.Entities.Dialogs;
using ProPresenter.UI.ViewModels.Services.SongSelect;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	/// <summary>
	/// Adds automatic song usage reporting to the shared integration contract.
	/// </summary>
	public interface ISongSelectSettingsVM : IServiceIntegrationVM
	{
		bool AutoReportSongUsage { get; set; }

		ICommand HelpCommand { get; }

		ICommand OpenSupportCommand { get; }
	}
}
