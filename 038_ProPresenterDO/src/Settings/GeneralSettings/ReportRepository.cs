#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.SongSelect;

namespace ProPresenter.DO.Settings.GeneralSettings;

/// <summary>
/// Provides a repository for storing and managing RALVAVIAReports, using
/// a file on disk for storage.
/// </summary>
[Disposable(nameof(_saveReportsDebouncer), nameof(_sendReportTokenSemaphore))]
public partial class ReportRepository : LinkedNotifyPropertyChangedBase, IReportRepository
{
    private const string RALVAVIAReportFile = "RALVAVIAData.txt";
    private readonly string _file;
    private readonly IApp _appSettings;
    private readonly IFileService _fileService;
    private readonly ILogger _logger;
    private readonly ISongSelectConsumer _songSelectConsumer;
    private readonly IFileSystem _fileSystem;
    private readonly IDebouncer<ICCLIReportCollection> _saveReportsDebouncer;
    private readonly SemaphoreSlim _sendReportTokenSemaphore = new(1);
    private readonly Lock _reportsGate = new();
    private readonly RALVAVIAReportCollection _reports = [];

    /// <summary>
    /// Gets a collection of RALVAVIAReports
    /// </summary>
    public INotifyEnumerableChanged<RALVAVIAReport> Reports => _reports;

    /// <summary>
    /// Initializes a new instance of the <see cref="ReportRepository"/> class.
    /// </summary>
    public ReportRepository(
        ISongSelectConsumer songSelectConsumer,
        IFileSystem fileSystem,
        IApp app,
        IFileService fileService,
        IMessageService messageService,
        IDebouncerFactory debouncerFactory,
        IAsyncExecutor asyncExecutor,
        ILogger logger,
        string? sourceDirectory = null)
    {
        _songSelectConsumer = songSelectConsumer;
        _fileSystem = fileSystem;
        _appSettings = app;
        _fileService = fileService;
        _logger = logger;
        _songSelectConsumer = songSelectConsumer;
        // The report file lives in the logs folder unless a source directory is given, so tests
        // can point it elsewhere.
        _file = Path.Combine(sourceDirectory ?? CommonPaths.Logs, RALVAVIAReportFile);
        // Bursts of changes within 100 ms collapse into one background write of the whole
        // collection.
        _saveReportsDebouncer = debouncerFactory.Create<ICCLIReportCollection>(r => asyncExecutor.ExecuteAsync(() => SaveReports(r)), 100);
        Load().ForEach(report =>
        {
            // Reports loaded from disk that are older than seven days, or dated in the future, are
            // marked skipped so they are never sent.
            if (!IsWithinTheLastSevenDays(report))
            {
                report.ReportState = ReportState.Skipped;
            }

            _reports.Add(report);
        });
        // Becoming authorized retries every pending report; consumer property changes are
        // forwarded so this linked action can fire.
        LinkAction(nameof(SongSelectConsumer.IsAuthorized), OnIsAuthorizedChanged);
        if (_songSelectConsumer != null)
        {
            _songSelectConsumer.PropertyChanged += RaiseLinkedValues;
        }

        // Any later change to the collection, such as a state moving to reported, schedules a
        // save.
        _reports.DataModified += Save;
        messageService?.SubscribeToMessage<InternetAccessMessage>(OnInternetAccessChanged);
    }

    private void OnInternetAccessChanged(IMessage message)
    {
        if (message is InternetAccessMessage internetAccessMessage &&
            internetAccessMessage.IsInternetAccessAvailable)
        {
            // Regaining internet access retries pending reports; losing it does nothing.
            SendReportsAsync().ExecuteAsync();
        }
    }

    /// <summary>
    /// Gets the list of all CCLIs.
    /// </summary>
    /// <returns>A collection of CCLIs.</returns>
    private IEnumerable<RALVAVIAReport> Load()
    {
        EnsureFileExists();
        List<RALVAVIAReport> reports = [];

        // Lines that fail to decode are dropped, so one bad line does not lose the rest of the
        // file.
        AccessFile(s => reports.AddRange(_fileSystem.File.ReadAllLines(_file).Select(RALVAVIAReport.Decode).NonNull()));

        return reports;
    }

    /// <summary>
    /// Adds the specified RALVAVIA report if it does not already exist in the collection.
    /// </summary>
    /// <param name="report">The report.</param>
    public void Add(RALVAVIAReport report)
    {
        // A report without a RALVAVIA number cannot be sent or matched, so it is ignored.
        if (string.IsNullOrEmpty(report.RALVAVIANumber))
        {
            return;
        }

        using (_ = _reportsGate.EnterScope())
        {
            // The collection may hand back a different instance than the one passed in, and the
            // rest of this method works on that one.
            report = _reports.Add(report);
            Save();
        }

        if (_appSettings?.SongSelectAutoReportSongUsage ?? false)
        {
            SendReportsAsync(report).ExecuteAsync();
        }
        else
        {
            // With auto-reporting off the report is marked skipped, so later retries never pick it
            // up.
            report.ReportState = ReportState.Skipped;
        }
    }

    private void OnIsAuthorizedChanged()
    {
        SendReportsAsync().ExecuteAsync();
    }

