/*
 * Contract for the usage report list page, with change notification. It holds report rows in a
 * FilteredObservableCollection, a settable auto-report switch, and reset and export commands.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Localization;
using Pro.Reporting;
using ProPresenter.DO.Settings;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
	public interface ICCLIReportCollectionVM : INotifyPropertyChanged
	{
		FilteredObservableCollection<ICCLIReportVM> FilteredReports { get; }

		bool AutoReportUsage { get; set; }

		ICommand ResetCommand { get; }

		ICommand ExportCommand { get; }
	}
}
