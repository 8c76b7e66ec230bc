/*
 * Wraps another URI cache so that prefetch requests go onto an unbounded channel and are run one
 * at a time by a background loop started in the constructor. GetAsync goes straight to the wrapped
 * cache. Each queued request is a FetchItem whose task completes with the fetched value, or with
 * the default value when the fetch fails or the service is disposed.
 */
using System;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Pro.Common.Components;

namespace ProPresenter.DO.Cache;

public interface IPrefetchCapableUriCacheService<T> : IUriCacheService<T>
{
    Task<T> PrefetchAsync(Uri uri);
}

public class PrefetchCapableUriCacheService<T> : DisposableBase, IPrefetchCapableUriCacheService<T>
{
    private sealed class FetchItem
    {
        private readonly Uri _uri;
        private readonly T _defaultValue;
        private readonly TaskCompletionSource<T> _taskCompletionSource = new();
        private readonly CancellationTokenRegistration _registration;

        public FetchItem(Uri uri, CancellationToken cancellation, T defaultValue)
        {
            _uri = uri;
            _defaultValue = defaultValue;
            // Cancellation on dispose completes the item with the default value, so callers
            // awaiting PrefetchAsync and the background loop are not left waiting.
            _registration = cancellation.Register(() => _taskCompletionSource.TrySetResult(_defaultValue));
        }

        public void DoFetch(IUriCacheService<T> cacheService)
        {
            // A faulted or cancelled GetAsync completes the item with the default value.
            cacheService.GetAsync(_uri).ContinueWith(t =>
            {
                // The registration is released once the fetch finishes. TrySetResult ignores
                // whichever of cancellation and completion comes second.
                _registration.Dispose();
                _taskCompletionSource.TrySetResult(t.Status == TaskStatus.RanToCompletion ? t.Result : _defaultValue);
            });
        }

        public Task<T> ToTask() => _taskCompletionSource.Task;
    }

    private readonly CancellationTokenSource _cancellationTokenSource = new();

    private readonly IUriCacheService<T> _cache;
    private readonly T _defaultValue;
    
    private readonly Channel<FetchItem> _prefetchQueue;

    public PrefetchCapableUriCacheService(IUriCacheService<T> cache, T defaultValue)
    {
        _cache = cache;
        _defaultValue = defaultValue;
        _prefetchQueue = Channel.CreateUnbounded<FetchItem>();

        _ = DoPrefetchAsync();
    }

    public Task<T> GetAsync(Uri uri) => _cache.GetAsync(uri);

    public void Prefetch(Uri uri) => _ = PrefetchAsync(uri);

    public ValueTask DisposeAsync()
    {
        Dispose();
        return ValueTask.CompletedTask;
    }

    public async Task<T> PrefetchAsync(Uri uri)
    {
        var fetchItem = new FetchItem(uri, _cancellationTokenSource.Token, _defaultValue);
        await _prefetchQueue.Writer.WriteAsync(fetchItem);
        return await fetchItem.ToTask();
    }

    protected override void OnDispose(bool disposeObjects)
    {
        base.OnDispose(disposeObjects);
        // Completing the writer makes WaitToReadAsync return false so the loop exits. Cancelling
        // then completes every item that is still pending with the default value.
        _prefetchQueue.Writer.Complete();
        _cancellationTokenSource.Cancel();
        _cancellationTokenSource.Dispose();
    }

    private async Task DoPrefetchAsync()
    {
        while (true)
        {
            while (_prefetchQueue.Reader.TryRead(out var fetchItem))
            {
                fetchItem.DoFetch(_cache);
                // Waiting for each item before reading the next keeps prefetches strictly
                // sequential, with at most one in flight at a time.
                await fetchItem.ToTask();
            }

            if (!await _prefetchQueue.Reader.WaitToReadAsync())
            {
                break;
            }
        }
    }
}
