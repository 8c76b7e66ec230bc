// Stand-in for CefSharp.DownloadItem: the state of one browser download as the browser reports it.
namespace CefSharp;

public class DownloadItem
{
    public bool IsComplete { get; set; }

    public bool IsCancelled { get; set; }

    /// <summary>-1 when the total size is unknown.</summary>
    public int PercentComplete { get; set; }

    public long ReceivedBytes { get; set; }

    public long TotalBytes { get; set; }

    /// <summary>Bytes per second.</summary>
    public long CurrentSpeed { get; set; }

    public string FullPath { get; set; } = string.Empty;

    public string SuggestedFileName { get; set; } = string.Empty;

    public string Url { get; set; } = string.Empty;
}
