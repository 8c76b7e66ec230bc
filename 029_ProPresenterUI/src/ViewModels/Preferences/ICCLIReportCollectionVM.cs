/*
 * Exposes a filtered, change-notifying list of usage report rows, an auto-report toggle, and reset
 * and export commands.
 */
using System.ComponentModel;
using System.Windows.Input;

using Pro.Common.Collections;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface ICCLIReportCollectionVM : INotifyPropertyChanged
	{
		FilteredObservableCollection<ICCLIReportVM> FilteredReports { get; }

		bool AutoReportUsage { get; set; }

		ICommand ResetCommand { get; }
		ICommand ExportCommand { get; }
	}
}
