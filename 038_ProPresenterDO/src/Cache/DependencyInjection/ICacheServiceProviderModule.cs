namespace ProPresenter.DO.Cache.DependencyInjection;
using System.Collections.Generic;
using Jab;
using Pro.Common.Animation;

/// <summary>
/// ServiceProvider module for the web image caches (still thumbnails and animated previews).
/// </summary>
[ServiceProviderModule]
[Singleton<IFileSystemUriCacheServiceFactory, FileSystemUriCacheServiceFactory>]
[Singleton<IUriCacheService<NullableBitmapSource>, UrlBitmapThumbnailCacheService>]
[Singleton<IUriCacheService<IReadOnlyList<IAnimationFrame>>, UrlAnimatedImageCacheService>]
public interface ICacheServiceProviderModule
{
}
