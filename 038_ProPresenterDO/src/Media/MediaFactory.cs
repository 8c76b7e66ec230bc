/*
 * Builds media objects, either from a file path, picked by file extension, or from a media entity,
 * picked by its type properties. The factory holds the shared services given to its constructor
 * and passes the relevant subset to each media constructor. Path-based creation tests image, then
 * video, then audio, takes the first match and throws NotSupportedException for anything else.
 * Entity-based creation returns an empty media object of the matching kind, with no file attached.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;

namespace ProPresenter.DO.Media;

public class MediaFactory : IMediaFactory
{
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

    /// <summary>
    /// Stores every dependency as given, with no null checks, for reuse by every media the factory
    /// creates.
    /// </summary>
    public MediaFactory(
        IMetadataLoader metadataLoader,
        IAsyncExecutor executor,
        ITrackedMediaHelpers mediaHelpers,
        IRemoteFileLoader remoteFileLoader,
        ILiveVideoInputCollection liveVideoInputs,
        IAudioSetup audioSetup,
        IReadOnlyList<EffectDescription> availableEffects,
        IFlagService flagService,
        IHlsStreamThumbnailLoader hlsStreamThumbnailLoader,
        IUiDispatcher uiDispatcher)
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
    /// The string is cast to RelativePath and handed to the new media, so the returned object
    /// refers to that file.
    /// </summary>
    public FileMediaBase CreateMedia(string file, Guid? overrideId = default)
    {
        // Order matters: a name that passes more than one extension check gets the first matching
        // type.
        if (file.IsImageFile())
        {
            return new VisualMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _availableEffects, (RelativePath)file, overrideId);
        }
        else if (file.IsVideoFile())
        {
            return new VideoMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup, _availableEffects, (RelativePath)file, overrideId);
        }
        else if (file.IsAudioFile())
        {
            return new AudioMedia(_metadataLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup, (RelativePath)file, overrideId);
        }

        throw new NotSupportedException("Media file not supported");
    }

    /// <summary>
    /// Chooses the media class from the runtime type of the entity's TypeProperties value; the
    /// returned object is empty, and the entity itself is not passed in.
    /// </summary>
    public MediaBase CreateMedia(IMedia mediaEntity, Guid? overrideId = null)
    {
        // If no case matches, for example for a type property value not listed below, this null is
        // what gets returned.
        MediaBase media = null!;

        switch (mediaEntity.TypeProperties.Value)
        {
            case ITypeProperties.IAudio:
                media = CreateAudioMedia(overrideId);
                break;
            case ITypeProperties.IImage:
                media = CreateVisualMedia(overrideId);
                break;
            case ITypeProperties.IVideo:
                // A video entity that IsVideoStream reports as a stream becomes HLS stream media
                // rather than file-based video media.
                if (mediaEntity.IsVideoStream())
                {
                    media = CreateHlsStreamMedia();
                }
                else
                {
                    media = CreateVideoMedia(overrideId);
                }
                break;
            case ITypeProperties.ILiveVideo:
                // Live video and HLS stream constructors take no id, so overrideId is not applied
                // on these paths.
                media = CreateLiveVideoMedia();
                break;
            case ITypeProperties.IHlsStream:
                media = CreateHlsStreamMedia();
                break;
        }

        return media;
    }

    /// <summary>Create an empty file media object and pick the correct type for it for more future-proof expansions of file media types.</summary>
    public FileMediaBase CreateEmptyFileMedia(string file, Guid? overrideId = default)
    {
        // Uses the same extension dispatch as CreateMedia, but the file only decides the type;
        // null is passed as the path, so no file is attached.
        if (file.IsImageFile())
        {
            return new VisualMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _availableEffects, null, overrideId);
        }
        else if (file.IsVideoFile())
        {
            return new VideoMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup, _availableEffects, null, overrideId);
        }
        else if (file.IsAudioFile())
        {
            // Audio media is built without the remote file loader and without the effect list,
            // unlike visual and video media.
            return new AudioMedia(_metadataLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup, null, overrideId);
        }

        throw new NotSupportedException("Media file not supported");
    }

    /// <summary>Create an empty audio file media object.</summary>
    public AudioMedia CreateAudioMedia(Guid? overrideId = default)
    {
        // Same as the audio branch of CreateEmptyFileMedia, for callers that already know the
        // type.
        return new AudioMedia(_metadataLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup, null, overrideId);
    }

    /// <summary>Create an empty visual media object.</summary>
    public VisualMedia CreateVisualMedia(Guid? overrideId = default)
    {
        return new VisualMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _availableEffects, null, overrideId);
    }

    /// <summary>Create an empty video media object.</summary>
    public VideoMedia CreateVideoMedia(Guid? overrideId = default)
    {
        return new VideoMedia(_metadataLoader, _remoteFileLoader, _executor, _mediaHelpers, _flagService, _uiDispatcher, _audioSetup, _availableEffects, null, overrideId);
    }

    /// <summary>Create an empty web application media object.</summary>
    public WebMedia CreateWebMedia()
    {
        // WebMedia takes none of the factory's services and is not reached from the entity-based
        // CreateMedia.
        return new WebMedia();
    }

    public HlsStreamMedia CreateHlsStreamMedia()
    {
        // Gets the audio setup, the thumbnail loader for HLS streams and the flag service; no
        // metadata loader or executor is passed.
        return new HlsStreamMedia(_audioSetup, _hlsStreamThumbnailLoader, _flagService);
    }

    public LiveVideoMedia CreateLiveVideoMedia()
    {
        // Live video media is tied to the shared collection of live video inputs, plus audio setup
        // and the available effects.
        return new LiveVideoMedia(_liveVideoInputs, _audioSetup, _availableEffects);
    }
}
