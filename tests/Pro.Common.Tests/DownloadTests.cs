/*
 * Tests DownloadProcess against a local HttpListener whose responses are paced by Serve.
 * StartServer picks a free port, accepts requests on a background loop and hands each one to its
 * own task. Disposing the listener ends that loop. Each test subscribes to
 * WhenDownloadProgressChanged and checks the result, the file on disk and the status reports.
 */
using System.Net;
using System.Net.Sockets;
using Pro.Common.Downloads;

namespace Pro.Common.Tests;

// Downloads from an HttpListener the test starts on 127.0.0.1.
public class DownloadTests {
    /// <summary>
    /// This is 262144 bytes, which divides evenly into the 4, 8 and 64 chunks the tests use.
    /// </summary>
    private const int Size = 256 * 1024;

    private static (HttpListener Listener, string Url) StartServer(Func<HttpListenerContext, Task> handle) {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        _ = Task.Run(async () => {
            while (listener.IsListening) {
                HttpListenerContext context;
                try {
                    // This throws once the test disposes the listener, which ends the loop.
                    context = await listener.GetContextAsync();
                }
                catch (Exception) {
                    return;
                }
                _ = Task.Run(async () => {
                    try {
                        await handle(context);
                    }
                    catch (Exception) {
                    }
                    finally {
                        // Runs even when the handler threw or the client went away, so no
                        // connection is left open. After a normal Close this does nothing more.
                        context.Response.Abort();
                    }
                });
            }
        });
        return (listener, $"http://127.0.0.1:{port}/file.bin");
    }

    /// <summary>
    /// Each chunk is filled with its index and flushed, then the server pauses, so the client
    /// receives data in steps and can report progress part way. With 8 chunks each is 32768 bytes.
    /// </summary>
    private static async Task Serve(HttpListenerContext context, int chunks, TimeSpan delay) {
        context.Response.ContentLength64 = Size;
        var chunk = new byte[Size / chunks];
        for (int i = 0; i < chunks; i++) {
            Array.Fill(chunk, (byte)i);
            await context.Response.OutputStream.WriteAsync(chunk);
            await context.Response.OutputStream.FlushAsync();
            await Task.Delay(delay);
        }
        context.Response.Close();
    }

    [Fact]
    public async Task DownloadReportsProgressAndWritesTheFile() {
        // Eight chunks with 10 ms pauses give the client time to report progress between 0 and 100
        // percent.
        var (listener, url) = StartServer(c => Serve(c, 8, TimeSpan.FromMilliseconds(10)));
        using var _ = listener;
        var destination = Path.Combine(Path.GetTempPath(), $"dl-{Guid.NewGuid():N}.bin");
        var process = new DownloadProcessFactory(new HttpClient()).Create(true);
        var reports = new List<DownloadProgress>();
        using var subscription = process.WhenDownloadProgressChanged.Subscribe(new Observer(reports.Add));

        var result = await process.DownloadAsync(url, CancellationToken.None, null, destination);

        Assert.True(result.IsSuccessful);
        Assert.Equal(Size, new FileInfo(destination).Length);
        Assert.Contains(reports, p => p.Status == DownloadStatus.Downloading && p.PercentComplete > 0 && p.PercentComplete < 100);
        Assert.Equal(DownloadStatus.Completed, reports[^1].Status);
        Assert.Equal(Size, reports[^1].ReceivedBytes);
        File.Delete(destination);
    }

    [Fact]
    public async Task CancelledDownloadLeavesNoFile() {
        // Sixty-four chunks with 200 ms pauses take about 12.8 seconds, so the download is still
        // running when the observer cancels.
        var (listener, url) = StartServer(c => Serve(c, 64, TimeSpan.FromMilliseconds(200)));
        using var _ = listener;
        var destination = Path.Combine(Path.GetTempPath(), $"dl-{Guid.NewGuid():N}.bin");
        using var cancel = new CancellationTokenSource();
        var process = new DownloadProcessFactory(new HttpClient()).Create(true);
        DownloadStatus last = DownloadStatus.Pending;
        using var subscription = process.WhenDownloadProgressChanged.Subscribe(new Observer(p => {
            last = p.Status;
            // Cancels at the first Downloading report, well before the body has been received.
            if (p.Status == DownloadStatus.Downloading)
                cancel.Cancel();
        }));

        var result = await process.DownloadAsync(url, cancel.Token, null, destination);

        Assert.False(result.IsSuccessful);
        Assert.Equal(DownloadStatus.Cancelled, last);
        Assert.False(File.Exists(destination));
        // No partial file may remain, under the final name or the .part name.
        Assert.False(File.Exists(destination + ".part"));
    }

    [Fact]
    public async Task DuplicateCheckStopsBeforeTheBodyIsRead() {
        // No pauses are needed, since the duplicate check answers as soon as the headers arrive.
        var (listener, url) = StartServer(c => Serve(c, 4, TimeSpan.Zero));
        using var _ = listener;
        var destination = Path.Combine(Path.GetTempPath(), $"dl-{Guid.NewGuid():N}.bin");
        var process = new DownloadProcessFactory(new HttpClient()).Create(true);

        // Serve always sets ContentLength64, so this check returns true, and the process stops
        // before reading the body or creating a file.
        var result = await process.DownloadAsync(url, CancellationToken.None,
            headers => Task.FromResult(headers.Any(h => h.Key == "Content-Length")), destination);

        Assert.True(result.IsDuplicate);
        Assert.False(File.Exists(destination));
    }

    /// <summary>
    /// Passes each report to the action and ignores completion and errors.
    /// </summary>
    private sealed class Observer(Action<DownloadProgress> onNext) : IObserver<DownloadProgress> {
        public void OnCompleted() { }
        public void OnError(Exception error) { }
        public void OnNext(DownloadProgress value) => onNext(value);
    }
}
