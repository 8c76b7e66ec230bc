/*
 * Routes ProContent asset and collection downloads through a user-interaction behavior before
 * anything is fetched. Each entry point hands that behavior three things: the item, a function
 * that builds its download info, and a function that runs the download. The actual download goes
 * through DoDownloadAsync, which creates a fresh process from the factory for every call. Only
 * ImportAssetAsync supplies a playlist and an import callback; the other paths pass null for both.
 */
using System;
using System.Threading.Tasks;

using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;

namespace ProPresenter.DO.ProContent
{
    /// <summary>
	/// Downloads and performs post-download actions for ProContent. If you want to download ProContent assets and collections,
	/// use this class rather than <see cref="IProContentDownloadProcess"/> directly.
    /// Implementation of this type will always perform a check against <see cref="IProContentUserInteractionBehavior"/> prior to
    /// invoking any download operations.
	/// </summary>
    public class ProContentDownloader : ProContentDownloaderBase
    {
        private readonly IProContentUserInteractionBehavior _userInteractionBehavior;
        private readonly IProContentDownloadProcessFactory _processFactory;

        public ProContentDownloader(IProContentDialogService dialogService, IProContentUserInteractionBehavior userInteractionBehavior, IProContentDownloadProcessFactory processFactory)
            : base(dialogService)
        {
            _userInteractionBehavior = userInteractionBehavior;
            _processFactory = processFactory;
        }

        protected override async Task DownloadAssetAsync(IProContentAsset asset)
        {
            // Assets that are not downloadable fall through and the returned task completes
            // without doing anything.
            if (asset is IProContentDownloadableAsset assetToDownload)
            {
                // The cast on null selects the GetDownloadInfo overload that takes a playlist, so
                // a plain asset download targets no playlist.
                await _userInteractionBehavior.ExecuteDownloadAsync(a => GetDownloadInfo(a, (Playlists.VisualPlaylist)null), toDownload => DoDownloadAsync(toDownload, null), assetToDownload);
            }
        }

        protected override async Task DownloadCollectionAsync(IProContentCollection collection)
        {
            if (collection is IProContentDownloadableCollection downloadableCollection)
            {
                // The lambda ignores its argument and uses the captured collection, which is the
                // same object the behavior receives.
                await _userInteractionBehavior.ExecuteDownloadAsync(c => GetDownloadInfo(downloadableCollection), toDownload => DoDownloadAsync(toDownload, null), downloadableCollection);
            }
        }

        public override async Task ImportAssetAsync(IProContentDownloadableAsset asset, Playlists.VisualPlaylist playlist, Action<ProPresenter.DO.Downloads.IDownloadObserverCallbackData> importCallback = null)
        {
            await _userInteractionBehavior.ExecuteDownloadAsync(a => GetDownloadInfo(a, playlist), toDownload => DoDownloadAsync(toDownload, importCallback), asset);
        }

        private async Task DoDownloadAsync(IProContentDownloadInfo downloadInfo, Action<ProPresenter.DO.Downloads.IDownloadObserverCallbackData> importCallback = null)
        {
            // Each call creates its own process bound to the callback, so callbacks are never
            // shared across downloads.
            await _processFactory.Create(importCallback).StartDownloadAsync(downloadInfo);
        }
    }
}
