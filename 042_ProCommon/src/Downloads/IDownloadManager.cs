using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pro.Common.Downloads {
    public interface IDownloadManager {
        IObservable<IReadOnlyList<IDownloadItem>> WhenDownloadItemsChanged { get; }

        // The first item `match` accepts, else the one `create` makes, added to the list.
        IDownloadItem GetOrAdd(Func<IDownloadItem, bool> match, Func<IDownloadItem> create);

        Task<IDownloadItem> DownloadFileAsync(string url, string destination, Uri? thumbnailUrl, string displayName);

        bool HasStoppedItems();

        // Removes the items `match` accepts; `showCleanupPlaceholders` keeps their placeholders shown.
        Task RemoveAllAsync(Func<IDownloadItem, bool> match, bool showCleanupPlaceholders);
    }
}
