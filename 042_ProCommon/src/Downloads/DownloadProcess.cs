/*
 * Streams one HTTP response body into a file and publishes DownloadProgress through a
 * BehaviorSubject, so a late subscriber still sees the latest state. The core DownloadAsync picks
 * a free target name, writes to the target plus ".part", and reports each chunk. An optional
 * header check can end the download early as a duplicate. Cancellation and the handled HTTP and
 * I/O errors delete the partial file and return a failed DownloadResult instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace Pro.Common.Downloads {
    // Fetches one URL into a file, reporting progress. The file is written beside the destination
    // first and moved into place when complete, so a failed or cancelled download leaves nothing.
    public sealed class DownloadProcess : IDownloadProcess {
        /// <summary>
        /// Bytes read per chunk. Each chunk produces one progress report.
        /// </summary>
        private const int BufferSize = 81920;

        private readonly HttpClient _client;
        private readonly bool _overwrite;
        private readonly string? _url;
        private readonly string? _destination;
        /// <summary>
        /// Receives the response and content headers. Returning true ends the download as completed
        /// without writing any file.
        /// </summary>
        private readonly Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? _isDuplicate;
        private readonly BehaviorSubject<DownloadProgress> _progress = new(new DownloadProgress(DownloadStatus.Pending, 0, 0, 0, 0));

        public DownloadProcess(HttpClient client, bool overwrite, string? url = null, string? destination = null,
            Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? isDuplicate = null) {
            _client = client;
            _overwrite = overwrite;
            _url = url;
            _destination = destination;
            _isDuplicate = isDuplicate;
        }

        public IObservable<DownloadProgress> WhenDownloadProgressChanged => _progress;

        // A process made for a destination downloads into a temporary file of the same extension
        // and answers that file; the caller moves it to the destination.
        public Task<DownloadResult> DownloadAsync(CancellationToken token) =>
            DownloadAsync(_url!, token, _isDuplicate, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + Path.GetExtension(_destination)));

        public async Task<DownloadResult> DownloadAsync(string url, CancellationToken token, Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? isDuplicate, string destination) {
            // When overwrite is off and the file already exists, a numbered free name is used
            // instead.
            var target = _overwrite || !File.Exists(destination) ? destination : FreePath(destination);
            var partial = target + ".part";
            _progress.OnNext(new DownloadProgress(DownloadStatus.Initializing, 0, 0, 0, 0));
            try {
                // ResponseHeadersRead returns once the headers arrive, so the body is streamed
                // below instead of being buffered.
                using var response = await _client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token);
                // A non-success status throws HttpRequestException, which is handled below as a
                // failure.
                response.EnsureSuccessStatusCode();
                if (isDuplicate != null && await isDuplicate(response.Headers.Concat(response.Content.Headers))) {
                    _progress.OnNext(new DownloadProgress(DownloadStatus.Completed, 100, 0, 0, 0));
                    return new DownloadResult(true, target, true);
                }

                // A missing Content-Length leaves total at 0. The percentage then stays 0 while
                // bytes are still counted.
                long total = response.Content.Headers.ContentLength ?? 0, received = 0;
                var clock = Stopwatch.StartNew();
                // Creates the target's folder, because File.Create of the partial file fails when
                // the folder is missing.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target))!);
                await using (var source = await response.Content.ReadAsStreamAsync(token))
                await using (var file = File.Create(partial)) {
                    var buffer = new byte[BufferSize];
                    int read;
                    while ((read = await source.ReadAsync(buffer, token)) > 0) {
                        await file.WriteAsync(buffer.AsMemory(0, read), token);
                        received += read;
                        // Floors elapsed time at one millisecond to avoid dividing by zero. For
                        // example, 81920 bytes after 0.5 s of a 163840-byte total gives 50% at
                        // 163840 bytes per second.
                        var seconds = Math.Max(clock.Elapsed.TotalSeconds, 0.001);
                        _progress.OnNext(new DownloadProgress(DownloadStatus.Downloading, total > 0 ? received * 100.0 / total : 0, received, total, (long)(received / seconds)));
                    }
                }

                // Overwrites whatever is at the target; when overwrite is off, FreePath has
                // already chosen an unused name.
                File.Move(partial, target, true);
                // The total becomes the received count when the length was unknown or smaller.
                _progress.OnNext(new DownloadProgress(DownloadStatus.Completed, 100, received, Math.Max(total, received), 0));
                return new DownloadResult(true, target);
            }
            catch (OperationCanceledException) {
                // Also catches HttpClient's TaskCanceledException. The last progress figures are
                // kept and only the status changes.
                TryDelete(partial);
                _progress.OnNext(_progress.Value with { Status = DownloadStatus.Cancelled });
                return new DownloadResult(false, target);
            }
            catch (Exception ex) when (ex is HttpRequestException or IOException or UnauthorizedAccessException) {
                // Only these error types are handled here. Any other exception propagates and
                // leaves the partial file in place.
                TryDelete(partial);
                _progress.OnNext(_progress.Value with { Status = DownloadStatus.Failed });
                return new DownloadResult(false, target);
            }
        }

        private static string FreePath(string path) {
            var directory = Path.GetDirectoryName(path) ?? string.Empty;
            var name = Path.GetFileNameWithoutExtension(path);
            var extension = Path.GetExtension(path);
            var candidate = path;
            // Counts from 2 until a name is free. With song.mp3 taken it tries "song 2.mp3", then
            // "song 3.mp3", and so on.
            for (int i = 2; File.Exists(candidate); i++)
                candidate = Path.Combine(directory, $"{name} {i}{extension}");
            return candidate;
        }

        private static void TryDelete(string path) {
            try {
                // File.Delete does nothing for a missing file, and an IOException, such as one
                // from a locked file, is ignored.
                File.Delete(path);
            }
            catch (IOException) {
            }
        }
    }
}
