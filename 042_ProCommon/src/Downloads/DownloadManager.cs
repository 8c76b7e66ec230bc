/*
 * Keeps the download list as an immutable array snapshot in a BehaviorSubject. Every addition or
 * removal builds a new array under a lock and pushes it out, so a new subscriber gets the current
 * list at once. Items are created through GetOrAdd and started directly. On removal they are
 * cancelled if requested and then awaited on the async executor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Pro.Common.Background;

namespace Pro.Common.Downloads {
    // The app's list of downloads; every change publishes the whole list.
    public sealed class DownloadManager : IDownloadManager {
        private readonly IAsyncExecutor _asyncExecutor;
        private readonly IDownloadProcessFactory _processFactory;
        private readonly object _lock = new();
        private readonly BehaviorSubject<IReadOnlyList<IDownloadItem>> _items = new(Array.Empty<IDownloadItem>());

        public DownloadManager(IAsyncExecutor asyncExecutor, IDownloadProcessFactory? processFactory = null) {
            _asyncExecutor = asyncExecutor;
            // Without a supplied factory, all processes share one HttpClient created here.
            _processFactory = processFactory ?? new DownloadProcessFactory(new System.Net.Http.HttpClient());
        }

        public IObservable<IReadOnlyList<IDownloadItem>> WhenDownloadItemsChanged => _items;

        public IDownloadItem GetOrAdd(Func<IDownloadItem, bool> match, Func<IDownloadItem> create) {
            lock (_lock) {
                // The check and the add happen under one lock, so two callers with the same match
                // cannot both create an item. Subscribers are notified while the lock is still
                // held.
                var existing = _items.Value.FirstOrDefault(match);
                if (existing != null)
                    return existing;
                var item = create();
                _items.OnNext(_items.Value.Append(item).ToArray());
                return item;
            }
        }

        public Task<IDownloadItem> DownloadFileAsync(string url, string destination, Uri? thumbnailUrl, string displayName) {
            // The match always returns false, so every call adds a new item, even for a URL
            // already in the list.
            var item = GetOrAdd(_ => false, () => new FileDownloadItem(_processFactory, url, destination, thumbnailUrl, displayName));
            item.Download();
            // Returns as soon as the download has started, not when it finishes.
            return Task.FromResult(item);
        }

        public bool HasStoppedItems() => _items.Value.Any(i => i.Status is DownloadStatus.Failed or DownloadStatus.Cancelled or DownloadStatus.Stopped);

        public Task RemoveAllAsync(Func<IDownloadItem, bool> match, bool showCleanupPlaceholders) {
            IDownloadItem[] removed;
            lock (_lock) {
                removed = _items.Value.Where(match).ToArray();
                _items.OnNext(_items.Value.Except(removed).ToArray());
            }

            // Items leave the list immediately; their cancellation and completion are awaited
            // outside the lock.
            return _asyncExecutor.ExecuteAsync(() => Task.WhenAll(removed.Select(i => i.CompleteAndCleanupAsync(showCleanupPlaceholders))));
        }
    }
}
