/*
 * Pack-specific asset view model that adds loop, countdown and still counts read live from the
 * pack asset. It also adds a localized contents list for the download tooltip, built once in the
 * constructor. Everything else comes from the base asset view model.
 */
using Pro.Common.Animation;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Settings;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace

namespace ProPresenter.ViewModels.ProContent.Asset;

/// <inheritdoc cref="IProContentPackAssetVM"/>
public class ProContentPackAssetVM : ProContentAssetVM, IProContentPackAssetVM
{
    public IProContentPackAsset PackAsset { get; }
    public int LoopCount => PackAsset.LoopCount;
    public int CountdownCount => PackAsset.CountdownCount;
    /// <summary>
    /// Stills map to the pack's ImageCount.
    /// </summary>
    public int StillCount => PackAsset.ImageCount;

    /// <inheritdoc cref="ProContentPackAssetExtension.ToContains(IProContentPackAsset, ILocalization)"/>
    public IReadOnlyList<IProContentPackAssetContainsVM> DownloadContainsTooltip { get; }

    public ProContentPackAssetVM(IProContentPackAsset asset, IProContentGroupVM containingGroup, IProContentDownloader downloader, IUriCacheService<NullableBitmapSource> thumbnailCacheService, ILocalization localization, IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService) : base(
        asset,
        containingGroup,
        downloader,
        thumbnailCacheService,
        previewCacheService)
    {
        PackAsset = asset;
        // Uses the plain overload without download toggles. The list is built once here, so it
        // reflects the counts at construction time.
        DownloadContainsTooltip = asset.ToContains(localization);
    }
}
