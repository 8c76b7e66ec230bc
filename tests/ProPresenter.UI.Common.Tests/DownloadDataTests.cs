/*
 * Checks the text properties DownloadData derives from a download item: size text, file name,
 * status and rate. It also checks how setting IsCancelled changes them.
 */
using CefSharp;
using ProPresenter.UI.Common.Controls;

namespace ProPresenter.UI.Common.Tests;

public class DownloadDataTests
{
    [Fact]
    public void SizeText_ShowsReceivedOverTotal_InWholeUnits()
    {
        // 1536 bytes is 1.5 KB, yet shows as "1 KB", so the received size is cut down to whole
        // units; 3 × 1024 × 1024 bytes is exactly 3 MB.
        var data = new DownloadData { DownloadItem = new DownloadItem { PercentComplete = 50, ReceivedBytes = 1536, TotalBytes = 3 * 1024 * 1024 } };

        Assert.Equal("1 KB/3 MB", data.SizeText);
    }

    [Fact]
    public void SizeText_UnknownTotal_ShowsOnlyReceived()
    {
        // A total of zero leaves out the "/total" part, and a size under 1024 bytes shows in
        // bytes.
        var data = new DownloadData { DownloadItem = new DownloadItem { PercentComplete = -1, ReceivedBytes = 500, TotalBytes = 0 } };

        Assert.Equal("500 B", data.SizeText);
    }

    [Fact]
    public void FileName_FromUrl_DropsQueryString()
    {
        // The file name is the last path segment of the URL, with everything from "?" on dropped.
        var data = new DownloadData { DownloadItem = new DownloadItem { Url = "https://example.invalid/media/pack.zip?token=abc" } };

        Assert.Equal("pack.zip", data.FileName);
    }

    [Fact]
    public void Cancelled_ReadsAsFinishedWithNoRate()
    {
        // While running, a speed of 2048 bytes per second reads as 2 KB/s.
        var data = new DownloadData { DownloadItem = new DownloadItem { PercentComplete = 30, CurrentSpeed = 2048 } };
        Assert.Equal("Downloading...", data.StatusMessage);
        Assert.Equal("2 KB/s", data.DownloadRate);

        // Cancelling forces the percentage to 100, switches the status text and clears the rate.
        data.IsCancelled = true;

        Assert.True(data.IsCancelled);
        Assert.Equal(100, data.PercentComplete);
        Assert.Equal("Cancelled", data.StatusMessage);
        Assert.Equal(string.Empty, data.DownloadRate);
    }
}
