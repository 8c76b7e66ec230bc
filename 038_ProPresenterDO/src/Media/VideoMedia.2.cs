/*
 * Represents a video item as a visual media object that adds audio, transport and video property
 * groups to the drawing and file groups it passes to its base. It maps these groups to and from
 * two forms: the entity model (SerializeToEntity/DeserializeEntity) and the protobuf Media message
 * (ProtoSerialize/ProtoDeserialize). Edits in the audio, transport and video groups reach
 * OnDataModified through event subscriptions, which proto deserialization detaches while it loads
 * values. Probed metadata, once loaded, updates duration, end point, audio input channels and
 * frame rate. Clone copies each group and builds the new instance through an overridable factory
 * method.
 */
using System.Buffers;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using ProPresenter.DO.Common.Metadata;
using ProPresenter.DO.Content.Metadata;
using ProPresenter.DO.Content.Metadata.InProject;
using Pro.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using Pro.Serialization;
using Pro.Serialization.Json;
using Pro.Serialization.Settings;
using Pro.SerializationInterop.RVProtoData;
using FileProperties = ProPresenter.DO.Media.Properties.FileProperties;
using Pro.Common.Background;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Common.Utility.Comparisons;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using Pro.DO.IO;
using Pro.DO.Media.Services;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;

namespace ProPresenter.DO.Media;

