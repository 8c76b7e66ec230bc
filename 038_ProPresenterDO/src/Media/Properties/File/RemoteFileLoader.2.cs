/*
 * Starts downloads for remote files by passing a ProContent file's download id to the injected
 * asset provider. Any other kind of remote file properties is ignored, and the returned task then
 * completes without doing any work.
 */
using Pro.Common.Components;
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent;

namespace ProPresenter.DO.Media.Properties.File;

public class RemoteFileLoader : IRemoteFileLoader
{
    private readonly IProContentAssetProvider _proContentProvider;

    public RemoteFileLoader(IProContentAssetProvider proContentProvider)
    {
        _proContentProvider = proContentProvider;
    }

    public async Task StartDownloadAsync(IRemoteFileProperties remoteFile)
    {
        if (remoteFile is ProContentFileProperties proContentFile)
        {
            await _proContentProvider.StartDownloadAssetAsync(proContentFile.DownloadId);
        }
    }
}
