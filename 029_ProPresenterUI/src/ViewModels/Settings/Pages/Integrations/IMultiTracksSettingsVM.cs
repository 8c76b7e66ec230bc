/*
 * The shared login contract, plus help and support commands for MultiTracks.
 */
using System.Windows.Input;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	public interface IMultiTracksSettingsVM : IServiceIntegrationVM
	{
		ICommand HelpCommand { get; }

		ICommand OpenSupportCommand { get; }
	}
}
