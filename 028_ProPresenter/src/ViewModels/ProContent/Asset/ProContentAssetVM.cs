/*
 * View model for one downloadable content asset, exposing its name, kind and containing group, a
 * download command tied to the asset, and lazily loaded thumbnail and animated preview values.
 * Both media values go through URI cache services. The constructor starts a thumbnail prefetch at
 * once, while the values themselves are fetched only when LoadAsync is called. A missing or
 * relative URL falls back to a default value. The kind is converted on each read of Type, which
 * throws for kinds other than pack or file.
 */
using Pro.Common.Animation;
using Pro.Common.Cache;
using Pro.UI.Commands;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using ProPresenter.DO.PanelSourcing;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using AssetType = ProPresenter.UI.ViewModels.ProContent.Asset.AssetType;

namespace ProPresenter.ViewModels.ProContent.Asset;

/// <inheritdoc cref="IProContentAssetVMInternal"/>
public class ProContentAssetVM : ObservableObject, IProContentAssetVMInternal
{
    public IProContentAsset Asset { get; }
    public string DisplayName => Asset.DisplayName;
    public AssetType Type => Convert(Asset.Type);
    public IProContentGroupVM ContainingGroup { get; }
    public IAsyncRelayCommand DownloadCommand { get; }
    public IAsyncValue<BitmapSource> Thumbnail { get; }
    public IAsyncValue<IReadOnlyList<IAnimationFrame>> Preview { get; }
    /// <summary>
    /// Fixed at 16:9 whatever thumbnail actually loads.
    /// </summary>
    public double ThumbnailAspectRatio => 16.0 / 9.0;
    public bool IsNavigable => Asset.IsNavigable;

    /// <summary>
    /// True only for downloadable assets whose subscription type is Free; every other asset yields
    /// false.
    /// </summary>
    public bool IsFree => Asset is IProContentDownloadableAsset { SubscriptionType: SubscriptionType.Free };

    public ProContentAssetVM
        (
        IProContentAsset asset,
        IProContentGroupVM containingGroup,
        IProContentDownloader downloader,
        IUriCacheService<NullableBitmapSource> thumbnailCacheService,
        IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService
        )
    {
        Asset = asset;
        ContainingGroup = containingGroup;
        // Pairs the downloader's download command with this asset so the command acts on it.
        DownloadCommand = new AsyncParameterAugmentingCommand<IProContentAsset>
            (
            downloader.DownloadAssetCommand,
            Asset
            );

        // The lambda runs on every LoadAsync call because AsyncCachedItem keeps no result, so any
        // reuse comes from the cache service. A missing preview URL yields an empty frame list.
        Preview = new AsyncCachedItem<IReadOnlyList<IAnimationFrame>>
            (
            async () => await LoadFromCacheAsync
                (
                asset.PreviewUrl,
                previewCacheService,
                []
                )
            );

        // Starts loading the thumbnail into the cache now, before anyone asks for Thumbnail.
        Prefetch
            (
            asset.ThumbnailUrl,
            thumbnailCacheService
            );
        // The cache yields a NullableBitmapSource, which is cast to the BitmapSource type that the
        // interface exposes.
        Thumbnail = new AsyncCachedItem<BitmapSource>
            (
            async () => (BitmapSource)await LoadFromCacheAsync
                (
                asset.ThumbnailUrl,
                thumbnailCacheService,
                NullableBitmapSource.Default
                )
            );
    }

    /// <summary>
    /// Returns defaultValue without touching the cache when url is null or relative. For example, a
    /// relative url such as images/x.png gives the default, while an absolute URL is looked up in
    /// the cache service.
    /// </summary>
    static async Task<T> LoadFromCacheAsync<T>
        (
        Uri? url,
        IUriCacheService<T> cacheService,
        T defaultValue
        )
    {
        // If the URL is absent (null) or not absolute, it wasn't set. Return the default
        if (url == null || !url.IsAbsoluteUri)
        {
            return defaultValue;
        }

        // If the URL is set, return the value from the cache
        return await cacheService.GetAsync(url);
    }

    static void Prefetch<T>
        (
        Uri? url,
        IUriCacheService<T> cacheService
        )
    {
        // If the URL is absent (null), it wasn't set. Nothing to prefetch
        if (url == null)
        {
            return;
        }

        // If the URL is set, prefetch the value and add it to the cache
        cacheService.Prefetch(url);
    }

    /// <summary>
    /// Throws InvalidOperationException for any kind other than Pack or File, so reading Type on
    /// such an asset fails.
    /// </summary>
    static AssetType Convert(ProContentAssetType type)
    {
        return type switch
        {
            ProContentAssetType.Pack => AssetType.Pack,
            ProContentAssetType.File => AssetType.File,
            _ => throw new InvalidOperationException
                (
                $"Cannot convert {type} to {typeof(AssetType).FullName}"
                ),
        };
    }

    /// <summary>
    /// Adapts a loader delegate to IAsyncValue; it stores nothing, so each LoadAsync call runs the
    /// delegate again.
    /// </summary>
    sealed class AsyncCachedItem<T>
        (
        Func<Task<T>> getter
        ): IAsyncValue<T>
    {
        public Task<T> LoadAsync()
        {
            return getter.Invoke();
        }
    }
}
