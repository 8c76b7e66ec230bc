using System;
using System.Threading;
using Pro.Common.Background;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;

namespace Pro.Reporting.UserFeedback.AttachmentUpload
{
    /// <summary>
    /// Shared defaults for attachment upload jobs.
    /// IAttachmentUploadJobFactory.CreateAttachmentUploadJob uses them as its default retry count
    /// and timeout.
    /// </summary>
    public static class AttachmentsUploadConstants
    {
        /// <summary>
        ///     Default number of times the upload tries to upload the attachment.
        ///     Retries happen with wider timeouts (x2, x4, x8...) each time.
        /// </summary>
        public const Int32 DEFAULT_UPLOAD_RETRY_COUNT = 3;

        /// <summary>
        ///     Default timeout for the upload request.
        /// </summary>
        public const Int32 DEFAULT_UPLOAD_TIMEOUT_SECONDS = 5 * 60;

        /// <summary>
        ///     Timeout should prolongate in powers of this number. So with DefaultUploadTimeoutSeconds = 300 and
        ///     IncreasingTimeoutInPowersOf = 100 the retry strategy will be 300, 30000, 3000000 seconds...Etc,
        ///     while using IncreasingTimeoutInPowersOf = 10 the retry strategy will be 300, 3000, 30000....
        /// </summary>
        public const Int32 INCREASING_TIMEOUT_IN_POWERS_OF = 100;
    }

    /// <summary>
    /// Background process that runs enqueued jobs a few at a time and republishes their progress on
    /// one stream.
    /// </summary>
    public interface IAttachmentsUploader : IBackgroundProcess
    {
        /// <summary>
        ///     Periodically posts information about attachment upload progress.
        /// </summary>
        IObservable<UploadProgress> WhenUploadProgressChanges { get; }

        /// <summary>
        ///     Adds attachment upload job to the <see cref="IAttachmentsUploader" />'s queue. Only a few jobs can be in progress at
        ///     the same time.<br />
        ///     Creating jobs is possible via <see cref="IAttachmentUploadJobFactory" />'s Create... methods.<br />
        /// </summary>
        void Enqueue(IAttachmentUploadJob job);
    }

    /// <summary>
    /// One attachment upload. Subscribe to both observables before calling StartUploading or
    /// Upload, or early progress updates are missed.
    /// </summary>
    public interface IAttachmentUploadJob : IDisposable
    {
        /// <summary>
        ///     Posts upload process change notifications.
        /// </summary>
        IObservable<UploadProgress> WhenUploadProgressChanged { get; }

        /// <summary>
        ///     Pushes a completion result when operation ends. Should emit only one value.
        /// </summary>
        IObservable<UploadCompletionResult> WhenUploadFinished { get; }

        /// <summary>
        ///     Starts the upload in a new task. Similar behaviour to <see cref="Upload" />,
        ///     but this method returns immediately.<br />
        ///     Consecutive calls will not start the upload job multiple times.
        /// </summary>
        void StartUploading(CancellationToken cancellation = default);

        /// <summary>
        ///     Blocking call. Uploads the attachment and waits until the process finishes (or errors).
        ///     Upon finishing, previous <see cref="WhenUploadProgressChanged" /> and <see cref="WhenUploadFinished" /> events
        ///     are emitted one more time. To get updates of the process, subscribe to those properties before calling this method.
        /// </summary>
        UploadCompletionResult Upload();
    }
}
