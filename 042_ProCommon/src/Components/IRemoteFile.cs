using System.IO;

namespace Pro.Common.Components;

/// <summary>A file dropped from a remote source (e.g. a browser) that has to be downloaded before use.</summary>
public interface IRemoteFile
{
    string Filename { get; }

    /// <summary>Downloads the file and passes the local copy to <paramref name="onDownloaded"/>.</summary>
    void DownloadFile(Action<FileInfo> onDownloaded);
}
