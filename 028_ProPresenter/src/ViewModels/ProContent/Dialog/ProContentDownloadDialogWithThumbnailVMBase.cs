/*
 * Extends the download dialog for a single downloadable asset. The asset supplies the offered
 * formats and the default new-playlist name. It also supplies the preview animation and thumbnail,
 * which load lazily through URI cache services. A missing or relative URL skips the cache and
 * yields a fallback value instead.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using ProPresenter.DO;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using Pro.Common.Cache;
using Pro.Common.Animation;

namespace ProPresenter.ViewModels.ProContent.Dialog;

public class ProContentDownloadDialogWithThumbnailVMBase : ProContentDownloadDialogVMBase, IProContentDownloadDialogWithThumbnailVM
{
    private readonly IProContentDownloadableAsset _downloadableAsset;

    protected ProContentDownloadDialogWithThumbnailVMBase(
        IProPresenterResourceService resources,
        IApp app,
        ProPresenter.DO.Cache.IUriCacheService<NullableBitmapSource> thumbnailCacheService,
        ProPresenter.DO.Cache.IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService,
        IProContentDownloadableAsset downloadableAsset)
        : base(resources, app, downloadableAsset.Formats)
    {
        _downloadableAsset = downloadableAsset;
        
        // Each load falls back to an empty frame list, or to NullableBitmapSource.Default cast to
        // BitmapSource, when the asset's URL is unusable.
        Preview = new AsyncCachedItem<IReadOnlyList<IAnimationFrame>>(
            () => LoadFromCacheAsync(_downloadableAsset.PreviewUrl, previewCacheService, []));
        Thumbnail = new AsyncCachedItem<BitmapSource>(async ()
            => (BitmapSource)await LoadFromCacheAsync(_downloadableAsset.ThumbnailUrl, thumbnailCacheService, NullableBitmapSource.Default));
        
        // Prefilling the name lets CanStartDownload become true as soon as a format is chosen,
        // provided the display name is not blank.
        NewPlaylistName = _downloadableAsset.DisplayName;
    }

    /// <summary>
    /// Fixed 16:9 ratio, about 1.778, regardless of the image that actually loads.
    /// </summary>
    public double ThumbnailAspectRatio => 16.0 / 9;

    public IAsyncValue<BitmapSource?> Thumbnail { get; }
    public IAsyncValue<IReadOnlyList<IAnimationFrame>?> Preview { get; }

    private static async Task<T> LoadFromCacheAsync<T>(System.Uri? url, ProPresenter.DO.Cache.IUriCacheService<T> cacheService, T defaultValue)
    {
        // Relative URIs are rejected as well as null ones, so only absolute URLs reach the cache
        // service.
        if (url == null || !url.IsAbsoluteUri)
            return defaultValue;

        return await cacheService.GetAsync(url);
    }

    /// <summary>
    /// Holds no value of its own: every LoadAsync call invokes the delegate again, and any reuse
    /// comes from the cache service.
    /// </summary>
    private sealed class AsyncCachedItem<T> : IAsyncValue<T>
    {
        private readonly Func<Task<T>> _doLoadAsync;

        public AsyncCachedItem(Func<Task<T>> doLoadAsync)
        {
            _doLoadAsync = doLoadAsync;
        }

        public Task<T> LoadAsync() => _doLoadAsync();
    }
}
