/*
 * Declares the VelreRel integration settings: plan and song matching flags, upload and download
 * switches, and a target library.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	/// <summary>
	/// VelreRel options on top of the shared login and status contract.
	/// </summary>
	public interface IVelreRelSettingsVM : IServiceIntegrationVM
	{
		bool AutoPlanUpdate { get; set; }

		bool MatchSongs { get; set; }

		bool ShowHistoricalPlans { get; set; }

		bool ArrangementFromSequences { get; set; }

		bool AutoUpload { get; set; }

		bool AutoDownload { get; set; }

		/// <summary>
		/// TargetLibrary can be set directly, or through SelectLibraryCommand with an item taken
		/// from LibraryCollection.
		/// </summary>
		string TargetLibrary { get; set; }

		IEnumerable<Pro.Common.Components.IIdentifiable> LibraryCollection { get; }

		Pro.UI.Components.ICommand<Pro.Common.Components.IIdentifiable> SelectLibraryCommand { get; }

		ICommand HelpCommand { get; }

		ICommand OpenSupportCommand { get; }
	}
}
