/*
 * Declares the contracts for capturing and streaming output: status enums, a stream that owns a
 * set of destinations, the disk, RTMP and Resi destination kinds, a capture settings document with
 * its presets, an encoder validator, and the capture and Resi services that expose live status.
 * Streams, destinations, presets and the settings document pair a Serialize method with a
 * Deserialize or Bind method, so the same objects convert to and from the protobuf Recording types
 * and stay linked to merged entities. Changes are announced through DataModified events and
 * property-change notifications rather than through return values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Storage;
using static Pro.SerializationInterop.RVProtoData.Recording.Types;
using StreamProto = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Resi;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture
{
    /// <summary>
    /// Overall capture health exposed by ICaptureService.State; Inactive is declared first, so it
    /// has ordinal 0 and is the value an unset State holds.
    /// </summary>
    public enum State
    {
        Inactive, Active, Caution, Error
    }
    /// <summary>
    /// Connection lifecycle of the outgoing stream; as with State, Inactive has ordinal 0 and is
    /// the default.
    /// </summary>
    public enum StreamStatus
    {
        Inactive, Connecting, Connected, ConnectionFailed, Reconnecting, ConnectionDropped
    }
    
    /// <summary>
    /// One output stream: it owns a set of IDestination objects, announces changes to that set
    /// through the enumerable-changed base, and can produce a copy of itself through the clone
    /// interface.
    /// </summary>
    public interface IStream : INotifyEnumerableChanged<IDestination>, Pro.Common.Components.ICloneable<IStream>, INotifyPropertyChanged
    {
        DestinationType DestinationType { get; set; }
        StreamEncoder Encoder { get; }
        Pro.DO.Audio.AudioMap<Pro.DO.Audio.Bus, StreamAudioChannel> AudioOutputMap { get; }
        Pro.DO.Audio.ChannelSet<StreamAudioChannel> OutputChannelSet { get; }
        string ScreenName { get; set; }
        Guid ScreenID { get; set; }
        Guid ID { get; }
        /// <summary>
        /// Add, remove and clear are the mutators behind the destination notifications raised by
        /// the base interface.
        /// </summary>
        void AddDestination(IDestination destination);
        void RemoveDestination(IDestination destination);
        void Clear();
        event Action DataModified;
        /// <summary>
        /// Carries a DestinationType value, unlike DataModified, which carries no payload.
        /// </summary>
        event Action<DestinationType> DestinationChanged;
        /// <summary>
        /// Deserialize and Serialize convert between this stream and its protobuf Recording Stream
        /// message.
        /// </summary>
        void Deserialize(StreamProto protoStream);
        StreamProto Serialize();
    }
    public interface ICaptureSettingsDocument : INotifyPropertyChanged
    {
        event Action DataModified;
        ICapturePresetCollection Presets { get; }
        ICapturePreset ActivePreset { get; set; }
        Pro.Common.Components.Reversibility.UndoStack UndoStack { get; }
        SettingsDocument Serialize();
        void Reset();
        /// <summary>
        /// Links this document to the given merged record settings entity and returns a read-only
        /// binder; the same Bind shape recurs on presets, streams and destinations.
        /// </summary>
        Pro.Common.ObjectBinding.IReadOnlyObjectBinder Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, Pro.Entity.Merged.Entities.IMergedRecordSettings right);
    }
    /// <summary>
    /// Checks an encoder asynchronously; the Task&lt;bool&gt; carries the verdict and honours the
    /// cancellation token, while IsValidationTakingTime can be observed through
    /// INotifyPropertyChanged.
    /// </summary>
    public interface IEncoderValidator : INotifyPropertyChanged
    {
        bool IsValidationTakingTime { get; }
        Task<bool> ValidateEncoderAsync(Encoder encoder, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Reports a finished validation, keyed by an integer id, together with its boolean result.
        /// </summary>
        void OnValidationDone(int id, bool isValid);
    }

    /// <summary>
    /// Central capture service: read-only status values for UI binding, the typed destinations and
    /// the stream, and the start and stop commands.
    /// </summary>
    public interface ICaptureService : INotifyPropertyChanged
    {
        event Action StreamPropertyChanged;
        event System.EventHandler<ScreenCaptureStatusEventArgs> ScreenCaptureStatusChanged;
        /// <summary>
        /// Tuple of an optional capture time, a message and the color to show it in; the time is
        /// nullable, so a message can arrive without a timestamp.
        /// </summary>
        event Action<(TimeSlice? time, string message, Color color)> CaptureInformationUpdated;

        CaptureStatus CaptureStatus { get; }
        AudienceScreenArrangementCollection AudienceScreens { get; }
        StageScreenArrangementCollection StageScreens { get; }
        IStream Stream { get; }
        ICaptureSettingsDocument CaptureSettings { get; }
        IDiskDestination DiskDestination { get; }
        IRtmpDestination RTMPDestination { get; }
        IResiDestination ResiDestination { get; }
        public string CaptureTimeLapse { get; }
        bool IsLive { get; }

        State State { get; }
        SolidColorBrush StateColor { get; }
        string StreamStatusText { get; }
        string ResiStreamStatusText { get; }
        string StatusText { get; }
        StreamStatus StreamStatus { get; }
        int DroppedFrames { get; }
        double PercentDroppedFrames { get; }
        double BitRate { get; }
        DiskStatus DiskStatus { get; }
        RelativePath CaptureFile { get; set; }
        string StartStopButtonLabel { get; }
        /// <summary>
        /// The codec list depends on the destination type passed in and is fetched asynchronously.
        /// </summary>
        Task<IReadOnlyList<Codec>> GetAvailableCodecsAsync(DestinationType destination);
        /// <summary>
        /// Boolean guards paired with StartScreenCapture and StopScreenCapture.
        /// </summary>
        bool CanStartCapture();
        bool CanStopCapture();
        void StartScreenCapture();
        void StopScreenCapture();
        void StopLocalCapture();
        bool IsResiBusy();
        void RemoveLastCaptureInfo();
        void CheckResumeCapture();
    }

    public interface IStreamFactory
    {
        IStream CreateStream();
    }

    /// <summary>
    /// Common contract for every destination kind: its type, a change event, the protobuf
    /// round-trip and binding to a merged capture destination.
    /// </summary>
    public interface IDestination : INotifyPropertyChanged
    {
        DestinationType Type { get; }
        event Action DataModified;
        StreamProto.Types.Destination Serialize();
        void Deserialize(StreamProto.Types.Destination protoDestination);
        Pro.Common.ObjectBinding.IReadOnlyObjectBinder Bind(Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, Pro.Entity.Merged.Entities.IMergedCaptureDestination entity);
        /// <summary>
        /// Named Equal rather than Equals, so it is separate from object equality; it compares this
        /// destination with a merged entity.
        /// </summary>
        bool Equal(Pro.Entity.Merged.Entities.IMergedCaptureDestination entity);
    }

    public interface IDestinationFactory
    {
        /// <summary>
        /// Two creation paths: from the protobuf oneof case, which the signature allows to be null,
        /// or from a DestinationType.
        /// </summary>
        IDestination Create(StreamProto.Types.Destination.DestinationOneofCase? protoDestination);
        IDestination Create(DestinationType destinationType);
    }

    public interface IDiskDestination : IDestination, INotifyPropertyChanged
    {
        Container Container { get; set; }
        RelativePath Location { get; set; }
    }
    public interface IRtmpDestination : IDestination, INotifyPropertyChanged
    {
        string Address { get; set; }
        string Key { get; set; }
    }
    public interface IResiDestination : IDestination, INotifyPropertyChanged
    {
        Guid Group { get; set; }
        Guid Profile { get; set; }
    }

    /// <summary>
    /// Resi plugin, account, upload and update status, plus the destination groups and encoder
    /// profiles it lists.
    /// </summary>
    public interface IResiService : INotifyPropertyChanged
    {
        bool PluginStarted { get; }
        Pro.Common.OAuth.CredentialState AuthorizationState { get; }
        AccountStatus AccountStatus { get; }
        UpdateStatus UpdateStatus { get; }
        ResiStreamStatus ResiStreamStatus { get; }
        UploadHealth UploadHealth { get; }
        ErrorCode ErrorCodes { get; }
        UploadInfo UploadInfo { get; }
        double DownloadProgress { get; }
        string CustomerName { get; }
        string EncoderName { get; }
        Version PluginVersion { get; }
        bool PluginInstalled { get; }
        bool UpdateAvailable { get; }
        string Schedule { get; }
        string EventName { get; set; }
        string SocialDescription { get; set; }
        IEnumerable<IDestinationGroup> ResiDestinationGroups { get; }
        IEnumerable<IEncoderProfile> ResiEncoderProfiles { get; }

        void Download();
        void ShowMoreInfo();
        bool CanShowMoreInfo();
        bool IsResiBusy();
        void CancelDownload();
        void AbortFileUpload();
        void PrepareForShutdown();
        void RefreshDestinationGroups();
    }

    /// <summary>
    /// Ordered stream collection: InsertStream places a stream at an index, while AddStream takes
    /// no position.
    /// </summary>
    public interface IStreamCollection : INotifyEnumerableChanged<IStream>
    {
        IStreamFactory Factory { get; }
        event Action DataModified;
        void AddStream(IStream stream);
        void InsertStream(IStream stream, int index);
        void Clear();
        void RemoveStream(IStream stream);
        void Reset();
        IEnumerable<StreamProto> Serialize();
        Pro.Common.ObjectBinding.IReadOnlyObjectBinder<IStreamCollection, Pro.Entity.Merged.Collections.IMergedCollection<Pro.Entity.Merged.Entities.IMergedCaptureStream>> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory,
            Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, Pro.Entity.Merged.Collections.IMergedCollection<Pro.Entity.Merged.Entities.IMergedCaptureStream> right);
    }

    /// <summary>
    /// Preset collection with a settable undo stack; isReversible defaults to true on insert and
    /// remove, so callers that omit it take the reversible path.
    /// </summary>
    public interface ICapturePresetCollection : INotifyEnumerableChanged<ICapturePreset>, IReadOnlyCollection<ICapturePreset>
    {
        event Action DataModified;
        event Action<ICapturePreset> PresetRenamed;
        Pro.Common.Components.Reversibility.UndoStack UndoStack { get; set; }
        ICapturePresetFactory Factory { get; }
        void Clear();
        void AddPreset(ICapturePreset preset);
        void InsertPreset(ICapturePreset preset, int index, bool isReversible = true);
        void RemovePreset(ICapturePreset preset, bool isReversible = true);
        IEnumerable<Pro.SerializationInterop.RVProtoData.Recording.Types.Preset> Serialize();
        ICapturePreset Create();
        Pro.Common.ObjectBinding.IReadOnlyObjectBinder Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory,
            Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, Pro.Entity.Merged.Collections.IMergedCollection<Pro.Entity.Merged.Entities.IMergedCapturePreset> right);
    }

    public interface ICapturePresetFactory
    {
        ICapturePreset Create();
    }

    /// <summary>
    /// Start and stop commands for remote capture, returning no status or result.
    /// </summary>
    public interface IResiRemote
    {
        void StartRemoteCapture();
        void StopRemoteCapture();
    }
}
