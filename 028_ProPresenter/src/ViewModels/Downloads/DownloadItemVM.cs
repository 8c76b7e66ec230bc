/*
 * Turns one download item's observable streams into bindable state for a row in the downloads
 * list. The constructor subscribes to progress, name and thumbnail URL changes, and each one is
 * moved onto the UI scheduler before any property is set. Progress updates feed PercentComplete,
 * Status and a status string that is rebuilt only when read. Thumbnail URL changes swap in a new
 * deferred loader that reads from the URI cache. The cancel and retry commands pass straight
 * through to the item, and retry availability is checked again whenever Status changes.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Cache;
using Pro.Common.Downloads;
using Pro.Common.Dispatcher;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using ProPresenter.DO.Cache;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Downloads;
using ProPresenter.ViewModels.DispatchingExtensions;
using Reactive.Bindings;
using System.Reactive.Linq;

namespace ProPresenter.ViewModels.Downloads
{
    [Disposable(new[] { "_downloadStatusSubscription", "Name", "_thumbnailSubscription" })]
    public partial class DownloadItemVM : ObservableObject, IDownloadItemVM
    {
        private readonly IDownloadItem _item;
        private readonly ILocalization _localization;

        public ReadOnlyReactivePropertySlim<string> Name { get; }

        private readonly IDisposable _thumbnailSubscription;
        private readonly IDisposable _downloadStatusSubscription;

        // Latest progress snapshot; it stays null until the first progress event, and until then
        // the status text reads as pending.
        private DownloadProgress? _currentDownloadProgress = null;
        // Cached status string; each progress event clears it, and ReceivedStatus rebuilds it on
        // its next read.
        private string? _downloadStatusText = null;
        // The last URI a loader was created for, compared before Thumbnail is replaced.
        private Uri? _currentThumbnailUri = null;

        public string ReceivedStatus => _downloadStatusText ??= GetStatusText(_currentDownloadProgress);

        // Setting Status makes the retry command check CanExecute again, so the retry button
        // follows the item's state.
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(RetryDownloadCommand))]
        private DownloadStatus _status;

        [ObservableProperty]
        private int _percentComplete;

        [ObservableProperty]
        private IAsyncValue<BitmapSource> _thumbnail;

        public DownloadItemVM(IDownloadItem item, ILocalization localization, IUriCacheService<NullableBitmapSource> thumbnailCacheService, IUiScheduler uiScheduler)
        {
            _item = item;
            _localization = localization;
            // ObserveOn keeps every property change caused by a progress event on the UI thread.
            _downloadStatusSubscription = item.WhenDownloadProgressChanged
                .ObserveOn(uiScheduler.Scheduler)
                .Subscribe(progress =>
                {
                    _currentDownloadProgress = progress;
                    PercentComplete = (int)progress.PercentComplete;
                    Status = progress.Status;
                    // The cached text is cleared before the notification is raised, so the
                    // binding's read of ReceivedStatus formats the new progress.
                    _downloadStatusText = null;
                    OnPropertyChanged(nameof(ReceivedStatus));
                });

            Name = item.WhenNameChanged
                .DistinctUntilChanged()
                .ToReadOnlyReactivePropertySlim(uiScheduler, string.Empty);

            // Some downloads get queued with an invalid initial thumbnail Url, so the image is only reloaded when the Url changes
            _thumbnail = new AsyncCachedItem<BitmapSource>(() => Task.FromResult<BitmapSource>(null));
            _thumbnailSubscription = item.WhenThumbnailUrlChanged
                .DistinctUntilChanged()
                .ObserveOn(uiScheduler.Scheduler)
                .Subscribe(uri =>
                {
                    if (_currentThumbnailUri != uri)
                    {
                        // A new loader object is assigned instead of reloading in place, so the
                        // property change tells bindings to fetch the image; nothing loads until
                        // LoadAsync is called.
                        Thumbnail = new AsyncCachedItem<BitmapSource>(async () =>
                            await LoadFromCacheAsync(uri, thumbnailCacheService));
                        _currentThumbnailUri = uri;
                    }
                });
        }

        [RelayCommand]
        private void CancelDownload()
        {
            _item.Cancel();
        }

        [RelayCommand(CanExecute = nameof(CanRetryDownload))]
        private void RetryDownload()
        {
            _item.Retry();
        }

        private bool CanRetryDownload() => _item.CanRetry();

        private static async Task<BitmapSource> LoadFromCacheAsync(Uri url, IUriCacheService<NullableBitmapSource> cacheService)
        {
            // Null or relative URIs skip the cache and yield no image.
            if (url is null || !url.IsAbsoluteUri)
            {
                return null;
            }

            return (BitmapSource)await cacheService.GetAsync(url);
        }

        private string GetStatusText(DownloadProgress? progress)
        {
            // No progress event has arrived yet.
            if (!progress.HasValue)
            {
                return _localization.Get("DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format");
            }

            // Stopped shows received bytes out of total bytes, Complete shows only the total size,
            // and every other status shows progress with speed and time left.
            return progress.Value.Status switch
            {
                DownloadStatus.Stopped => _localization.Get("DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format", FormatByteHelper.BytesToReadableSizeFormat(progress.Value.ReceivedBytes), FormatByteHelper.BytesToReadableSizeFormat(progress.Value.TotalBytes)),
                DownloadStatus.Complete => FormatByteHelper.BytesToReadableSizeFormat(progress.Value.TotalBytes),
                _ => GetDownloadStatusText(progress.Value)
            };
        }

        private string GetDownloadStatusText(DownloadProgress progress)
        {
            var eta = GetDownloadEta(progress);

            // Above one minute the whole minutes are shown alongside the seconds part; for example
            // 150 seconds shows "2" minutes plus 30.
            var etaText = eta.TotalMinutes > 1
                    ? _localization.Get("DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format", Math.Floor(eta.TotalMinutes).ToString("F0"), eta.Seconds)
                    : _localization.Get("DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format", eta.Seconds);

            return _localization.Get("DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format",
                FormatByteHelper.BytesToReadableSizeFormat(progress.ReceivedBytes),
                FormatByteHelper.BytesToReadableSizeFormat(progress.TotalBytes),
                FormatByteHelper.BytesToReadableSizeFormat(progress.BytesPerSecond),
                etaText);
        }

        private static Pro.Common.Time.TimeSlice GetDownloadEta(DownloadProgress progress)
        {
            var remainingBytes = progress.TotalBytes - progress.ReceivedBytes;

            // A zero rate gives long.MaxValue seconds instead of dividing by zero; otherwise, for
            // example, 600 remaining bytes at 200 bytes per second gives 3 seconds.
            var secondsRemaining = progress.BytesPerSecond == 0 ? long.MaxValue : remainingBytes / progress.BytesPerSecond;

            return Pro.Common.Time.TimeSlice.FromSeconds(secondsRemaining);
        }

        private sealed class AsyncCachedItem<T> : IAsyncValue<T>
        {
            private readonly Func<Task<T>> _doLoadAsync;

            public AsyncCachedItem(Func<Task<T>> doLoadAsync)
            {
                _doLoadAsync = doLoadAsync;
            }

            /// <summary>
            /// Each call runs the loader again; any reuse of the image comes from the cache
            /// service, not from this class.
            /// </summary>
            public Task<T> LoadAsync() => _doLoadAsync();
        }
    }
}
