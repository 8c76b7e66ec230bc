/*
 * Creates DownloadProcess instances over one shared HttpClient. Create leaves the URL and
 * destination to the caller of the four-argument DownloadAsync. CreateProcess binds them, with
 * overwrite on, for DownloadAsync(token).
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Pro.Common.Downloads {
    public sealed class DownloadProcessFactory : IDownloadProcessFactory {
        private readonly HttpClient _client;

        public DownloadProcessFactory(HttpClient client) {
            _client = client;
        }

        public IDownloadProcess Create(bool overwrite) => new DownloadProcess(_client, overwrite);

        public DownloadProcess CreateProcess(string url, string destination, Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? isDuplicate) =>
            new(_client, true, url, destination, isDuplicate);
    }
}