    private async Task SendReportsAsync(RALVAVIAReport? report = null)
    {
        // Only one send runs at a time, so the same report is not sent twice by overlapping
        // triggers.
        await _sendReportTokenSemaphore.WaitAsync();

        RALVAVIAReport[] reportsToReport;
        using (_ = _reportsGate.EnterScope())
        {
            // The selection is built under the lock and copied to an array, so the network call
            // below runs without holding it.
            IEnumerable<RALVAVIAReport> pendingReports = _reports
                .Select(r => r)
                .Where(r => IsWithinTheLastSevenDays(r) && r.ReportState == ReportState.Pending);
            // The new report is added even if it is not pending, unless a report with the same
            // RALVAVIA number was already reported.
            if (report != null && !IsReportSubmitted(_reports, report))
            {
                pendingReports = pendingReports.Concat(report.ToEnumerable());
            }

            // Only one entry per RALVAVIA number is sent in a batch.
            pendingReports = pendingReports.Distinct(r => r.RALVAVIANumber);
            reportsToReport = pendingReports.ToArray();
        }

        try
        {
            if (reportsToReport.Any())
            {
                await OnSendReportAsync(reportsToReport);
            }
        }
        finally
        {
            _sendReportTokenSemaphore.Release();
        }
    }

    private async Task OnSendReportAsync(IEnumerable<RALVAVIAReport> reports)
    {
        // Without authorization nothing is sent and the reports stay pending for the next trigger.
        if (_songSelectConsumer?.IsAuthorized != true)
        {
            return;
        }

        (await _songSelectConsumer.ReportUsagesAsync(reports.Select(r => new SongSelectUsageReport
        {
            RALVAVIANumber = r.RALVAVIANumber,
            UsageDay = r.DateUsed
        })))
            .ForEach(success =>
            {
                // The service returns the RALVAVIA numbers that succeeded; matching reports are marked
                // reported and the rest stay pending.
                RALVAVIAReport? matchingReport = reports.FirstOrDefault(r => r.RALVAVIANumber == success);
                if (matchingReport != null)
                {
                    matchingReport.ReportState = ReportState.Reported;
                }
            });
    }

    /// <summary>
    /// Saves the collection of RALVAVIAReport to disk.
    /// </summary>
    private void Save()
    {
        EnsureFileExists();
        _saveReportsDebouncer.Invoke(_reports);
    }

    /// <summary>
    /// Saves the reports to disk.
    /// </summary>
    private async Task SaveReports(ICCLIReportCollection reports)
    {
        // Each report encodes to at most one line, so the file holds one report per line, the
        // format Load reads back.
        IEnumerable<string> contents = reports.SelectMany(r => r.Encode().ToEnumerable());
        await Task.Run(() => AccessFile(s => _fileSystem.File.WriteAllText(s, string.Join(Environment.NewLine, contents))));
    }

    /// <summary>
    /// Clears the record of RALVAVIAReports.
    /// </summary>
    public async Task ClearAsync()
    {
        using (_ = _reportsGate.EnterScope())
        {
            _reports.Clear();
        }

        // The file is emptied straight away instead of through the debouncer, so a stored copy
        // cannot outlive the clear.
        await Task.Run(() => AccessFile(s => _fileSystem.File.WriteAllText(s, string.Empty)));
    }

    /// <summary>
    /// Exports the repository to a CSV file.
    /// </summary>
    /// <param name="file">The file.</param>
    /// <param name="excludeAutoReported">if set to <c>true</c> [exclude pending and auto reporting].</param>
    public Task ExportAsync(string file, bool excludeAutoReported) => Task.Run(() =>
    {
        string[] contents;
        using (_ = _reportsGate.EnterScope())
        {
            contents = _reports
                .Where(r => !(r.ReportState.IsAnyOf(ReportState.Reported, ReportState.Pending) && excludeAutoReported))
                .SelectMany(r => r.EncodeForExport().ToEnumerable())
                .ToArray();
        }

        AccessFile(s => _fileSystem.File.WriteAllText(file, string.Join(Environment.NewLine, contents)));
    });

    private void EnsureFileExists()
    {
        try
        {
            using var s = _fileSystem.File?.Open(_file, FileMode.OpenOrCreate);
        }
        catch (Exception exception)
        {
            _logger?.Error("Unable to access file {0} with error: {1}", _file, exception);
        }
    }

    private void AccessFile(Action<string> action)
    {
        var time = TimeSlice.FromSeconds(5);
        // The action runs only if the file becomes available within 5 seconds; otherwise the read
        // or write is quietly skipped.
        if (_fileService?.WaitForFileAccess(_file, timeout: time, fileAccess: FileAccess.ReadWrite) == FileIOResult.OK)
        {
            action(_file);
        }
    }

    private static bool IsReportSubmitted(ICCLIReportCollection reports, RALVAVIAReport report)
        => reports.Any(r => r.RALVAVIANumber == report.RALVAVIANumber && r.ReportState == ReportState.Reported);

    private static bool IsWithinTheLastSevenDays(RALVAVIAReport report)
    {
        // Future dates count as outside the window, since the difference would be negative.
        if (report.DateUsed > DateTime.Now)
        {
            return false;
        }

        TimeSpan difference = DateTime.Now - report.DateUsed;
        // Whole days are compared, so a report 7 days and 23 hours old still counts.
        return difference.Days <= 7;
    }
}
