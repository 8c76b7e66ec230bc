/*
 * Caches the bytes behind URIs as files named by a hash of the URI, and downloads over HTTP only
 * when no cached file exists. GetAsync shares one in-flight load per URI. Each load reads the
 * disk, deletes files not accessed within the eviction timeout, downloads under a
 * parallel-download limit and writes the result back. Each URI's failures set a retry time from
 * the status code, any Retry-After header and the count of consecutive failures, and until then
 * callers get an empty array instead of a new request. A background loop sends queued prefetch
 * URIs through the same GetAsync path until disposal completes the queue and cancels outstanding
 * work.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Abstractions;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Channels;
using Pro.Common.Background;
using Pro.Common.Concurrency;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using RestSharp;

namespace ProPresenter.DO.Cache;

[AsyncDisposable(new[] { "_cancellationTokenSource" }, DisposeCallbackMethodName = nameof(OnDisposeAsync), AsyncExecutorFieldName = "_asyncExecutor")]
public partial class FileSystemUriCacheService : IUriCacheService<byte[]>
{
    // Base delay for transient failures, and also the lower bound that a server-supplied
    // Retry-After is clamped to.
    private static readonly TimeSpan TRANSIENT_FAILURE_COOLDOWN = TimeSpan.FromSeconds(15);
    // Used for a 429 response that carries no usable Retry-After header.
    private static readonly TimeSpan RATE_LIMITED_DEFAULT_COOLDOWN = TimeSpan.FromSeconds(60);
    // Caps the computed backoff and is the cooldown given to 4xx errors; a failure record also
    // counts as stale once its retry time lies this far in the past.
    private static readonly TimeSpan MAX_FAILURE_COOLDOWN = TimeSpan.FromMinutes(5);
    // Upper bound for a Retry-After delay on 429 or 503, so a server asking for two hours gets one
    // hour.
    private static readonly TimeSpan MAX_RETRY_AFTER_COOLDOWN = TimeSpan.FromHours(1);

    // Count is the number of consecutive failures for a URI; RetryAt is the UTC time before which
    // GetAsync and LoadAsync return an empty array instead of trying again.
    private readonly record struct FailureRecord(int Count, DateTime RetryAt);

    // Outcome of a download: when IsSuccess is true Value holds the bytes, and the parameterless
    // constructor marks a failure with a null Value.
    private struct Result<T> where T : class
    {
        public readonly T? Value { get; }

        [MemberNotNullWhen(true, nameof(Value))]
        public readonly bool IsSuccess { get; }

        public Result(T value)
        {
            Value = value;
            IsSuccess = true;
        }

        public Result()
        {
            Value = null;
            IsSuccess = false;
        }
    }

    private readonly IRestClientFactory _restClientFactory;
    private readonly ILogger _logger;
    private readonly IFileSystem _fileSystem;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly ICurrentTime _currentTime;

    // Cancelled on disposal; semaphore waits, file reads and HTTP requests use its token, and
    // GetAsync checks it first so it returns an empty array once shutdown has begun.
    private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
    // Files whose last access time is older than now minus this span are deleted before each
    // download.
    private readonly TimeSpan _cacheEvictionTimeout;
    private readonly string _cacheFolder;

    // Holds the one pending load task per URI so concurrent callers share a single disk read or
    // download; the entry is removed when that load finishes.
    private readonly ConcurrentDictionary<Uri, Task<byte[]>> _activeFileRequests = [];
    // Cooldown records keyed by URI, cleared after a successful read or download and pruned once
    // stale.
    private readonly ConcurrentDictionary<Uri, FailureRecord> _failures = [];

    // Limits how many HTTP requests run at once to the maximumParalellDownloads value passed in.
    private readonly ISemaphore _concurrentDownloadSemaphore;
    private readonly Channel<Uri> _prefetchQueue;
    private readonly Task _prefetchTask;
    // Created with a count of one, so cache-file reads, writes and deletes do not overlap.
    private readonly ISemaphore _fileSystemAccessSemaphore;
    public int TrackedFailureCount => _failures.Count;

    public FileSystemUriCacheService(IRestClientFactory restClientFactory,
                                     ILogger logger,
                                     ISemaphoreFactory semaphoreFactory,
                                     IFileSystem fileSystem,
                                     IAsyncExecutor asyncExecutor,
                                     ICurrentTime currentTime,
                                     int maximumParalellDownloads,
                                     TimeSpan cacheEvictionTimeout,
                                     string cacheFolder)
    {
        _restClientFactory = restClientFactory;
        _logger = logger;
        _fileSystem = fileSystem;
        _asyncExecutor = asyncExecutor;
        _currentTime = currentTime;
        _cacheEvictionTimeout = cacheEvictionTimeout;
        _cacheFolder = cacheFolder;
        _concurrentDownloadSemaphore = semaphoreFactory.Create(maximumParalellDownloads);
        _fileSystemAccessSemaphore = semaphoreFactory.Create(1);
        _prefetchQueue = Channel.CreateUnbounded<Uri>();
        // The prefetch loop starts here and runs until disposal; the channel must be assigned
        // first because the loop reads from it straight away.
        _prefetchTask = DoPrefetch();
    }

    public void Prefetch(Uri uri)
    {
        // The channel is unbounded, so the write fails only after disposal has completed the
        // writer, and the URI is then dropped without notice.
        _prefetchQueue.Writer.TryWrite(uri);
    }

    /// <summary>
    /// Cached retrieval - returns an empty array when the resource could not be
    /// retrieved or is still within its failure cooldown.
    /// </summary>
    public Task<byte[]> GetAsync(Uri uri)
    {
        if (_cancellationTokenSource.IsCancellationRequested)
        {
            return Task.FromResult(Array.Empty<byte>());
        }

        // Back off from resources that recently failed.
        if (IsCoolingDown(uri))
        {
            return Task.FromResult(Array.Empty<byte>());
        }

        // Continuations run asynchronously so that SetResult in RunLoadAsync does not run awaiting
        // callers' code inline on the loading thread.
        var load = new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);
        // GetOrAdd either stores this new task or returns one another caller stored earlier; the
        // reference comparison below tells which happened, and only the caller whose task was
        // stored starts a load.
        var activeLoad = _activeFileRequests.GetOrAdd(uri, load.Task);

        if (!ReferenceEquals(activeLoad, load.Task))
        {
            return activeLoad;
        }

        // Started without awaiting; the caller sees the outcome through load.Task.
        _ = RunLoadAsync(uri, load);
        return load.Task;
    }

    // LoadAsync catches exceptions and returns an empty array, so the completion source receives a
    // result rather than a fault.
    private async Task RunLoadAsync(Uri key, TaskCompletionSource<byte[]> load)
    {
        try
        {
            load.SetResult(await LoadAsync(key).ConfigureAwait(false));
        }
        finally
        {
            // Removes the entry only if it still maps to this task, so a newer load stored for the
            // same URI stays in place.
            _activeFileRequests.TryRemove(new KeyValuePair<Uri, Task<byte[]>>(key, load.Task));
        }
    }

    // A cached file is served before anything else; otherwise the method checks the cooldown,
    // deletes old files, downloads and writes the bytes to disk, and returns an empty array on
    // failure.
    private async Task<byte[]> LoadAsync(Uri key)
    {
        try
        {
            var filePath = GetFullPath(key);

            using (await _fileSystemAccessSemaphore.AquireAsync(_cancellationTokenSource.Token).ConfigureAwait(false))
            {
                if (_fileSystem.File.Exists(filePath))
                {
                    var content = await _fileSystem.File.ReadAllBytesAsync(filePath, _cancellationTokenSource.Token).ConfigureAwait(false);
                    // A readable cached copy ends any cooldown for this URI.
                    _failures.TryRemove(key, out _);

                    return content;
                }
            }

            // Don't retry download to early
            if (IsCoolingDown(key))
            {
                // This also covers a failure recorded after GetAsync's own cooldown check passed.
                return Array.Empty<byte>();
            }

            // Evict items that haven't been accessed for a while
            await RemoveOverflowingCacheItems();

            // Fetch data and save memory to disk
            var result = await FetchOnlineAsync(key).ConfigureAwait(false);

            // Return in case of error
            if (!result.IsSuccess)
            {
                return Array.Empty<byte>();
            }

            using (await _fileSystemAccessSemaphore.AquireAsync(_cancellationTokenSource.Token).ConfigureAwait(false))
            {
                // The folder may not exist yet on first use or after it was removed, so it is
                // created before each write.
                _fileSystem.Directory.CreateDirectory(_cacheFolder);

                await _fileSystem.File.WriteAllBytesAsync(filePath, result.Value).ConfigureAwait(false);
            }
            _failures.TryRemove(key, out _);

            return result.Value;
        }
        catch (Exception ex)
        {
            if (_cancellationTokenSource.IsCancellationRequested)
            {
                // Shutting down; don't record - the next run re-attempts everything.
                _logger.Error("[{0}]Failed to get data for {1} - {2}", nameof(FileSystemUriCacheService), key, ex);
            }
            else
            {
                // With no response the failure is recorded with status 0 and takes the exponential
                // backoff; for example, a second exception in a row gives 30 seconds.
                var retryIn = RecordFailure(key, null);
                _logger.Error("[{0}]Failed to get data for {1}, next attempt in {2} - {3}", nameof(FileSystemUriCacheService), key, retryIn, ex);
            }

            return Array.Empty<byte>();
        }
    }

    // Each queued URI goes through GetAsync and is awaited before the next, so prefetching runs
    // one load at a time while still joining loads already in progress.
    private async Task DoPrefetch()
    {
        try
        {
            while (!_cancellationTokenSource.IsCancellationRequested)
            {
                // Drain all pending work once
                while (!_cancellationTokenSource.IsCancellationRequested && _prefetchQueue.Reader.TryRead(out var uri))
                {
                    await GetAsync(uri).ConfigureAwait(false);
                }

                // Nothing left to do - wait until there's something new
                if (!await _prefetchQueue.Reader.WaitToReadAsync(_cancellationTokenSource.Token).ConfigureAwait(false))
                {
                    break;
                }
            }
        }
        catch (OperationCanceledException)
        {
            // Shutting down
        }
    }

    // Runs before every download and deletes each file whose last access is older than the
    // eviction timeout; a failed delete is logged and the remaining files are still processed.
    private async Task RemoveOverflowingCacheItems()
    {
        // A missing cache folder, as before the first write, means there is nothing to delete.
        try
        {
            // GetFiles runs at once, but the age filter runs lazily during the loop, before each
            // delete takes the file-system semaphore.
            var purgables = _fileSystem.Directory
                .GetFiles(_cacheFolder)
                .Where(f => _fileSystem.File.GetLastAccessTimeUtc(f) < _currentTime.UtcNow - _cacheEvictionTimeout);

            foreach (var file in purgables)
            {
                using (await _fileSystemAccessSemaphore.AquireAsync(_cancellationTokenSource.Token).ConfigureAwait(false))
                {
                    try
                    {
                        _fileSystem.File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        _logger.Error("[{0}]Failed to delete cache file {1} - {2}", nameof(FileSystemUriCacheService), file, ex.Message);
                    }
                }
            }
        }
        catch (DirectoryNotFoundException)
        {

        }
    }

    private async Task<Result<byte[]>> FetchOnlineAsync(Uri uri)
    {
        if (_cancellationTokenSource.IsCancellationRequested)
        {
            return new Result<byte[]>();
        }

        // The target URI is set as the client's base URL, and the request adds no path of its own.
        var restClient = _restClientFactory.Get(options =>
        {
            options.BaseUrl = uri;
        });

        var request = new RestRequest();
        RestResponse response;

        // The semaphore is held for the whole request, which bounds the number of parallel
        // downloads.
        using (await _concurrentDownloadSemaphore.AquireAsync(_cancellationTokenSource.Token).ConfigureAwait(false))
        {
            response = await restClient.ExecuteAsync(request, _cancellationTokenSource.Token).ConfigureAwait(false);
        }

        // An empty body counts as a failure even with a success status; such a 200 goes through
        // GetCooldown to the exponential backoff.
        if (response.IsSuccessful && response.RawBytes is { Length: > 0 } bytes)
        {
            return new Result<byte[]>(response.RawBytes);
        }

        // Failures during shutdown are not recorded, so they do not start a cooldown.
        if (!_cancellationTokenSource.IsCancellationRequested)
        {
            var retryIn = RecordFailure(uri, response);
            _logger.Error("[{0}]Failed to load {1} - StatusCode: {2}, next attempt in {3}", GetType().Name, uri, response.StatusCode, retryIn);
        }

        return new Result<byte[]>();
    }

    // True only while a record exists and its retry time is still in the future; an expired record
    // stays until it turns stale but no longer blocks.
    private bool IsCoolingDown(Uri uri)
    {
        return _failures.TryGetValue(uri, out var failure) && _currentTime.UtcNow < failure.RetryAt;
    }

    // Consecutive failures add up unless the previous record is stale, in which case counting
    // restarts at one; for example, a third 500 in a row gives 15 seconds shifted left by 2, which
    // is 60 seconds.
    private TimeSpan RecordFailure(Uri uri, RestResponse? response)
    {
        var now = _currentTime.UtcNow;
        var attempts = (_failures.TryGetValue(uri, out var failure) && !IsStale(failure, now) ? failure.Count : 0) + 1;
        // A missing response yields status 0, which matches none of the special cases in
        // GetCooldown.
        var status = response?.StatusCode ?? default(HttpStatusCode);
        var retryIn = GetCooldown(status, response != null ? GetRetryAfter(response, now) : null, attempts);

        _failures[uri] = new FailureRecord(attempts, now + retryIn);
        // Each new failure sweeps out stale records for all URIs, so records for URIs that stopped
        // failing do not pile up.
        PruneStaleFailures(now);

        return retryIn;
    }

    private void PruneStaleFailures(DateTime now)
    {
        foreach (var entry in _failures)
        {
            if (IsStale(entry.Value, now))
            {
                // Removing by key and value skips an entry that was updated after the loop read
                // it.
                _failures.TryRemove(entry);
            }
        }
    }

    // A record becomes stale once its retry time lies 300 seconds or more in the past.
    private static bool IsStale(FailureRecord failure, DateTime now)
    {
        return now - failure.RetryAt >= MAX_FAILURE_COOLDOWN;
    }

    private static TimeSpan GetCooldown(HttpStatusCode status, TimeSpan? retryAfter, int failureCount)
    {
        // Honour throttling instructions - retrying sooner only deepens the lockout.
        if (status == HttpStatusCode.TooManyRequests || status == HttpStatusCode.ServiceUnavailable)
        {
            // A server delay is clamped to the range 15 seconds to 1 hour: Retry-After 5 gives 15
            // seconds, 7200 gives 1 hour, and a past HTTP date gives a negative span that is
            // raised to 15 seconds.
            if (retryAfter.HasValue)
                return TimeSpan.FromTicks(Math.Clamp(retryAfter.Value.Ticks, TRANSIENT_FAILURE_COOLDOWN.Ticks, MAX_RETRY_AFTER_COOLDOWN.Ticks));
        }

        // Reached for 429 without a usable Retry-After; a 503 without one goes on to the
        // exponential branch.
        if (status == HttpStatusCode.TooManyRequests)
        {
            return RATE_LIMITED_DEFAULT_COOLDOWN;
        }

        // These client errors are permanent for this resource - park it for the maximum cooldown.
        if ((int)status is >= 400 and < 500 && status != HttpStatusCode.RequestTimeout)
        {
            return MAX_FAILURE_COOLDOWN;
        }

        // Transient trouble (timeouts, connection failures, 408, 5xx): back off exponentially.
        var cooldown = TimeSpan.FromTicks(TRANSIENT_FAILURE_COOLDOWN.Ticks << Math.Min(failureCount - 1, 8));
        // The shift is capped at 8 and the result at five minutes: failures 1 to 5 give 15, 30,
        // 60, 120 and 240 seconds, and the sixth would give 480 but returns 300.
        return cooldown < MAX_FAILURE_COOLDOWN ? cooldown : MAX_FAILURE_COOLDOWN;
    }

    // Looks up Retry-After by name, ignoring case, and accepts either delta seconds or an HTTP
    // date, turning a date into the span from now; returns null when the header is absent or
    // cannot be parsed.
    private static TimeSpan? GetRetryAfter(RestResponse response, DateTime now)
    {
        var retryAfter = response.Headers?
            .FirstOrDefault(header => string.Equals(header.Name, "Retry-After", StringComparison.OrdinalIgnoreCase))?
            .Value?.ToString();

        if (!RetryConditionHeaderValue.TryParse(retryAfter, out var condition))
        {
            return null;
        }

        return condition.Delta ?? (condition.Date.HasValue ? condition.Date.Value.UtcDateTime - now : (TimeSpan?)null);
    }

    // Named as the disposal callback in the class attribute. Completing the writer first lets the
    // prefetch loop stop, cancelling then ends pending waits and requests, and awaiting the task
    // keeps disposal from finishing before the loop has exited.
    private async ValueTask OnDisposeAsync()
    {
        _prefetchQueue.Writer.Complete();
        await _cancellationTokenSource.CancelAsync().ConfigureAwait(false);

        await _prefetchTask;
    }

    // The URI string is hashed with SHA-1 and written as 40 uppercase hex characters, so the file
    // name has a fixed length and contains only characters that are valid on disk.
    private static string GetFileName(Uri key)
    {
        using var sha1 = SHA1.Create();
        var hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(key.ToString()));

        return string.Join("", hash.Select(x => x.ToString("X2")));
    }

    private string GetFullPath(Uri key)
    {
        // Resolved to an absolute path inside the cache folder; the existence check, the read and
        // the write all use this same path.
        return _fileSystem.Path.GetFullPath(_fileSystem.Path.Combine(_cacheFolder, GetFileName(key)));
    }
}
