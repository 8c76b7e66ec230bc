/*
 * Wraps a content asset as a sticker and loads its thumbnail artwork and animation preview through
 * URI caches only when asked. Both load methods skip the work once a value is present.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Animation;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.Cache;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.ViewModels.Stickers;

public partial class StickerVM : ObservableObject, IStickerVM, IUniformViewSource
{
	private readonly IProContentAsset _asset;
	private readonly IUriCacheService<NullableBitmapSource> _artworkCache;
	private readonly IUriCacheService<IReadOnlyList<IAnimationFrame>> _animationCache;

	public string Id => _asset.Id;
	public string DisplayName => _asset.DisplayName;
	public IProContentDownloadableAsset? DownloadableAsset => _asset as IProContentDownloadableAsset;
	/// <summary>
	/// This is false for an asset that is not downloadable, because null does not equal
	/// SubscriptionType.None.
	/// </summary>
	public bool IsFree => DownloadableAsset?.SubscriptionType == SubscriptionType.None;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(AspectRatio))]
	private BitmapSource? _artwork;

	/// <summary>
	/// A 200×100 bitmap gives 2.0. The value is null when there is no artwork or either dimension
	/// is 0.
	/// </summary>
	public double? AspectRatio => Artwork is { PixelWidth: > 0, PixelHeight: > 0 } artwork
		? (double)artwork.PixelWidth / artwork.PixelHeight : null;

	[ObservableProperty, NotNull]
	private IReadOnlyList<IAnimationFrame>? _animation = [];

	public string Collection { get; }
	public StickerDiscoveryMethod DiscoveryMethod { get; set; }
	/// <summary>
	/// Thumbnails are treated as square, whatever the artwork's own ratio is.
	/// </summary>
	public double ThumbnailAspectRatio => 1d;

	public StickerVM(
		IProContentAsset asset,
		IUriCacheService<NullableBitmapSource> artworkCache,
		IUriCacheService<IReadOnlyList<IAnimationFrame>> animationCache,
		string collection)
	{
		_asset = asset;
		_artworkCache = artworkCache;
		_animationCache = animationCache;
		Collection = collection;
	}

	public async Task LoadArtworkAsync()
	{
		if (Artwork != null)
		{
			return;
		}

		var media = await LoadAsync(_asset.ThumbnailUrl, _artworkCache, NullableBitmapSource.Default);
		Artwork = media;
	}

	public async Task LoadAnimationAsync()
	{
		// An empty list counts as not loaded, so an empty result is requested again on the next
		// call.
		if (Animation.Count > 0)
		{
			return;
		}

		Animation = await LoadAsync(_asset.PreviewUrl, _animationCache, []);
	}

	/// <summary>
	/// A missing or relative URL returns the fallback without going to the cache. Absolute URLs are
	/// resolved by the cache.
	/// </summary>
	private static async Task<T> LoadAsync<T>(Uri? url, IUriCacheService<T> cache, T fallback)
	{
		if (url == null || !url.IsAbsoluteUri)
		{
			return fallback;
		}

		return await cache.GetAsync(url);
	}
}
