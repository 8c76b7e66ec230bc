/*
 * Lists song usage reports held by a report repository, wrapping each report in its own view model
 * through a paired collection and exposing them through a filtered view. It binds an auto-report
 * switch to the app settings, re-raising the value when those settings change. The reset and
 * export commands record an analytics event first, then ask the user through the prompt and call
 * the repository only when the user goes ahead.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pro.Common.Components;
using ProPresenter.ViewModels.Preferences.RALVAVIA;
using ProPresenter.DO.Preferences;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.Preferences;
using ProPresenter.DO.SongSelect;
using Pro.Common.Utility;
using Pro.UI.Components;
using ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport;
using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

namespace ProPresenter.ViewModels.Preferences {
	public class RALVAVIAReportCollectionVM : LinkedNotifyPropertyChangedBase, ICCLIReportCollectionVM {
		private readonly IReportRepository _reportRepository;
		private readonly PairedCollection<ProPresenter.DO.Preferences.RALVAVIAReport, ICCLIReportVM> _reports;
		private readonly ICCLIReportPrompt _prompt;
		private readonly IApp _appSettings;
		private readonly ICCLIReportAnalyticsEvents _ralvaviaAnalyticEvents;

		public FilteredObservableCollection<ICCLIReportVM> FilteredReports { get; }

		public bool AutoReportUsage {
			// Reads as false and ignores writes when no app settings were supplied.
			get => _appSettings?.SongSelectAutoReportSongUsage ?? false;
			set {
				if (_appSettings != null) {
					_appSettings.SongSelectAutoReportSongUsage = value;
				}
			}
		}

		/// <summary>
		/// Both commands are enabled only while at least one report exists.
		/// </summary>
		public ICommand ResetCommand => new AsyncRelayCommand(OnResetCommandExecutedAsync, () => (_reports.Any()));
		public ICommand ExportCommand => new AsyncRelayCommand(OnExportCommandExecutedAsync, () => (_reports.Any()));

		public RALVAVIAReportCollectionVM(IReportRepository reportRepository, IApp app, ICCLIReportAnalyticsEvents ralvaviaAnalyticEvents, ICCLIReportPrompt prompt, ISongSelectConsumer songSelectConsumer, IInternetAccess internetAccess) {
			_reportRepository = reportRepository;
			_appSettings = app;
			_ralvaviaAnalyticEvents = ralvaviaAnalyticEvents;
			_prompt = prompt;
			// Each repository report is paired with a view model that also receives the song
			// select consumer and internet access.
			_reports = new PairedCollection<ProPresenter.DO.Preferences.RALVAVIAReport, ICCLIReportVM>(_reportRepository.Reports, r => new RALVAVIAReportVM(r, songSelectConsumer, internetAccess));
			FilteredReports = new FilteredObservableCollection<ICCLIReportVM>(_reports, FilterReports);
			LinkProperties(nameof(IApp.SongSelectAutoReportSongUsage), nameof(AutoReportUsage));
			if (_appSettings != null) {
				// The link only fires when app settings exist; without them AutoReportUsage never
				// raises a change.
				_appSettings.PropertyChanged += RaiseLinkedValues;
			}
		}

		/// <summary>
		/// Accepts every report, so the filtered view holds the whole collection.
		/// </summary>
		private bool FilterReports(ICCLIReportVM reportVM) => true;

		private async Task OnResetCommandExecutedAsync() {
			// The event is recorded before the prompt, so it is logged even when the user declines
			// the reset.
			_ralvaviaAnalyticEvents?.Reset();
			if (_prompt.ConfirmReset()) {
				await _reportRepository.ClearAsync();
			}
		}

		private async Task OnExportCommandExecutedAsync() {
			_ralvaviaAnalyticEvents?.Export();
			// The prompt supplies the target file and whether to use comma delimiters; nothing is
			// exported when it returns false.
			if (_prompt.TryGetExportFile(out string file, out bool useCommaDelimiter)) {
				await _reportRepository.ExportAsync(file, useCommaDelimiter);
			}
		}
	}
}
