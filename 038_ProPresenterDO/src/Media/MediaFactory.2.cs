using System;
using System.Collections.Generic;
using ProPresenter.DO.LiveVideo;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using ProPresenter.DO.Media.Properties.File;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Storage;
using Pro.Entity;
using static Pro.Entity.IMedia.Types;
using ProPresenter.DO.Media.Services;

namespace ProPresenter.DO.Media;

/// <summary>
/// Media factory object.
/// </summary>
public class MediaFactory : IMediaFactory
{
    #region Dependencies

    private readonly IMetadataLoader _metadataLoader;
    private readonly IAsyncExecutor _executor;
    private readonly ITrackedMediaHelpers _mediaHelpers;
    private readonly IRemoteFileLoader _remoteFileLoader;
    private readonly ILiveVideoInputCollection _liveVideoInputs;
    private readonly IAudioSetup _audioSetup;
    private readonly IReadOnlyList<EffectDescription> _availableEffects;
    private readonly IFlagService _flagService;
    private readonly IHlsStreamThumbnailLoader _hlsStreamThumbnailLoader;
    private readonly IUiDispatcher _uiDispatcher;

    #endregion

    /// <summary>
    /// Create a new <see cref="MediaFactory"/> object.
    /// </summary>
    /// <param name="metadataLoader">Metadata loader object.</param>
    /// <param name="executor">Asynchronous execution object.</param>
    /// <param name="mediaHelpers">Collection of media helper functions.</param>
    /// <param name="remoteFileLoader">Object loading files from remote servers.</param>
    /// <param name="liveVideoInputs">Interface for accessing live inputs.</param>
    /// <param name="audioSetup">Setup class for audio media.</param>
    /// <param name="availableEffects">Available video effects for which a media needs to
    /// store configurations.</param>
    /// <param name="flagService">Feature flag service.</param>
    /// <param name="hlsStreamThumbnailLoader">Helper class loading thumbnail for HLS streams.</param>
    /// <param name="uiDispatcher">UI dispatcher instance for accessing application information.</param>
    public MediaFactory(IMetadataLoader metadataLoader, IAsyncExecutor executor, ITrackedMediaHelpers mediaHelpers,
        IRemoteFileLoader remoteFileLoader, ILiveVideoInputCollection liveVideoInputs, IAudioSetup audioSetup,
        IReadOnlyList<EffectDescription> availableEffects, IFlagService flagService,
        IHlsStreamThumbnailLoader hlsStreamThumbnailLoader, IUiDispatcher uiDispatcher)
    {
        _metadataLoader = metadataLoader;
        _executor = executor;
        _mediaHelpers = mediaHelpers;
        _remoteFileLoader = remoteFileLoader;
        _liveVideoInputs = liveVideoInputs;
        _audioSetup = audioSetup;
        _availableEffects = availableEffects;
        _flagService = flagService;
        _hlsStreamThumbnailLoader = hlsStreamThumbnailLoader;
        _uiDispatcher = uiDispatcher;
    }

    /// <summary>
    /// Create a media object for a given file.
    /// </summary>
    /// <param name="file">File to create media for.</param>
    /// <param name="overrideId">Optional media ID provided from the outside.</param>
    /// <returns>Media object corresponding to the file.</returns>
    public FileMediaBase CreateMedia(string file, Guid? overrideId = null)
    {
        // The checks run in the order image, video, audio, so a file that matches more than one
        // test becomes the first matching type.
        if (file.IsImageFile())
        {
            return new VisualMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService,
                _uiDispatcher, _availableEffects, (RelativePath)file, overrideId);
        }

