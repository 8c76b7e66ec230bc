/*
 * Base class for one downloadable item that publishes its progress and status through a
 * BehaviorSubject. Download starts a background run only when no other run holds the semaphore.
 * Each run creates a download process, forwards its progress, copies the downloaded temp file to
 * the import destination, and then deletes the temp file. A failed run resets the status to
 * Initializing. Cancel signals the running run through a token that is shared under a lock.
 * CompleteAndCleanupAsync waits for the current run and then completes the progress stream, so it
 * should be the last call on the item.
 */
using System.IO.Abstractions;
using System.Reactive.Subjects;
using Pro.Common.Downloads;

namespace ProPresenter.DO.Downloads;

[Pro.Common.SourceGenerator.Attributes.Disposable(nameof(_downloadProgressSubject), nameof(_downloadSemaphore))]
public abstract partial class DownloadItemBase(IDownloadProcessFactory processFactory, IFileService fileService, IFileSystem fileSystem) : IDownloadItem
{
    #region Properties     

    public abstract IObservable<string> WhenNameChanged { get; }

    public abstract IObservable<Uri> WhenThumbnailUrlChanged { get; }

    //
    // Summary:
    //     The URL used to download the media file.
    protected abstract string DownloadUrl { get; }

    protected abstract string GetImportDestination();

    /// <summary>
    /// Passed unchanged to processFactory.CreateProcess. It is null unless a subclass overrides it.
    /// </summary>
    protected virtual Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? IsDuplicate { get; } = null;

    public IObservable<DownloadProgress> WhenDownloadProgressChanged => _downloadProgressSubject;

    /// <summary>
    /// Reads the most recently published progress value.
    /// </summary>
    public DownloadStatus Status => _downloadProgressSubject.Value.Status;

    #endregion Properties

    private readonly Lock _cancellationTokenAccessLock = new();
    /// <summary>
    /// Subscribers get this Downloading value with zero counts until a run publishes something
    /// else.
    /// </summary>
    private readonly BehaviorSubject<DownloadProgress> _downloadProgressSubject =
        new(new DownloadProgress(DownloadStatus.Downloading, 0, 0, 0, 0));
    /// <summary>
    /// Guarded by _cancellationTokenAccessLock. It is non-null only while a run is executing.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    /// <summary>
    /// A count of 1 allows one run at a time. CompleteAndCleanupAsync also takes it to wait for a
    /// run to finish.
    /// </summary>
    private readonly SemaphoreSlim _downloadSemaphore = new(1);
    /// <summary>
    /// Starts as completed, so CompleteAndCleanupAsync does not block if no download was ever
    /// started.
    /// </summary>
    private Task _downloadTask = Task.CompletedTask;

    public void Cancel()
    {
        using Lock.Scope cancellationTokenAccessScope = _cancellationTokenAccessLock.EnterScope();
        // Does nothing when no run is active.
        _cancellationToken?.Cancel();
    }

    public async Task CompleteAndCleanupAsync(bool requestCleanup)
    {
        // Blocks until any active run releases the semaphore in its finally block. The await below
        // then rethrows any fault from that run.
        await _downloadSemaphore.WaitAsync();
        await _downloadTask;
        _downloadSemaphore.Release();

        // Only items left in Initializing, which means failed, become Cancelled. Completed items
        // keep their status.
        if (requestCleanup && _downloadProgressSubject.Value.Status is DownloadStatus.Initializing)
        {
            _downloadProgressSubject.OnNext(new(DownloadStatus.Cancelled, 0, 0, 0, 0));
        }

        // After this call the subject emits nothing more, including from any later run.
        _downloadProgressSubject.OnCompleted();
    }

    public void Download()
    {
        TryDownloadLocked(DoDownloadAsyncUnsafe);
    }

    public virtual bool CanRetry()
    {
        return false;
    }

    public virtual void Retry()
    {
        // Do nothing
    }

