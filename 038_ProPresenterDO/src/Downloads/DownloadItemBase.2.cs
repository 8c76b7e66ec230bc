using System.IO.Abstractions;
using System.Reactive.Subjects;
using Pro.Common.Downloads;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Downloads;

/// <summary>
/// Abstract class that represents a download item and handles core download logic through the provided <see cref = "IDownloadProcessFactory"/>.
/// </summary>
[Disposable(nameof(_downloadLocationSubject), nameof(_downloadProgressSubject), nameof(_downloadSemaphore))]
public abstract partial class DownloadItemBase : IDownloadItem
{
    #region Data Members

    private readonly Lock _cancellationTokenAccessLock = new();
    /// <summary>
    /// The progress subject starts as Pending with zero counts, so Status always has a value.
    /// </summary>
    private readonly BehaviorSubject<DownloadProgress> _downloadProgressSubject = new(new DownloadProgress(DownloadStatus.Pending, 0, 0, 0, 0));
    private readonly SemaphoreSlim _downloadSemaphore = new(1);
    /// <summary>
    /// A replay buffer of one gives late subscribers the last published destination.
    /// </summary>
    private readonly ReplaySubject<string> _downloadLocationSubject = new(1);
    private readonly IDownloadProcessFactory _processFactory;
    private readonly IFileService _fileService;
    private readonly IFileSystem _fileSystem;

    private CancellationTokenSource? _cancellationToken;
    private Task _downloadTask = Task.CompletedTask;

    #endregion

    #region Public Properties

    /// <summary>
    /// Returns an observable that represents the name of the download item.
    /// </summary>
    public abstract IObservable<string> WhenNameChanged { get; }

    /// <summary>
    /// Returns an observable that represents the thumbnail URL of the download item.
    /// </summary>
    public abstract IObservable<Uri> WhenThumbnailUrlChanged { get; }

    #endregion

    #region Protected Properties

    /// <summary>
    /// Returns the URL used to download the item.
    /// </summary>
    protected abstract string DownloadUrl { get; }

    #endregion

    protected DownloadItemBase(IDownloadProcessFactory processFactory, IFileService fileService, IFileSystem fileSystem)
    {
        _processFactory = processFactory;
        _fileService = fileService;
        _fileSystem = fileSystem;
    }

    /// <inheritdoc/>
    public void Cancel()
    {
        using (_cancellationTokenAccessLock.EnterScope())
        {
            _cancellationToken?.Cancel();
        }
    }

    /// <inheritdoc/>
    public async Task CompleteAndCleanupAsync(bool requestCleanup)
    {
        // Holding the semaphore means any running download has finished and no new one can start
        // while the task is awaited. It is released right away, so a later Download call can still
        // take it.
        await _downloadSemaphore.WaitAsync();
        await _downloadTask;
        _downloadSemaphore.Release();

        if (requestCleanup && _downloadProgressSubject.Value.Status == DownloadStatus.Canceled)
        {
            _downloadProgressSubject.OnNext(new DownloadProgress(DownloadStatus.Cleanup, 0, 0, 0, 0));
        }

        _downloadProgressSubject.OnCompleted();
    }

    /// <inheritdoc/>
    public void Download() => TryDownloadLocked(DoDownloadAsyncUnsafe);

    /// <summary>
    /// Returns an observable that represents the current progress of the download.
    /// </summary>
    public IObservable<DownloadProgress> WhenDownloadProgressChanged => _downloadProgressSubject;

    /// <summary>
    /// Returns the current status of the download.
    /// </summary>
    public DownloadStatus Status => _downloadProgressSubject.Value.Status;

    /// <summary>
    /// Returns an observable that represents the path to the download location.
    /// </summary>
    public IObservable<string> WhenFileDestinationChanged => _downloadLocationSubject;

    /// <summary>
    /// Override to return the path where the downloaded file should be saved on successful completion.
    /// </summary>
    /// <returns>The destination that the downloaded file should reside for successful import.</returns>
    protected abstract string GetImportDestination();

    /// <inheritdoc/>
    public virtual bool CanRetry() => false;

    /// <inheritdoc/>
    public virtual void Retry() { }

    /// <summary>
    /// Override to enable async duplicate content detection from the IDownloadProcessFactory before the downloaded file is copied to its destination.
    /// </summary>
    protected virtual Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? IsDuplicate { get; } = null;

    /// <summary>
    /// Tries to enter a critical section, the lock will be immediately released if the lock delegate (<paramref name="lockedAsyncOperation"/>) fails.
    /// </summary>
    /// <param name="lockedAsyncOperation">The asynchronous operation to run if the lock is taken.</param>
    protected void TryDownloadLocked(Func<CancellationToken, Task> lockedAsyncOperation)
    {
        // A zero timeout never blocks. A Download call made while another is in progress is
        // dropped, not queued.
        if (_downloadSemaphore.Wait(0))
        {
            // The task is stored so that CompleteAndCleanupAsync can await the download in flight.
            _downloadTask = DoDownloadAsyncAndUnlockWhenComplete(lockedAsyncOperation);
        }
    }

    private async Task DoDownloadAsyncAndUnlockWhenComplete(Func<CancellationToken, Task> lockedAsyncOperation)
    {
        using var token = new CancellationTokenSource();

        using (_cancellationTokenAccessLock.EnterScope())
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
            using (_cancellationTokenAccessLock.EnterScope())
            {
                _cancellationToken = null;
            }

            // Released in finally, so a throwing operation still frees the slot for the next
            // download.
            _downloadSemaphore.Release();
        }
    }

    /// <summary>
    /// Method to execute a download, bubble status up via the progress subject, and copy the downloaded file to its destination.
    /// </summary>
    protected async Task DoDownloadAsyncUnsafe(CancellationToken token)
    {
        var result = await RunDownloadProcessAndObserveProgress(token);

        // A null result counts as failure and ends as Canceled below.
        if (result?.IsSuccessful == true)
        {
            var importDestination = GetImportDestination();

            // Duplicate content is neither copied nor deleted. The import destination is still
            // published as success.
            if (result.IsDuplicate)
            {
                NotifySuccess(importDestination);
                return;
            }

            var copySucceeded = await _fileService.CopyFileAsync(result.Destination, importDestination);
            // The temporary file is removed whether or not the copy succeeded.
            await DeleteTempFile(result.Destination);

            if (copySucceeded)
            {
                NotifySuccess(importDestination);
                return;
            }
        }

        // Every failure path is reported as Canceled and keeps the last byte counts.
        // CompleteAndCleanupAsync relies on this status to emit Cleanup.
        _downloadProgressSubject.OnNext(_downloadProgressSubject.Value with { Status = DownloadStatus.Canceled });
    }

    private void NotifySuccess(string importDestination)
    {
        var progress = _downloadProgressSubject.Value with { Status = DownloadStatus.Complete, PercentComplete = 100 };
        _downloadProgressSubject.OnNext(progress);
        // The location is published after the Complete status.
        _downloadLocationSubject.OnNext(importDestination);
    }

    private async Task DeleteTempFile(string file)
    {
        // Deletion runs on the thread pool, and any error is ignored.
        await Task.Run(() =>
        {
            try
            {
                _fileSystem.File.Delete(file);
            }
            catch { }
        });
    }

    private DownloadProgress ConvertCompletionToActive(DownloadProgress value)
    {
        if (value.Status == DownloadStatus.Complete)
        {
            return value with { Status = DownloadStatus.Pending };
        }

        return value;
    }
}
