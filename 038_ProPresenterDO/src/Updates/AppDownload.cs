/*
 * Downloads one app build in the background as soon as it is constructed, publishing progress,
 * completion and success through observable properties and, on success, exposing an installer for
 * the downloaded file. The constructor hands DoDownloadSoftwareAsync to a nested
 * CancelableExecution, which runs it with its own cancellation token and disposes that token
 * source when the work ends. Progress events from the download process update the bound properties
 * while the download runs. CancelDownload signals that token, and GetInstaller is meaningful only
 * once DownloadSuccessful is true.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Background;
using Pro.Common.Downloads;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Registration.Model;
using System;
using System.IO;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Updates;

[Disposable("_cancellableDownload")]
public sealed partial class AppDownload : ObservableObject, IAppDownload
{
    private readonly BuildInformation _downloadVersion;
    private readonly IDownloadProcessFactory _downloadProcessFactory;
    private readonly IAppInstallerFactory _appInstallerFactory;
    private readonly ILogger _logger;
    private readonly CancelableExecution _cancellableDownload;
    private IAppInstaller? _installer;

    public AppDownload(
        BuildInformation downloadVersion,
        IDownloadProcessFactory downloadProcessFactory,
        IAppInstallerFactory appInstallerFactory,
        ILogger logger)
    {
        _downloadVersion = downloadVersion;
        _downloadProcessFactory = downloadProcessFactory;
        _appInstallerFactory = appInstallerFactory;
        _logger = logger;

        // Creating this starts the download immediately, so there is no separate start call.
        _cancellableDownload = new CancelableExecution(DoDownloadSoftwareAsync);
    }

    [ObservableProperty]
    private int _downloadPercentComplete;

    [ObservableProperty]
    private long _bytesDownloaded;

    [ObservableProperty]
    private long _totalBytes;

    [ObservableProperty]
    private bool _downloadFinished;
    
    [ObservableProperty]
    private bool _downloadSuccessful;

    public void CancelDownload() => _cancellableDownload.Cancel();

    /// <summary>
    /// The field stays null until a download succeeds, and the ! only suppresses the nullable
    /// warning.
    /// </summary>
    public IAppInstaller GetInstaller() => _installer!;

    private async Task DoDownloadSoftwareAsync(CancellationToken token)
    {
        try
        {
            var downloadProcess = _downloadProcessFactory.Create(false);
            var result = await RunDownloadWithProgressReportingAsync(downloadProcess, _downloadVersion, token);

            if (result.IsSuccessful)
            {
                DownloadPercentComplete = 100;
                // The installer is assigned before DownloadSuccessful is raised, so a handler
                // reacting to that change can already call GetInstaller.
                _installer = _appInstallerFactory.Create(result.Destination!);
                DownloadSuccessful = true;
            }
        }
        catch (Exception ex)
        {
            _logger.Error("[{0}] Failed to download app update:\n{1}", nameof(AppUpdateService), ex);
        }
        finally
        {
            // DownloadFinished becomes true whether the download succeeded, returned an
            // unsuccessful result or threw.
            DownloadFinished = true;
        }
    }

    private async Task<DownloadResult> RunDownloadWithProgressReportingAsync(
        IDownloadProcess download, BuildInformation downloadVersion, CancellationToken token)
    {
        using var subscription = download.WhenDownloadProgressChanged.Subscribe(p =>
        {
            // The cast truncates rather than rounds, so 99.7 becomes 99, and the success path sets
            // 100 afterwards.
            DownloadPercentComplete = (int)p.PercentComplete;
            TotalBytes = p.TotalBytes;
            BytesDownloaded = p.ReceivedBytes;
        });

        return await download.DownloadAsync(
            downloadVersion.DownloadUrl,
            token,
            null,
            Path.Combine(CommonPaths.Downloads, downloadVersion.BuildNumber + ".exe"));
    }

    [Disposable("_cts")]
    private sealed partial class CancelableExecution
    {
        private bool _tokenDisposed;
        private readonly Lock _ctsGate = new Lock();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public CancelableExecution(Func<CancellationToken, Task> cancellable)
        {
            RunAsync(cancellable).ExecuteAsync(null);
        }

        private async Task RunAsync(Func<CancellationToken, Task> cancellable)
        {
            try
            {
                await cancellable(_cts.Token);
            }
            finally
            {
                // Disposal and the flag change share the lock with Cancel, so Cancel never reaches
                // a disposed token source, and a cancel that arrives after the work ends does
                // nothing.
                lock (_ctsGate)
                {
                    _cts.Dispose();
                    _tokenDisposed = true;
                }
            }
        }

        internal void Cancel()
        {
            lock (_ctsGate)
            {
                if (!_tokenDisposed)
                {
                    _cts.Cancel();
                }
            }
        }
    }
}