    protected void TryDownloadLocked(Func<CancellationToken, Task> lockedAsyncOperation)
    {
        //
        // We want to return immediately if the task
        // is already downloading. The semaphore conditionally
        // waits for 0ms - which makes this an immediate check.
        //
        if (!_downloadSemaphore.Wait(0))
        {
            return;
        }

        //
        // Run the operation asynchronously and release the semaphore once it completes
        //
        _downloadTask = DoDownloadAsyncAndUnlockWhenComplete(lockedAsyncOperation);
    }

    private async Task DoDownloadAsyncAndUnlockWhenComplete(Func<CancellationToken, Task> lockedAsyncOperation)
    {
        // A new source for each run means a Cancel aimed at an earlier run cannot affect this one.
        CancellationTokenSource token = new();
        using (Lock.Scope cancellationTokenAccessScope = _cancellationTokenAccessLock.EnterScope())
        {
            _cancellationToken = token;
        }
        try
        {
            await lockedAsyncOperation(token.Token);
        }
        finally
        {
            // The field is cleared under the lock before the source is disposed, so Cancel never
            // reaches a disposed source.
            using (Lock.Scope cancellationTokenAccessScope = _cancellationTokenAccessLock.EnterScope())
            {
                _cancellationToken = null;
            }
            _downloadSemaphore.Release();
            token.Dispose();
        }
    }

    protected async Task DoDownloadAsyncUnsafe(CancellationToken token)
    {             
        DownloadResult? result = await RunDownloadProcessAndObserveProgress(token);

        // A null result and an unsuccessful one both end here. The last progress counts are kept,
        // and only the status changes.
        if (result?.IsSuccessful is not true)
        {
            //
            // Download failed - status will reset to initializing
            //
            _downloadProgressSubject.OnNext(_downloadProgressSubject.Value with { Status = DownloadStatus.Initializing });
            return;
        }       
        
        string destination = GetImportDestination();

        //
        // If the file is a duplicate - we just consider it a success
        //
        if (result.IsDuplicate)
        {
            NotifySuccess();
            return;
        }

        // Move download to the import destination
        bool copySucceeded = await fileService.CopyFileAsync(result.Destination, destination);
        // The temp file is deleted whether or not the copy succeeded.
        await DeleteTempFile(result.Destination);          

        if (copySucceeded)
        {
            NotifySuccess();
            return;
        }

        //
        // This isn't actually an exception - it's just that the file failed
        // the final 'import' into the destination folder
        //
        _downloadProgressSubject.OnNext(_downloadProgressSubject.Value with { Status = DownloadStatus.Initializing });
    }

    private void NotifySuccess()
    {
        DownloadProgress success = _downloadProgressSubject.Value;
        success.Status = DownloadStatus.Completed;
        success.PercentComplete = 100;

        _downloadProgressSubject.OnNext(success);
    }

    private async Task<DownloadResult?> RunDownloadProcessAndObserveProgress(CancellationToken token)
    {
        // Each run creates its own process from the current DownloadUrl and import destination.
        DownloadProcess process = processFactory.CreateProcess(DownloadUrl, GetImportDestination(), IsDuplicate);

        using IDisposable subscription = process.WhenDownloadProgressChanged.Subscribe(
            value => _downloadProgressSubject.OnNext(ConvertCompletionToActive(value)));
        return await process.DownloadAsync(token);
    }

    private async Task DeleteTempFile(string file)
    {
        // Cleaning up the temp file is best-effort - async so as not to block the main thread.
        await Task.Run(() =>
        {
            try
            {
                fileSystem.File.Delete(file);
            }
            catch
            {
                // Ignore.
            }
        });
    }

    private DownloadProgress ConvertCompletionToActive(DownloadProgress value)
    {        
        // Completed from the process only means the temp download finished. For example, Completed
        // at 100% is republished as Downloading, and only NotifySuccess publishes Completed after
        // the import.
        if (value.Status == DownloadStatus.Completed)
        {
            value.Status = DownloadStatus.Downloading;
            return value;
        }

        // We propagate the last status never-the-less.
        return value;
    }
}
