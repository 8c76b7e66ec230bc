/*
 * Runs attachment upload jobs concurrently and merges their progress into one total. Enqueue adds
 * a job to a locked list, republishes the list and starts the job with a shared cancellation
 * token. Each job's completion removes and disposes it. Every publication of the list rebuilds the
 * combined progress stream. OnDispose cancels outstanding uploads and disposes every job still
 * queued.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Async;
using Pro.Common.Background;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Reporting.UserFeedback.AttachmentUpload;

[Disposable(nameof(_uploadQueueSubject), nameof(_cancellationTokenSource), nameof(_uploadQueue))]
public sealed partial class AttachmentsUploader : IAttachmentsUploader
{
    private readonly LockingList<IAttachmentUploadJob> _uploadQueue = new();
    private readonly CancellationTokenSource _cancellationTokenSource = new();
    private readonly BehaviorSubject<IReadOnlyList<IAttachmentUploadJob>> _uploadQueueSubject = new([]);

    public string InProgressMessageTitleStringKey => "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message";
    public string InProgressMessageMessageStringKey => "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info";

    /// <summary>
    /// True from Enqueue until the job's completion result removes it.
    /// </summary>
    public bool IsBusy => _uploadQueue.Count > 0;

    public IObservable<UploadProgress> WhenUploadProgressChanges { get; }

    public AttachmentsUploader()
    {
        // Switch drops the previous combination each time the list is republished.
        WhenUploadProgressChanges = _uploadQueueSubject.Select(CalculateTotalProgress).Switch();
    }

    public void Enqueue(IAttachmentUploadJob job)
    {
        _uploadQueue.Add(job);
        _uploadQueueSubject.OnNext(_uploadQueue); // Signal update for progress bar recalculation.
        // Subscribed before starting because the completion subject does not replay; a job that
        // finishes synchronously would otherwise stay queued.
        job.WhenUploadFinished.Subscribe(CleanupJob);
        job.StartUploading(_cancellationTokenSource.Token);
    }

    private void CleanupJob(UploadCompletionResult result)
    {
        _uploadQueue.Remove(result.Job);
        _uploadQueueSubject.OnNext(_uploadQueue); // Signal update for progress bar recalculation.
        Task.Run(result.Job.Dispose); // Off the upload's own thread, as Dispose waits for the upload to end.
    }

    public void Stop()
    {
        Dispose();
    }

    private static IObservable<UploadProgress> CalculateTotalProgress(IReadOnlyList<IAttachmentUploadJob> uploadJobs)
    {
        if (uploadJobs.Count == 0)
        {
            return Observable.Return(UploadProgress.Empty);
        }

        var jobsProgress = uploadJobs.Select(j => j.WhenUploadProgressChanged);
        // CombineLatest waits until every job has emitted once, which each does at once through
        // its seeded progress. The sum is then recomputed on every change; for example, 50/100 and
        // 0/200 give 50/300.
        return Observable.CombineLatest(jobsProgress, items => items.Aggregate(UploadProgress.Empty, (accumulated, newValue) => accumulated + newValue));
    }

    private void OnDispose()
    {
        // Cancelling first lets running uploads stop before each job's disposal waits on them.
        _cancellationTokenSource.Cancel();
        foreach (var uploadJob in _uploadQueue)
        {
            uploadJob.Dispose();
        }
    }
}
