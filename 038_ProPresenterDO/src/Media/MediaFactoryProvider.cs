using Pro.Common.Background;
using Pro.DO.Audio;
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
IAudioSetup audioSetup) : IMediaFactoryProvider
{
    /// <inheritdoc />
    public IMediaFactory Create(string containerId)
    {
        // Each factory is tied to one container id. The other methods below pass fixed or prefixed
        // ids, for example "Playlist-Sunday".
        return new MediaFactory(metadataLoader, executor, mediaHelpers, remoteFileLoader, outputRepository, audioSetup, containerId);
    }

    /// <inheritdoc />
    public IMediaFactory CreateForWorkspace() => new MediaFactory(metadataLoader, executor, mediaHelpers, 
        remoteFileLoader, outputRepository, audioSetup, "Workspace");

    /// <inheritdoc />
    public IMediaFactory CreateForTheme(string themeFileName) => new MediaFactory(metadataLoader, executor, mediaHelpers, 
        remoteFileLoader, outputRepository, audioSetup, $"Theme-{themeFileName}");

    /// <inheritdoc />
    public IMediaFactory CreateForPlaylist(string playlistFileName) => new MediaFactory(metadataLoader, executor, mediaHelpers, 
        remoteFileLoader, outputRepository, audioSetup, $"Playlist-{playlistFileName}");

    /// <inheritdoc />
    public IMediaFactory CreatePlaceholder() => new MediaFactory(metadataLoader, executor, mediaHelpers, 
        remoteFileLoader, outputRepository, audioSetup, string.Empty);
}
