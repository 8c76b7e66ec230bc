/*
 * Keeps a log of song-usage reports keyed by RALVAVIA number, stored one encoded line per report
 * in RALVAVIAData.txt, and sends pending ones through the SongSelect consumer. The constructor
 * loads the file and marks entries outside the seven-day window as Skipped. It then arranges for
 * sends to start on a change to authorization, when internet access returns, and on Add when
 * auto-reporting is on. Changes to the collection are written back through a debounced save. All
 * reads and writes of the collection lock on _reports, and a one-slot semaphore keeps sends from
 * overlapping.
 */
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Internet;
using Pro.Common.MessageService;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.SongSelect;
using System.IO.Abstractions;
using ProPresenter.DO.Preferences.GeneralPreference;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Preferences
{
	public class ReportRepository : LinkedNotifyPropertyChangedBase, IReportRepository
	{
		private const string RALVAVIAReportFile = "RALVAVIAData.txt";

		private readonly string _file;
		private readonly IApp _appSettings;
		private readonly IFileService _fileService;
		/// <summary>
		/// Save requests that arrive close together collapse into one call to SaveReports, which
		/// runs without being awaited.
		/// </summary>
		private readonly Debouncer<ICCLIReportCollection> _saveReportsDebouncer;
		private readonly SemaphoreSlim _sendReportTokenSemaphore = new SemaphoreSlim(1);
		private readonly RALVAVIAReportCollection _reports = new RALVAVIAReportCollection();
		private readonly ISongSelectConsumer _songSelectConsumer;
		private readonly IFileSystem _fileSystem;

		public INotifyEnumerableChanged<RALVAVIAReport> Reports => this._reports;

		public ReportRepository(ISongSelectConsumer songSelectConsumer, IFileSystem fileSystem, IApp app, IFileService fileService, IMessageService messageService, string sourceDirectory = null)
		{
			_songSelectConsumer = songSelectConsumer;
			_fileSystem = fileSystem;
			this._appSettings = app;
			_fileService = fileService;
			_songSelectConsumer = songSelectConsumer;
			// A null sourceDirectory places the file in the logs folder.
			this._file = Path.Combine(sourceDirectory ?? CommonPaths.Logs, RALVAVIAReportFile);
			this._reports.DataModified += new Action(this.Save);
			this._saveReportsDebouncer = new Debouncer<ICCLIReportCollection>(
				arg => { SaveReports(arg).ExecuteAsync(); }, 100, null);

			// Entries dated in the future or more than seven days back are marked Skipped at load,
			// and sends also filter out anything outside the window.
			this.Load().ForEach(report =>
			{
				if (!IsWithinTheLastSevenDays(report))
				{
					report.ReportState = ReportState.Skipped;
				}
				this._reports.Add(report);
			});

			this.LinkAction(nameof(ISongSelectConsumer.IsAuthorized), this.OnIsAuthorizedChanged);

			if (_songSelectConsumer != null)
				_songSelectConsumer.PropertyChanged += RaiseLinkedValues;

			messageService?.SubscribeToMessage<InternetAccessMessage>(OnInternetAccessChanged);
		}

		private void OnInternetAccessChanged(IMessage message)
		{
			if (message is InternetAccessMessage iam && iam.IsInternetAccessAvailable)
			{
				SendReportsAsync().ExecuteAsync();
			}
		}

		private IEnumerable<RALVAVIAReport> Load()
		{
			this.EnsureFileExists();
			List<RALVAVIAReport> reports = new List<RALVAVIAReport>();
			// Lines that decode to null are dropped; if file access is not granted, the list comes
			// back empty.
			this.AccessFile(s => reports.AddRange((from l in _fileSystem.File.ReadAllLines(_file)
																						 select RALVAVIAReport.Decode(l)).NonNull()));
			return reports;
		}

		public void Add(RALVAVIAReport report)
		{
			// Usage without a RALVAVIA number cannot be reported and is not logged.
			if (string.IsNullOrEmpty(report.RALVAVIANumber)) return;
			lock (_reports)
			{
				// The collection's Add returns the instance it keeps, and later state changes go
				// to that instance rather than the argument.
				report = this._reports.Add(report);
				this.Save();
			}
			if (_appSettings?.SongSelectAutoReportSongUsage ?? false)
			{
				this.SendReportsAsync(report).ExecuteAsync();
			}
			else
			{
				// With auto-reporting off, the new entry is Skipped and no later send will pick it
				// up.
				report.ReportState = ReportState.Skipped;
			}
		}

		private void OnIsAuthorizedChanged()
		{
			SendReportsAsync().ExecuteAsync();
		}

		private async Task SendReportsAsync(RALVAVIAReport report = null)
		{
			await _sendReportTokenSemaphore.WaitAsync();
			try
			{
				RALVAVIAReport[] toReport;
				lock (_reports)
				{
					// Only Pending entries inside the seven-day window are picked up again for
					// sending.
					var reports = from r in _reports.Select(r => r)
												where IsWithinTheLastSevenDays(r) && r.ReportState == ReportState.Pending
												select r;
					// The new entry is added even if not pending, unless the same RALVAVIA number was
					// already reported.
					if (report != null && !IsReportSubmitted(_reports, report))
					{
						reports = reports.Concat(report.ToEnumerable());
					}
					// One usage per RALVAVIA number per send; duplicates wait for a later send.
					toReport = reports.Distinct(r => r.RALVAVIANumber).ToArray();
				}

				if (toReport.Any())
				{
					await OnSendReportAsync(toReport);
				}
			}
			finally
			{
				_sendReportTokenSemaphore.Release();
			}
		}

		private async Task OnSendReportAsync(IEnumerable<RALVAVIAReport> reports)
		{
			// Without a consumer or authorization nothing changes, so entries stay Pending for the
			// next trigger.
			if (_songSelectConsumer == null || _songSelectConsumer?.IsAuthorized == false)
				return;

			var successful = await _songSelectConsumer.ReportUsagesAsync(reports.Select(r => new SongSelectUsageReport()
			{
				RALVAVIANumber = r.RALVAVIANumber,
				UsageDay = r.DateUsed
			}));

			// Only RALVAVIA numbers returned as successful are marked reported; the rest stay pending.
			successful.ForEach(success =>
			{
				var report = reports.FirstOrDefault(r => r.RALVAVIANumber == success);
				if (report != null)
					report.ReportState = ReportState.Reported;
			});
		}

		private void Save()
		{
			// The file is created right away, even though the write itself happens later through
			// the debouncer.
			this.EnsureFileExists();
			this._saveReportsDebouncer.Invoke(this._reports);
		}

		private async Task SaveReports(ICCLIReportCollection reports)
		{
			var contents = reports.SelectMany(r => r.Encode().ToEnumerable());

			await Task.Run(() =>
			{
				// If file access is not granted, the write is skipped.
				AccessFile(s => _fileSystem.File.WriteAllText(s, string.Join(Environment.NewLine, contents)));
			});
		}

		public async Task ClearAsync()
		{
			lock (this._reports)
			{
				this._reports.Clear();
			}
			// Saving after the clear writes an empty file.
			await Task.Run(saveCleared);

			void saveCleared() => this.Save();
		}

		public async Task ExportAsync(string file, bool excludeAutoReported)
		{

			await Task.Run(() =>
			{
				string[] contents;
				lock (_reports)
				{
					// With excludeAutoReported set, Reported and Pending entries are left out;
					// otherwise every entry is exported.
					contents = _reports.Where(r =>
					!(r.ReportState.IsAnyOf(ReportState.Reported, ReportState.Pending) & excludeAutoReported))
					.SelectMany(r => r.EncodeForExport().ToEnumerable()).ToArray();
				}
				AccessFile(s => _fileSystem.File.WriteAllText(file, string.Join(Environment.NewLine, contents)));
			});
		}

		private void EnsureFileExists()
		{
			// OpenOrCreate makes an empty file when none exists, and the stream is closed at once.
			using var stream = _fileSystem.File?.Open(_file, FileMode.OpenOrCreate);
		}
		private void AccessFile(Action<string> action)
		{
			// This waits up to five seconds for read/write access to the report file and runs
			// nothing if access is not granted.
			if (_fileService?.WaitForFileAccess(_file, false, TimeSlice.FromSeconds(5), FileAccess.ReadWrite, true) == true)
			{
				action(_file);
			}
		}

		private static bool IsReportSubmitted(ICCLIReportCollection reports, RALVAVIAReport report)
		{
			return reports.Any(r => r.RALVAVIANumber == report.RALVAVIANumber && r.ReportState == ReportState.Reported);
		}

		private static bool IsWithinTheLastSevenDays(RALVAVIAReport report)
		{
			if (report.DateUsed > DateTime.Now) return false; //usage in the future isn't valid to report
			// Days counts whole days only, so a usage 7 days and 23 hours ago gives 7 and is kept,
			// while 8 days gives 8 and is excluded.
			return (DateTime.Now - report.DateUsed).Days <= 7;
		}
	}
}
