/*
 * Downloads a 200,000-byte body from a loopback HttpListener that serves one request, using
 * UrlMediaDownloadItem. It then checks the saved bytes, that the folder holds nothing else, and
 * the last reported status.
 */
using System.Net;
using System.Net.Sockets;
using Pro.Common.Downloads;
using ProPresenter.DO.Downloads;

namespace ProPresenter.DO.Tests;

// A URL media download as the media bin starts it, from a listener on 127.0.0.1 started here.
public class MediaDownloadTests
{
    [Fact]
    public async Task Url_download_leaves_its_file_at_the_destination_and_no_other()
    {
        // The bytes cycle through 0 to 255, so a truncated or misordered copy fails the equality.
        byte[] body = [.. Enumerable.Range(0, 200_000).Select(i => (byte)i)];
        // Port 0 lets the system pick a free port. The probe is stopped at once so HttpListener
        // can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using var listener = new HttpListener { Prefixes = { $"http://127.0.0.1:{port}/" } };
        listener.Start();
        // Answers exactly one request. Closing the response ends the body for the client.
        _ = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            await context.Response.OutputStream.WriteAsync(body);
            context.Response.Close();
        });
        var folder = Directory.CreateTempSubdirectory().FullName;
        var destination = Path.Combine(folder, "clip.mp4");
        var item = new UrlMediaDownloadItem($"http://127.0.0.1:{port}/clip.mp4", destination, "clip",
            new DownloadProcessFactory(new HttpClient()), new FileService(), new System.IO.Abstractions.FileSystem());
        var statuses = new List<DownloadStatus>();
        using var subscription = item.WhenDownloadProgressChanged.Subscribe(progress => statuses.Add(progress.Status));

        item.Download();
        // Awaiting completion before the assertions ensures the file is fully written and any
        // temporary files are handled.
        await item.CompleteAndCleanupAsync(false);

        Assert.Equal(body, File.ReadAllBytes(destination));
        // The destination must be the only file in the folder, so no partial or temporary file may
        // remain.
        Assert.Equal([destination], Directory.GetFiles(folder));
        Assert.Equal(DownloadStatus.Completed, statuses[^1]);
        Directory.Delete(folder, true);
    }
}
