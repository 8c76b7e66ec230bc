using System;

namespace Pro.Common.Downloads {
    public interface IDownloadItem {
        DownloadStatus Status { get; }

        IObservable<DownloadProgress> WhenDownloadProgressChanged { get; }
        IObservable<string> WhenNameChanged { get; }
        IObservable<Uri> WhenThumbnailUrlChanged { get; }

        void Download();

        void Cancel();

        bool CanRetry();

        void Retry();

        // Waits for a running download to end; `requestCleanup` marks an unfinished one cancelled.
        System.Threading.Tasks.Task CompleteAndCleanupAsync(bool requestCleanup);
    }
}