public class VideoMedia : VisualMedia,
    IAudioMedia,
    ITransportMedia,
    IVideoMedia
{
    #region Mapping Methods

    /// <summary>
    /// Writes identity first, then reuses the media's existing video type properties or creates and
    /// attaches new ones, and has each property group write into its own sub-entity.
    /// </summary>
    public override void SerializeToEntity(IEntityFactory entityFactory, IMedia media)
    {
        SerializeIdentityToEntity(media);

        IMedia.Types.ITypeProperties.IVideo videoData = media.TypeProperties.Value as IMedia.Types.ITypeProperties.IVideo;
        // A null value or a non-video type both lead here, so any other type properties are
        // replaced by a new video entry.
        if (videoData is null)
        {
            videoData = entityFactory.Create<IMedia.Types.ITypeProperties.IVideo>();
            media.TypeProperties.Set(videoData);
        }

        Drawing.SerializeToEntity(entityFactory, videoData.Value.Drawing.Value);
        File.SerializeToEntity(videoData.Value.Source.Value, media, entityFactory);
        Audio.SerializeToEntity(entityFactory, videoData.Value.Audio.Value);
        Transport.SerializeToEntity(entityFactory, videoData.Value.Transport.Value);
        Video.SerializeToEntity(entityFactory, videoData.Value.Video.Value);
    }

    /// <summary>
    /// Only identity is read unless the type properties are video; the groups are then left as they
    /// were.
    /// </summary>
    public override void DeserializeEntity(IMedia media)
    {
        DeserializeIdentityFromEntity(media);

        if (media.TypeProperties.Value is IMedia.Types.ITypeProperties.IVideo videoData)
        {
            Drawing.DeserializeEntity(videoData.Value.Drawing.Value);
            // Runs right after the drawing group is read and before the file group, so it sees the
            // freshly deserialized drawing values.
            AdoptStoredNativeRotation();
            File.DeserializeEntity(videoData.Value.Source.Value, videoData.Value.File.Value, media);
            Audio.DeserializeEntity(videoData.Value.Audio.Value);
            Transport.DeserializeEntity(videoData.Value.Transport.Value);
            Video.DeserializeEntity(videoData.Value.Video.Value);
            // Called only once every group has been deserialized.
            AdoptDeserializedSourceFile();
        }
    }

    /// <summary>
    /// Yields null when the type properties are missing or not video.
    /// </summary>
    private static IMedia.Types.IVideoTypeProperties VideoData(IMedia media) => (media.TypeProperties.Value as IMedia.Types.ITypeProperties.IVideo)?.Value;

    #endregion

    public override MediaType MediaType => DO.Media.MediaType.Video;

    public AudioProperties Audio { get; }

    public TransportProperties Transport { get; }

    public VideoProperties Video { get; }

    /// <summary>
    /// Falls back to -1 seconds whenever Video is null.
    /// </summary>
    public override TimeSlice ThumbnailPosition => TimeSlice.FromSeconds(Video?.ThumbnailPosition ?? -1);

    /// <summary>
    /// Builds fresh, empty property groups; only the drawing group gets the effect list and only
    /// the audio group gets the audio setup.
    /// </summary>
    public VideoMedia(IMetadataLoader metadataLoader,
                      IRemoteFileLoader remoteFileLoader,
                      IAsyncExecutor executor,
                      ITrackedMediaHelpers mediaHelpers,
                      IFlagService flagService,
                      IUiDispatcher uiDispatcher,
                      IAudioSetup audioSetup,
                      IReadOnlyList<EffectDescription> availableEffects,
                      RelativePath filename = null,
                      Guid? overrideId = null)
        : this(new DrawingProperties(availableEffects),
               new FileProperties(),
               new AudioProperties(audioSetup),
               new TransportProperties(),
               new VideoProperties(),
               metadataLoader,
               remoteFileLoader,
               executor,
               mediaHelpers,
               flagService,
               uiDispatcher,
               filename,
               overrideId)
    {}

    // ReSharper disable once TooManyDependencies
    protected VideoMedia(DrawingProperties drawing,
                         FileProperties file,
                         AudioProperties audio,
                         TransportProperties transport,
                         VideoProperties video,
                         IMetadataLoader metadataLoader,
                         IRemoteFileLoader remoteFileLoader,
                         IAsyncExecutor executor,
                         ITrackedMediaHelpers mediaHelpers,
                         IFlagService flagService,
                         IUiDispatcher uiDispatcher,
                         RelativePath filename = null,
                         Guid? overrideId = null)
        : base(drawing,
               file,
               metadataLoader,
               remoteFileLoader,
               executor,
               mediaHelpers,
               flagService,
               uiDispatcher,
               filename ?? RelativePath.Empty(),
               overrideId)
    {
        // The groups must be assigned before subscribing and before any metadata load below, which
        // updates them.
        Audio = audio;
        Transport = transport;
        Video = video;
        
        // Drawing is not subscribed here.
        Audio.DataModified += OnDataModified;
        Transport.DataModified += OnDataModified;
        Video.DataModified += OnDataModified;

        // Metadata is loaded only when the source file has a stored path; an empty filename skips
        // it.
        if (SourceFile.HasStoredPath)
        {
            LoadMetadata(false, true);
        }
    }

    /// <summary>
    /// The new instance receives each group's own Clone() instead of this item's group objects,
    /// then passes through CopyProperties.
    /// </summary>
    public override MediaBase Clone()
    {
        DrawingProperties drawing = Drawing.Clone();
        AudioProperties audio = Audio.Clone();
        TransportProperties transport = Transport.Clone();
        VideoProperties video = Video.Clone();
        FileProperties file = File.Clone();

        return CopyProperties(CreateNewVideoMedia(drawing, file, audio, transport, video));
    }

    /// <summary>
    /// Overridable so derived types can return their own subclass; the new item reuses this item's
    /// loader, executor, helper, flag and dispatcher references, and gets no filename or id
    /// override.
    /// </summary>
    protected virtual MediaBase CreateNewVideoMedia(DrawingProperties drawing,
                                                    FileProperties file,
                                                    AudioProperties audio,
                                                    TransportProperties transport,
                                                    VideoProperties video)
    {
        return new VideoMedia(drawing,
                              file,
                              audio,
                              transport,
                              video,
                              MetadataLoader,
                              RemoteFileLoader,
                              Executor,
                              Helpers,
                              FlagService,
                              UiDispatcher);
    }

    /// <summary>
    /// Acts only on a MediaReferenceStateResult with a non-null State and ProbedMetadata; other
    /// results go straight to the base.
    /// </summary>
    protected override void OnMetadataLoaded(bool isDeserializing, IMetadataLoader.IResult result)
    {
        if (result is IMetadataLoader.MediaReferenceStateResult {State: { } mediaReferenceState} &&
            mediaReferenceState.ProbedMetadata is { } probedMetadata)
        {
            // Receives both the probed duration and the current Metadata.Duration before EndPoint
            // is overwritten with the probed duration.
            Transport.UpdateDuration(probedMetadata.Duration, Metadata.Duration);
            // For example, a file probed with 2 audio channels resizes the input channel set to 2.
            Audio.InputChannelSet.Resize(probedMetadata.AudioChannelCount);
            Transport.EndPoint = probedMetadata.Duration;
            Video.FrameRate = probedMetadata.FPS;
        }
        // The base handler runs last, after the groups hold the probed values.
        base.OnMetadataLoaded(isDeserializing, result);
    }

    #region Protobuf 

    /// <summary>
    /// Builds the message with an empty container id, metadata tagged with the remote manufacturer
    /// when remote properties exist, and the source file URL, then applies the provider from remote
    /// properties.
    /// </summary>
    protected internal override Media ProtoSerialize()
    {
        Media temp = SerializeIdentity(new Media
        {
            ContainerId = string.Empty,
            Metadata = Metadata.ToProtoMetadata(File.RemoteProperties?.GetManufacture()),
            Url = SourceFile.Serialize(),
            Video = new Media.Types.VideoTypeProperties
            {
                Audio = Audio.Serialize(),
                Drawing = Drawing.Serialize(),
                Source = File.SerializeSource(),
                Transport = Transport.Serialize(),
                Video = Video.Serialize()
            }
        });

        SetProviderFromRemoteProperties(temp);

        return temp;
    }

    /// <summary>
    /// Detaches the handlers so that loading values does not raise OnDataModified for each field,
    /// and reattaches all three before the base call.
    /// </summary>
    protected internal override void ProtoDeserialize(Media protoMedia)
    {
        Video.DataModified -= OnDataModified;

        // With a null message the groups keep their values, but the handlers are still reattached
        // and the base is still called.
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

        base.ProtoDeserialize(protoMedia);
    }

    #endregion

    #region Overridden Methods

    /// <summary>
    /// Shares one undo stack across the audio, drawing, transport and video groups; the file group
    /// is not assigned here.
    /// </summary>
    protected override void UndoStackChanged(UndoStack undoStack)
    {
        Audio.UndoStack = undoStack;
        Drawing.UndoStack = undoStack;
        Transport.UndoStack = undoStack;
        Video.UndoStack = undoStack;
    }

    /// <summary>
    /// Copies the group values only when the target is a VideoMedia, passing this item's metadata
    /// duration to transport and video; the base step runs in every case.
    /// </summary>
    public override void TransposeProperties(MediaBase media)
    {
        if (media is VideoMedia videoMedia)
        {
            Audio.TransposeProperties(videoMedia.Audio);
            Transport.TransposeProperties(videoMedia.Transport, Metadata.Duration);
            Video.TransposeProperties(videoMedia.Video, Metadata.Duration);
        }

        base.TransposeProperties(media);
    }

    #endregion
}
