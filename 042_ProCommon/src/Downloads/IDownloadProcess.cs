using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Pro.Common.Downloads {
    public interface IDownloadProcess {
        IObservable<DownloadProgress> WhenDownloadProgressChanged { get; }

        // `isDuplicate` sees the response headers before the body is read.
        Task<DownloadResult> DownloadAsync(string url, CancellationToken token, Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? isDuplicate, string destination);
    }
}
