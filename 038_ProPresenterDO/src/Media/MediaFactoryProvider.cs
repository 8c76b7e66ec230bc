/*
 * Builds media factories from one fixed set of injected services. Every public method returns a
 * new MediaFactory built the same way, whether it is asked for a container, workspace, theme,
 * playlist or placeholder. The ids and file names passed in are not used. The output repository's
 * available effects are read again on each creation.
 */
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Repositories;

namespace ProPresenter.DO.Media;

/// <summary>
/// Creates media factories.
/// </summary>
public class MediaFactoryProvider(IMetadataLoader metadataLoader,
IAsyncExecutor executor,
ITrackedMediaHelpers mediaHelpers,
IRemoteFileLoader remoteFileLoader,
IOutputRepository outputRepository,
IAudioSetup audioSetup,
ILiveVideoInputCollection liveVideoInputs,
IFlagService flagService,
IHlsStreamThumbnailLoader hlsStreamThumbnailLoader,
IUiDispatcher uiDispatcher) : IMediaFactoryProvider
{
    // The media factory keeps no container id, so every factory below is made alike.
    private MediaFactory CreateFactory() => new MediaFactory(metadataLoader, executor, mediaHelpers, remoteFileLoader, liveVideoInputs, audioSetup,
        outputRepository.AvailableEffects, flagService, hlsStreamThumbnailLoader, uiDispatcher);

    /// <inheritdoc />
    public IMediaFactory Create(string containerId)
    {
        // The container id plays no part, and each call returns a separate instance.
        return CreateFactory();
    }

    /// <inheritdoc />
    public IMediaFactory CreateForWorkspace() => CreateFactory();

    /// <inheritdoc />
    public IMediaFactory CreateForTheme(string themeFileName) => CreateFactory();

    /// <inheritdoc />
    public IMediaFactory CreateForPlaylist(string playlistFileName) => CreateFactory();

    /// <inheritdoc />
    public IMediaFactory CreatePlaceholder() => CreateFactory();
}
