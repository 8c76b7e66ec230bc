/*
 * Represents one URL-to-file download whose progress stream outlives individual attempts. Each
 * Download creates a fresh process and cancellation source and forwards that process's progress
 * into the item's own subject, so observers keep one stream across retries. Status is read from
 * the latest progress. Retry restarts only after failure, cancellation or stop, and cleanup
 * cancels a running attempt before awaiting it.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace Pro.Common.Downloads {
    // One file downloaded from a URL to a destination path, restartable after failure.
    public sealed class FileDownloadItem : IDownloadItem {
        private readonly IDownloadProcessFactory _processFactory;
        private readonly string _url;
        private readonly string _destination;
        private readonly BehaviorSubject<DownloadProgress> _progress = new(DownloadProgress.Empty);
        private CancellationTokenSource _cancellation = new();
        private Task _download = Task.CompletedTask;

        public FileDownloadItem(IDownloadProcessFactory processFactory, string url, string destination, Uri? thumbnailUrl, string displayName) {
            _processFactory = processFactory;
            _url = url;
            _destination = destination;
            WhenNameChanged = Observable.Return(displayName);
            // Without a thumbnail, the sequence completes without producing a value.
            WhenThumbnailUrlChanged = thumbnailUrl is null ? Observable.Empty<Uri>() : Observable.Return(thumbnailUrl);
        }

        public DownloadStatus Status => _progress.Value.Status;
        public IObservable<DownloadProgress> WhenDownloadProgressChanged => _progress;
        public IObservable<string> WhenNameChanged { get; }
        public IObservable<Uri> WhenThumbnailUrlChanged { get; }

        public void Download() {
            _cancellation = new CancellationTokenSource();
            var process = _processFactory.Create(true);
            var subscription = process.WhenDownloadProgressChanged.Subscribe(_progress.OnNext);
            // Passes the destination itself, with no duplicate check. The continuation stops the
            // forwarding once the attempt finishes, whatever the outcome, and it is the task that
            // cleanup awaits.
            _download = process.DownloadAsync(_url, _cancellation.Token, null, _destination).ContinueWith(_ => subscription.Dispose(), TaskScheduler.Default);
        }

        /// <summary>
        /// Cancels only the current attempt's token.
        /// </summary>
        public void Cancel() => _cancellation.Cancel();

        public bool CanRetry() => Status is DownloadStatus.Failed or DownloadStatus.Cancelled or DownloadStatus.Stopped;

        public void Retry() {
            if (CanRetry())
                Download();
        }

        public async Task CompleteAndCleanupAsync(bool requestCleanup) {
            // The or-pattern binds inside the is test, before &&. So Cancel runs only when cleanup
            // is requested and an attempt is still pending, initializing or downloading.
            if (requestCleanup && Status is DownloadStatus.Pending or DownloadStatus.Initializing or DownloadStatus.Downloading)
                Cancel();
            await _download;
        }
    }
}
