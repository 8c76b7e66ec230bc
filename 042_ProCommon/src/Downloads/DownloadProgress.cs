/*
 * An immutable snapshot of a download's status, percentage, byte counts and speed; Empty is the
 * zeroed Pending state.
 */
namespace Pro.Common.Downloads {
    public record struct DownloadProgress(DownloadStatus Status, double PercentComplete, long ReceivedBytes, long TotalBytes, long BytesPerSecond) {
        public static readonly DownloadProgress Empty = new(DownloadStatus.Pending, 0, 0, 0, 0);
    }
}
