/*
 * Downloads, unpacks and installs plugin updates, exposing progress and status for binding.
 * Download fetches the link from the web client and streams the file to a random temp path. On
 * completion it asks the plugin to begin its update. The plugin's status changes then drive the
 * rest: Stopped runs the install on a worker thread through InstallHelper.exe, and Started resets
 * everything. An InstallFinished message ends the update only if this client started the install.
 * Property changes are made through the UI dispatcher, while the download subscription and item
 * are guarded by a lock because cancel and completion can race.
 */
using System;
using System.IO;
using System.Reactive.Disposables;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Interprocess;
using ProPresenter.DO.Downloads;

namespace ProPresenter.DO.Resi
{
    public class UpdateClient : LinkedNotifyPropertyChangedBase, IUpdateClient
    {
        /// <summary>
        /// Starts as Starting until the constructor learns the plugin is not installed or a plugin
        /// status arrives.
        /// </summary>
        private UpdateStatus _updateStatus = UpdateStatus.Starting;
        public UpdateStatus UpdateStatus
        {
            get
            {
                return _updateStatus;
            }
            private set
            {
                SetValue(nameof(UpdateStatus), ref _updateStatus, value);
            }
        }

        private bool _isDownloading;
        public bool IsDownloading
        {
            get
            {
                return _isDownloading;
            }
            private set
            {
                // Turning downloading on also moves UpdateStatus to Downloading, so Download needs
                // no separate status change.
                SetValue(nameof(IsDownloading), ref _isDownloading, value, (_, newVal) =>
                {
                    if (newVal)
                    {
                        UpdateStatus = UpdateStatus.Downloading;
                    }
                });
            }
        }

        private double _downloadProgress;
        public double DownloadProgress
        {
            get
            {
                return _downloadProgress;
            }
            private set
            {
                SetValue(nameof(DownloadProgress), ref _downloadProgress, value);
            }
        }

        /// <summary>
        /// Empty means no downloaded archive is pending; DoInstall checks this before installing.
        /// </summary>
        private string _resiPluginUpdateFile = string.Empty;
        private static readonly string _installPath = CommonPaths.InstallLocation;

        private readonly IResiPlugin _plugin;
        private readonly IResiWebClient _resiWebClient;
        private readonly IUiDispatcher _dispatcher;
        private readonly IDownloadItemFactory _downloadItemFactory;
        
        private IDisposable _downloadProgressSubscription;
        private Pro.Common.Downloads.IDownloadItem _downloadItem;
        /// <summary>
        /// Guards the subscription and download item, which are touched by the download path, the
        /// completion callback and CancelDownload, possibly on different threads.
        /// </summary>
        private readonly Lock _downloadLock = new ();

        public UpdateClient(IResiPlugin plugin,
                            IMessages<AppMessages> messages,
                            IResiWebClient resiWebClient,
                            IUiDispatcher uiDispatcher,
                            IDownloadItemFactory downloadItemFactory)
        {
            _plugin = plugin;
            _resiWebClient = resiWebClient;
            _dispatcher = uiDispatcher;
            _downloadItemFactory = downloadItemFactory;

            // Checks _didInitiateInstall so install-finished messages from installs this client
            // did not start leave its status alone.
            messages.RegisterHandler(AppMessages.InstallFinished, () =>
            {
                if (_didInitiateInstall)
                {
                    UpdateStatus = UpdateStatus.Starting;
                    _plugin.EndUpdate();
                }
            });

            // Stopped means the plugin has shut down for BeginUpdate, so the archive can now be
            // installed. Started clears the archive path, so a later stop does not reinstall it.
            LinkAction(nameof(_plugin.PluginStatus), () =>
            {
                switch (_plugin.PluginStatus)
                {
                    case PluginStatus.Stopped:
                        DoInstall();
                        break;
                    case PluginStatus.Starting:
                        UpdateStatus = UpdateStatus.Starting;
                        break;
                    case PluginStatus.Started:
                        UpdateStatus = UpdateStatus.None;
                        _resiPluginUpdateFile = string.Empty;
                        break;
                }
            });

            _plugin.PropertyChanged += RaiseLinkedValues;

            // With no plugin installed there is nothing starting, so the initial Starting status
            // is cleared.
            if (!_plugin.PluginInstalled)
            {
                UpdateStatus = UpdateStatus.None;
            }
        }
        
        /// <summary>
        /// Progress and status are set before the async work, so the UI shows downloading at once.
        /// The download itself continues without being awaited.
        /// </summary>
        public void Download()
        {
            DownloadProgress = 0;
            IsDownloading = true;

            OnDownloadPlugin().ExecuteAsync();
        }

