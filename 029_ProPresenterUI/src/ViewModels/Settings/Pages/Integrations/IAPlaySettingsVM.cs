/*
 * Adds automatic update checks to the shared login contract. It also has a read-only download
 * library chosen through SelectLibraryCommand from LibraryCollection, connection progress with
 * cancel, and portal, product and help commands.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	public interface IAPlaySettingsVM : IServiceIntegrationVM
	{
		bool AutoCheckServiceUpdates { get; set; }

		string DownloadLibrary { get; }

		IEnumerable<Pro.Common.Components.IIdentifiable> LibraryCollection { get; }

		Pro.UI.Components.ICommand<Pro.Common.Components.IIdentifiable> SelectLibraryCommand { get; }

		bool IsConnecting { get; }

		ICommand CancelConnectCommand { get; }

		ICommand OpenPortalCommand { get; }

		ICommand OpenProductPageCommand { get; }

		ICommand HelpCommand { get; }
	}
}
