/*
 * Adds audio, transport and video property groups to a visual media item and moves them, along
 * with the inherited drawing and file groups, between the in-memory object and two stored forms:
 * an entity model (SerializeToEntity/DeserializeEntity) and a protobuf message
 * (ProtoSerialize/ProtoDeserialize). The constructor subscribes OnDataModified to the three added
 * groups, so edits in any of them are reported; ProtoDeserialize detaches these handlers while it
 * loads and reattaches them afterwards. When the metadata loader returns probed metadata, the
 * duration, end point, audio channel count and frame rate are updated from it. Clone copies every
 * group and builds the new instance through an overridable factory method.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Background;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using FileProperties = ProPresenter.DO.Media.Properties.FileProperties;

namespace ProPresenter.DO.Media;

public class VideoMedia : VisualMedia, IAudioMedia, ITransportMedia, IVideoMedia
{
    public override void SerializeToEntity(IEntityFactory entityFactory, IMedia media)
    {
        // Handle top level properties
        SerializeIdentityToEntity(media);

        // Reuses the video type properties already on the entity; only if they are absent or of
        // another kind are new ones created and attached before the groups are written.
        IMedia.Types.ITypeProperties.IVideo? data = media.TypeProperties.Value as IMedia.Types.ITypeProperties.IVideo;

        if (data is null)
        {
            data = entityFactory.Create<IMedia.Types.ITypeProperties.IVideo>();
            media.TypeProperties.Set(data);
        }

        // Each group writes into its own child of the video type properties; File also receives
        // the media and factory.
        Drawing.SerializeToEntity(entityFactory, data.Value.Drawing.Value);

        File.SerializeToEntity(data.Value.Source.Value, media, entityFactory);
        Audio.SerializeToEntity(entityFactory, data.Value.Audio.Value);
        Transport.SerializeToEntity(entityFactory, data.Value.Transport.Value);
        Video.SerializeToEntity(entityFactory, data.Value.Video.Value);
    }

    public override void DeserializeEntity(IMedia media)
    {
        // Handle top level properties
        DeserializeIdentityFromEntity(media);

        IMedia.Types.ITypeProperties.IVideo? data = media.TypeProperties.Value as IMedia.Types.ITypeProperties.IVideo;

        // When the entity's type properties are not the video kind, only the identity is read and
        // every group keeps its current values.
        if (data is not null)
        {
            Drawing.DeserializeEntity(data.Value.Drawing.Value);
            // Runs right after the drawing group is read, before the file and other groups.
            AdoptStoredNativeRotation();

            File.DeserializeEntity(data.Value.Source.Value, data.Value.File.Value, media);
            Audio.DeserializeEntity(data.Value.Audio.Value);
            Transport.DeserializeEntity(data.Value.Transport.Value);
            Video.DeserializeEntity(data.Value.Video.Value);

            // Runs only after all groups have been read, so it sees the fully restored state.
            AdoptDeserializedSourceFile();
        }
    }

    /// <summary>
    /// Yields null when the type properties are missing or not the video kind.
    /// </summary>
    private static IMedia.Types.IVideoTypeProperties? VideoData(IMedia media)
    {
        return (media.TypeProperties.Value as IMedia.Types.ITypeProperties.IVideo)?.Value;
    }

    public override MediaType MediaType => MediaType.Video;
    public AudioProperties Audio { get; }
    public TransportProperties Transport { get; }
    public VideoProperties Video { get; }

    /// <summary>
    /// Get the idle time at which this media will render for rendering thumbnails
    /// <remarks>-1 means render at the end</remarks>
    /// </summary>
    public override TimeSlice ThumbnailPosition => TimeSlice.FromSeconds(Video?.ThumbnailPosition ?? -1);

    /// <summary>
    /// Builds fresh default groups; availableEffects goes to the drawing group and audioSetup to
    /// the audio group.
    /// </summary>
    public VideoMedia(IMetadataLoader metadataLoader, IRemoteFileLoader remoteFileLoader, IAsyncExecutor executor, ITrackedMediaHelpers mediaHelpers, IFlagService flagService, IUiDispatcher uiDispatcher, IAudioSetup audioSetup, IReadOnlyList<EffectDescription> availableEffects, RelativePath? filename = null, Guid? overrideId = null)
        : this(new DrawingProperties(availableEffects), new FileProperties(), new AudioProperties(audioSetup), new TransportProperties(), new VideoProperties(), metadataLoader, remoteFileLoader, executor, mediaHelpers, flagService, uiDispatcher, filename, overrideId)
    { }

    protected VideoMedia(DrawingProperties drawing, FileProperties file, AudioProperties audio, TransportProperties transport, VideoProperties video, IMetadataLoader metadataLoader, IRemoteFileLoader remoteFileLoader, IAsyncExecutor executor, ITrackedMediaHelpers mediaHelpers, IFlagService flagService, IUiDispatcher uiDispatcher, RelativePath? filename = null, Guid? overrideId = null)
        : base(drawing, file, metadataLoader, remoteFileLoader, executor, mediaHelpers, flagService, uiDispatcher, filename ?? RelativePath.Empty(), overrideId)
    {
        Audio = audio;
        Transport = transport;
        Video = video;

        Audio.DataModified += OnDataModified;
        Transport.DataModified += OnDataModified;
        Video.DataModified += OnDataModified;

        // Metadata is loaded during construction only when the source file already has a stored
        // path.
        if (SourceFile.HasStoredPath)
        {
            LoadMetadata(false, true);
        }
    }

    public override MediaBase Clone()
    {
        DrawingProperties drawing = Drawing.Clone();
        AudioProperties audio = Audio.Clone();
        TransportProperties transport = Transport.Clone();
        VideoProperties video = Video.Clone();
        FileProperties file = File.Clone();

        // The groups are cloned first so the new instance owns its own copies; CopyProperties then
        // applies the remaining state.
        return CopyProperties(CreateNewVideoMedia(drawing, file, audio, transport, video));
    }

    /// <summary>
    /// Subclasses override this so Clone returns their own type; no filename or id override is
    /// passed here.
    /// </summary>
    protected virtual MediaBase CreateNewVideoMedia(DrawingProperties drawing, FileProperties file, AudioProperties audio, TransportProperties transport, VideoProperties video)
    {
        return new VideoMedia(drawing, file, audio, transport, video, MetadataLoader, RemoteFileLoader, Executor, Helpers, FlagService, UiDispatcher);
    }

    protected override void OnMetadataLoaded(bool isDeserializing, IMetadataLoader.IResult result)
    {
        // Matches only a media reference state result that carries probed metadata; any other
        // result goes straight to the base handler.
        if (result is IMetadataLoader.MediaReferenceStateResult { State: { ProbedMetadata: { } probedMetadata } })
        {
            // Receives both the probed duration and the current Metadata.Duration, and runs before
            // the base handler.
            Transport.UpdateDuration(probedMetadata.Duration, Metadata.Duration);
            // The input channel set is resized to the probed audio channel count, e.g. 2 for a
            // stereo file.
            Audio.InputChannelSet.Resize(probedMetadata.AudioChannelCount);
            // The end point is reset to the full probed duration.
            Transport.EndPoint = probedMetadata.Duration;
            Video.FrameRate = probedMetadata.FPS;
        }

        base.OnMetadataLoaded(isDeserializing, result);
    }

    protected override string? Manufacture => File.RemoteProperties?.GetManufacture();

    protected internal override Pro.SerializationInterop.RVProtoData.Media ProtoSerialize()
    {
        // ContainerId is always written as an empty string.
        var protoMedia = SerializeIdentity(new Pro.SerializationInterop.RVProtoData.Media
        {
            ContainerId = string.Empty,
            Metadata = Metadata.ToProtoMetadata(Manufacture),
            Url = SourceFile.Serialize(),
            Video = new Pro.SerializationInterop.RVProtoData.Media.Types.VideoTypeProperties
            {
                Audio = Audio.Serialize(),
                Drawing = Drawing.Serialize(),
                Source = File.SerializeSource(),
                Transport = Transport.Serialize(),
                Video = Video.Serialize()
            }
        });
        // Provider information from the remote file properties is added after the identity and
        // fields are set.
        SetProviderFromRemoteProperties(protoMedia);
        return protoMedia;
    }

    protected internal override void ProtoDeserialize(Pro.SerializationInterop.RVProtoData.Media? protoMedia)
    {
        // Handlers are detached so that assigning deserialized values does not raise
        // OnDataModified; all three are reattached before the base call, even when protoMedia is
        // null and nothing is read.
        Video.DataModified -= OnDataModified;

        if (protoMedia is not null)
        {
            Video.Deserialize(protoMedia.Video.Video);
        }

        Audio.DataModified -= OnDataModified;
        Transport.DataModified -= OnDataModified;

        if (protoMedia is not null)
        {
            Audio.Deserialize(protoMedia.Video.Audio);
            Transport.Deserialize(protoMedia.Video.Transport);
        }

        Audio.DataModified += OnDataModified;
        Transport.DataModified += OnDataModified;
        Video.DataModified += OnDataModified;

        // The base part is deserialized last, after the three groups are restored and their
        // handlers are back.
        base.ProtoDeserialize(protoMedia);
    }

    protected override void UndoStackChanged(UndoStack? undoStack)
    {
        // All four editable groups share one undo stack; the file group is not given one here.
        Audio.UndoStack = undoStack;
        Drawing.UndoStack = undoStack;
        Transport.UndoStack = undoStack;
        Video.UndoStack = undoStack;
    }

    public override void TransposeProperties(MediaBase media)
    {
        // Only another VideoMedia supplies audio, transport and video values; for any other media
        // only the base properties are transposed.
        if (media is VideoMedia property)
        {
            Audio.TransposeProperties(property.Audio);
            // Transport and video receive this item's Metadata.Duration.
            Transport.TransposeProperties(property.Transport, Metadata.Duration);
            Video.TransposeProperties(property.Video, Metadata.Duration);
        }

        base.TransposeProperties(media);
    }
}