        if (file.IsVideoFile())
        {
            return new VideoMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService,
                _uiDispatcher, _audioSetup, _availableEffects, (RelativePath)file, overrideId);
        }

        if (file.IsAudioFile())
        {
            return new AudioMedia(_metadataLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup,
                (RelativePath)file, overrideId);
        }

        // Any file that is not an image, video or audio file is rejected here, instead of
        // producing a partially usable media object.
        throw new NotSupportedException("Media file not supported");
    }

    /// <summary>
    /// Create a new media object from an entity model object.
    /// </summary>
    /// <param name="mediaEntity">Entity model object.</param>
    /// <param name="overrideId">Optional media ID provided from the outside.</param>
    /// <returns>Newly created media object.</returns>
    public MediaBase CreateMedia(IMedia mediaEntity, Guid? overrideId = null)
    {
        MediaBase? media = null;
        var type = mediaEntity.TypeProperties.Value;

        if (type is ITypeProperties.IAudio)
        {
            media = CreateAudioMedia(overrideId);
        }
        else if (type is ITypeProperties.IImage)
        {
            media = CreateVisualMedia(overrideId);
        }
        else if (type is ITypeProperties.IVideo)
        {
            // A video-typed entity that describes a stream is built as an HLS stream media, not as
            // a file-based video media.
            if (mediaEntity.IsVideoStream())
            {
                // The stream media constructor takes no ID, so an overrideId passed in is ignored
                // for this kind of media.
                media = CreateHlsStreamMedia();
            }
            else
            {
                media = CreateVideoMedia(overrideId);
            }
        }
        else if (type is ITypeProperties.ILiveVideo)
        {
            // Live video and HLS stream media take no ID here either, so overrideId is not applied
            // to them.
            media = CreateLiveVideoMedia();
        }
        else if (type is ITypeProperties.IHlsStream)
        {
            media = CreateHlsStreamMedia();
        }

        // For an unmatched type property, including a missing one, media is still null here, and
        // the null-forgiving operator hides that from callers.
        return media!;
    }

    /// <summary>
    /// Create a media object for a given file without loading its metadata.
    /// </summary>
    /// <param name="file">File to create media for.</param>
    /// <param name="overrideId">Optional media ID provided from the outside.</param>
    /// <returns>Media object corresponding to the file.</returns>
    public FileMediaBase CreateEmptyFileMedia(string file, Guid? overrideId = null)
    {
        if (file.IsImageFile())
        {
            // The same type dispatch as CreateMedia(string, Guid?) applies, but no path is passed,
            // so no source file is attached.
            return new VisualMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService,
                _uiDispatcher, _availableEffects, overrideId: overrideId);
        }

        if (file.IsVideoFile())
        {
            return new VideoMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService,
                _uiDispatcher, _audioSetup, _availableEffects, overrideId: overrideId);
        }

        if (file.IsAudioFile())
        {
            return new AudioMedia(_metadataLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup,
                overrideId: overrideId);
        }

        throw new NotSupportedException("Media file not supported");
    }

    /// <summary>
    /// Create an empty audio media object.
    /// </summary>
    /// <param name="overrideId">Optional media ID provided from the outside.</param>
    /// <returns>Newly created empty audio media object.</returns>
    public AudioMedia CreateAudioMedia(Guid? overrideId = null)
    {
        return new AudioMedia(_metadataLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup,
            overrideId: overrideId);
    }

    /// <summary>
    /// Create an empty visual media object.
    /// </summary>
    /// <param name="overrideId">Optional media ID provided from the outside.</param>
    /// <returns>Newly created empty visual media object.</returns>
    public VisualMedia CreateVisualMedia(Guid? overrideId = null)
    {
        return new VisualMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher,
            _availableEffects, overrideId: overrideId);
    }

    /// <summary>
    /// Create an empty video media object.
    /// </summary>
    /// <param name="overrideId">Optional media ID provided from the outside.</param>
    /// <returns>Newly created empty video media object.</returns>
    public VideoMedia CreateVideoMedia(Guid? overrideId = null)
    {
        return new VideoMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher,
            _audioSetup, _availableEffects, overrideId: overrideId);
    }

    /// <summary>
    /// Create an empty web media object.
    /// </summary>
    /// <returns>Newly created empty web media object.</returns>
    public WebMedia CreateWebMedia()
    {
        // Web media needs none of the injected services and takes no ID.
        return new WebMedia();
    }

    /// <summary>
    /// Create an empty HLS stream media object.
    /// </summary>
    /// <returns>Newly created empty HLS stream media object.</returns>
    public HlsStreamMedia CreateHlsStreamMedia()
    {
        return new HlsStreamMedia(_audioSetup, _hlsStreamThumbnailLoader, _flagService);
    }

    /// <summary>
    /// Create an empty live video media object.
    /// </summary>
    /// <returns>Newly created empty live video media object.</returns>
    public LiveVideoMedia CreateLiveVideoMedia()
    {
        // Live video media gets the input collection so it can reach camera inputs, and the effect
        // list so it can store effect configurations.
        return new LiveVideoMedia(_liveVideoInputs, _audioSetup, _availableEffects);
    }
}
