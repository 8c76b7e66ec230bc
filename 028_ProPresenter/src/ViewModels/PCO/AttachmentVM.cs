using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Background;
using Pro.Common.Components;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProPresenter.UI.ViewModels.PCO;

namespace ProPresenter.ViewModels.PCO;

/// <summary>
/// One plan or item attachment (see <see cref="IAttachmentVM"/>): its file name, the thumbnail the
/// planning service gives for it, and itself as the remote file, downloaded through the consumer.
/// </summary>
public class AttachmentVM(IPCOConsumer consumer, PCOAttachmentDetails details) : NotifyPropertyChangedBase, IAttachmentVM, IRemoteFile
{
    private BitmapSource? _icon;

    public string Filename => details.Filename ?? string.Empty;

    /// <summary>Loaded from the thumbnail URL on first read; none without an absolute URL.</summary>
    public BitmapSource Icon => _icon ??= Uri.TryCreate(details.ThumbnailURL, UriKind.Absolute, out var uri) ? new BitmapImage(uri) : null!;

    public IRemoteFile RemoteFile => this;

    /// <summary>
    /// The consumer records where it saved the file; the working copy is preferred to the download,
    /// as the plan playlist does.
    /// </summary>
    public void DownloadFile(Action<FileInfo> onDownloaded) => DownloadAsync(onDownloaded).ExecuteAsync();

    private async Task DownloadAsync(Action<FileInfo> onDownloaded)
    {
        await consumer.DownloadFileAsync(details);
        if ((details.LocalWorkingPath?.FullPath ?? details.LocalDownloadPath?.FullPath) is { } path)
            onDownloaded(new FileInfo(path));
    }
}
