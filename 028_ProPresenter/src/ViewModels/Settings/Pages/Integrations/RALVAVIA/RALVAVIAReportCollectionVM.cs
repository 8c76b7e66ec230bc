/*
 * Presents a repository's reports as a view-model list for the settings page, together with reset
 * and export commands and a toggle bound to the app's auto-report setting. Each repository report
 * is paired with a RALVAVIAReportVM, and that paired list feeds FilteredReports. Both commands are
 * enabled only while the paired list has items. Reset asks the prompt to confirm before the
 * repository is cleared, and export asks the prompt for a file path before the repository writes
 * to it.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.UI.Components;
using ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
	public class RALVAVIAReportCollectionVM : LinkedNotifyPropertyChangedBase, ICCLIReportCollectionVM
	{
		private readonly IReportRepository _reportRepository;
		private readonly PairedCollection<RALVAVIAReport, ICCLIReportVM> _reports;
		private readonly ICCLIReportPrompt _prompt;
		private readonly ProPresenter.DO.Settings.IApp _appSettings;
		private readonly ICCLIReportAnalyticsEvents _ralvaviaAnalyticEvents;

		public FilteredObservableCollection<ICCLIReportVM> FilteredReports { get; }

		/// <summary>
		/// Binds to <see cref="ProPresenter.DO.Settings.IApp.SongSelectAutoReportSongUsage"/> when available
		/// </summary>
		public bool AutoReportUsage
		{
			// A null settings object reads as false and ignores writes.
			get => _appSettings?.SongSelectAutoReportSongUsage == true;
			set { if (_appSettings != null) _appSettings.SongSelectAutoReportSongUsage = value; }
		}

		public ICommand ResetCommand { get; }
		public ICommand ExportCommand { get; }

		public RALVAVIAReportCollectionVM(IReportRepository reportRepository, ProPresenter.DO.Settings.IApp app, ICCLIReportAnalyticsEvents ralvaviaAnalyticEvents,  ICCLIReportPrompt prompt, ProPresenter.DO.SongSelect.ISongSelectConsumer songSelectConsumer, Pro.Common.Utility.IInternetAccess internetAccess)
		{
			_reportRepository = reportRepository;
			_appSettings = app;
			_ralvaviaAnalyticEvents = ralvaviaAnalyticEvents;
			_prompt = prompt;

			// Each report view model receives the same SongSelect consumer and internet-access
			// services.
			_reports = new PairedCollection<RALVAVIAReport, ICCLIReportVM>(_reportRepository.Reports, r => new RALVAVIAReportVM(r, songSelectConsumer, internetAccess));
			FilteredReports = new FilteredObservableCollection<ICCLIReportVM>(_reports, FilterReports);

			// CanExecute is true only while at least one report exists, so an empty list disables
			// both commands.
			ResetCommand = new AsyncRelayCommand(OnResetCommandExecutedAsync, () => _reports.Any());
			ExportCommand = new AsyncRelayCommand(OnExportCommandExecutedAsync, () => _reports.Any());

			// A SongSelectAutoReportSongUsage change on the settings object is re-raised as
			// AutoReportUsage through the handler attached next.
			LinkProperties(nameof(ProPresenter.DO.Settings.IApp.SongSelectAutoReportSongUsage), nameof(AutoReportUsage));
			((INotifyPropertyChanged)_appSettings).PropertyChanged += RaiseLinkedValues;
		}

		/// <summary>
		/// Every report passes, so FilteredReports shows the whole paired list.
		/// </summary>
		private bool FilterReports(ICCLIReportVM reportVM)
		{
			return true;
		}

		private async Task OnResetCommandExecutedAsync()
		{
			// The analytics Reset call runs before the prompt, so it runs whether or not the user
			// confirms; with no analytics object it is skipped.
			_ralvaviaAnalyticEvents?.Reset();
			if (_prompt.ConfirmReset())
				await _reportRepository.ClearAsync();
		}

		private async Task OnExportCommandExecutedAsync()
		{
			// Export runs only when the prompt supplies a path, and the autoOpen choice from the
			// same prompt is passed to the repository.
			if (_prompt.TryGetExportFile(out string path, out bool autoOpen))
				await _reportRepository.ExportAsync(path, autoOpen);
		}
	}
}