        private async Task OnDownloadPlugin()
        {
            var downloadLink = await _resiWebClient.GetLatestVersionDownloadLinkAsync(_plugin.SupportedApiVersion);
            // A missing link or a plugin that cannot check for updates ends the attempt quietly,
            // restoring the idle status on the UI thread.
            if (string.IsNullOrEmpty(downloadLink) || !_plugin.CanCheckForUpdate)
            {
                _ = _dispatcher.InvokeAsync(() =>
                {
                    IsDownloading = false;
                    UpdateStatus = UpdateStatus.None;
                });
                return;
            }

            // A random name in the temp folder keeps repeated downloads from overwriting each
            // other's files.
            _resiPluginUpdateFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            var downloadItem = _downloadItemFactory.Create(downloadLink, _resiPluginUpdateFile, "Resi Plugin");

            // Subscribing and storing the item together under the lock lets CancelDownload see
            // both or neither.
            using (_downloadLock.EnterScope())
            {
                _downloadProgressSubscription = downloadItem.WhenDownloadProgressChanged.Subscribe(OnDownloading, OnDownloadError);
                _downloadItem = downloadItem;
            }

            downloadItem.Download();
        }

        private void OnDownloading(Pro.Common.Downloads.DownloadProgress downloadProgress)
        {
            _ = _dispatcher.InvokeAsync(() =>
            {
                IsDownloading = true;
                // PercentComplete is copied as reported; a completed status also triggers
                // installation and releases the download.
                DownloadProgress = IsDownloading ? downloadProgress.PercentComplete : 0;

                if (downloadProgress.Status == Pro.Common.Downloads.DownloadStatus.Completed)
                {
                    // OnDownloadComplete queues its own dispatcher work, so it runs after this
                    // callback finishes.
                    OnDownloadComplete();

                    using (_downloadLock.EnterScope())
                    {
                        _downloadProgressSubscription?.Dispose();
                        _downloadProgressSubscription = null;
                        _downloadItem = null;
                    }
                }
            });
        }

        /// <summary>
        /// Any download failure returns to the idle state with zero progress and logs the error;
        /// the temp file path is kept.
        /// </summary>
        private void OnDownloadError(Exception e)
        {
            _ = _dispatcher.InvokeAsync(() =>
            {
                IsDownloading = false;
                UpdateStatus = UpdateStatus.None;
                DownloadProgress = 0;
                Log.Error("Unable to download resi plugin with error - {0}", e);
            });
        }

        private void OnDownloadComplete()
        {
            _ = _dispatcher.InvokeAsync(() =>
            {
                UpdateStatus = UpdateStatus.Installing;
                IsDownloading = false;

                // Asks the plugin to stop for updating; the resulting Stopped status is what
                // starts DoInstall.
                _plugin.BeginUpdate();
            });
        }

        private bool _didInitiateInstall;
        private void DoInstall()
        {
            // A stop with no finished archive, for example a normal plugin shutdown, does nothing.
            if (string.IsNullOrWhiteSpace(_resiPluginUpdateFile) || !System.IO.File.Exists(_resiPluginUpdateFile))
            {
                return;
            }

            _didInitiateInstall = true;

            // Unzipping and starting the helper are file and process work, so they run on the
            // shared worker pool instead of the UI thread.
            SharedWorkerPool.Queue.AddJob(() =>
            {
                var unzipLocation = FileHelper.GetTempDirectory(CommonPaths.Temp);
                ZipHelper.UnzipFile(_resiPluginUpdateFile, unzipLocation);

                var source = Path.Combine(unzipLocation, "ResiStreamingEngine");
                var destination = Path.Combine(_installPath, "ResiStreamingEngine");

                // Each path is wrapped in double quotes so paths with spaces reach the helper as
                // single arguments.
                var didStartHelper = ProcessHelper.StartProcess(Path.Combine(_installPath, "InstallHelper.exe"),
                                                                    $"\"{source}\" \"{destination}\"");
                if (!didStartHelper)
                {
                    _ = _dispatcher.InvokeAsync(() =>
                    {
                        UpdateStatus = UpdateStatus.None;
                        _plugin.ResetStatus();
                    });
                }

                // The archive is deleted only when WaitForFileAccess reports read/write access;
                // the path is cleared either way.
                if ((bool)FileHelper.WaitForFileAccess(_resiPluginUpdateFile, false, null, FileAccess.ReadWrite, true))
                {
                    System.IO.File.Delete(_resiPluginUpdateFile);
                }
                
                _resiPluginUpdateFile = string.Empty;
            }, "", JobPriority.Medium);
        }

        /// <summary>
        /// Disposing the subscription first stops further progress callbacks before the item is
        /// cancelled, so a late completion cannot start an install.
        /// </summary>
        public void CancelDownload()
        {
            using (_downloadLock.EnterScope())
            {
                _downloadProgressSubscription?.Dispose();
                _downloadProgressSubscription = null;
                _downloadItem?.Cancel();
                _downloadItem = null;
            }

            UpdateStatus = UpdateStatus.None;
            IsDownloading = false;

            _resiPluginUpdateFile = string.Empty;
        }
    }
}
