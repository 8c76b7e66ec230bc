namespace ProPresenter.DO.Media.DependencyInjection;
using Jab;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;

/// <summary>
/// ServiceProvider module for the media services: remote file loading, media tracking on the media
/// service (v2) and the metadata cache.
/// </summary>
[ServiceProviderModule]
[Singleton<IRemoteFileLoader, RemoteFileLoader>]
[Singleton<ITrackedMediaHelpers, MediaManagementV2TrackedMediaHelpers>]
[Singleton<IMediaMetadataCacheService, MediaMetadataCache>]
[Singleton<IMediaMetadataCacheRepository, MediaMetadataCacheRepository>]
public interface IMediaServiceProviderModule
{
}
