using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;


namespace Pro.Entity;


public partial interface IRecording : IEntity
{
    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
        /// <summary>
        /// Stream entity. It holds encoder settings, destinations, audio mapping and a tagged-union
        /// source, all stored under keys of one LoroMap.
        /// </summary>
        internal sealed class Stream : IStream, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty Id_;
            private ComplexObservableProperty<IStream.Types.IEncoder> Encoder_;
            private MapCollection<IStream.Types.IDestination> Destinations_;

            /// <summary>
            /// Audio routing entries use the map type from IDigitalAudio's device types and are
            /// stored as a keyed collection.
            /// </summary>
            private MapCollection<IDigitalAudio.Types.IDevice.Types.IMap> AudioMap_;


            private BoolObservableProperty IsAudioCustomMapped_;
            /// <summary>
            /// The source is a tagged union. Which variant is present is decided by a tag inside
            /// the union's own map, not by the C# type.
            /// </summary>
            private UnionObservableProperty<IStream.Types.ISource> Source_;


            public LoroMap LoroMap
            {
                get { return _map; }
            }

            /// <summary>
            /// Rebinds all six fields to a new backing map, after storing it in _map. Every field
            /// listed in the constructor must appear here, in OnDiff and in Dispose as well.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Id_.UpdateMap(_map);
                Encoder_.UpdateMap(_map);
                Destinations_.UpdateMap(_map);
                AudioMap_.UpdateMap(_map);
                IsAudioCustomMapped_.UpdateMap(_map);
                Source_.UpdateMap(_map);
            }

            /// <summary>
            /// Internal-update counterpart of UpdateMap, covering the same six fields.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Id_.UpdateMapOnInternalMapUpdate(_map);
                Encoder_.UpdateMapOnInternalMapUpdate(_map);
                Destinations_.UpdateMapOnInternalMapUpdate(_map);
                AudioMap_.UpdateMapOnInternalMapUpdate(_map);
                IsAudioCustomMapped_.UpdateMapOnInternalMapUpdate(_map);
                Source_.UpdateMapOnInternalMapUpdate(_map);
            }

            /// <summary>
            /// A new stream starts from an empty map. The union source falls back to
            /// SourceFactory's default when its value is created.
            /// </summary>
            public Stream() : this(new LoroMap())
            {
            }

            public Stream(LoroMap values)
            {
                _map = values;

                // Stored key names. Numbering skips 2 at this level. Changing any key string stops
                // existing documents from being read for that field.
                Id_ = new GuidObservableProperty("id__1", LoroMap);
                Encoder_ = new ComplexObservableProperty<IStream.Types.IEncoder>("encoder__3", LoroMap, new EntityFactory());
                Destinations_ = new MapCollection<IStream.Types.IDestination>(LoroMap, "destinations__4", new EntityFactory());
                AudioMap_ = new MapCollection<IDigitalAudio.Types.IDevice.Types.IMap>(LoroMap, "audio_map__5", new EntityFactory());
                // This key uses a camelCase spelling, unlike its snake_case siblings. Existing
                // data is stored under exactly this spelling.
                IsAudioCustomMapped_ = new BoolObservableProperty("isAudioCustomMapped__6", LoroMap);
                // The union is stored under "Source__union" and resolved through SourceFactory
                // instead of EntityFactory, because the variant has to be chosen from the stored
                // tag.
                Source_ = new UnionObservableProperty<IStream.Types.ISource>("Source__union", LoroMap, new IStream.Types.SourceFactory());

                _linkedDisposables = new CompositeDisposable();

                // Merges the change feeds of all six fields into one Unit stream. A change deep
                // inside the encoder or a destination surfaces here as long as the child property
                // propagates it.
                WhenChangeHappens = Observable.Merge
                (
                    Id_.WhenChangeHappens,
                    Encoder_.WhenChangeHappens,
                    Destinations_.WhenChangeHappens,
                    AudioMap_.WhenChangeHappens,
                    IsAudioCustomMapped_.WhenChangeHappens,
                    Source_.WhenChangeHappens
                );
            }

            /// <summary>
            /// Fields are released before the backing map, and linked disposables last.
            /// </summary>
            public void Dispose()
            {
                Id_.Dispose();
                Encoder_.Dispose();
                Destinations_.Dispose();
                AudioMap_.Dispose();
                IsAudioCustomMapped_.Dispose();
                Source_.Dispose();
                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Each field receives every diff with the same path and ignores those outside its key.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Id_.OnDiff(path, diff);
                Encoder_.OnDiff(path, diff);
                Destinations_.OnDiff(path, diff);
                AudioMap_.OnDiff(path, diff);
                IsAudioCustomMapped_.OnDiff(path, diff);
                Source_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<System.Guid> Id
            {
                get { return Id_; }
            }

            public IComplexObservableProperty<IStream.Types.IEncoder> Encoder
            {
                get { return Encoder_; }
            }

            public IComplexCollection<IStream.Types.IDestination> Destinations
            {
                get { return Destinations_; }
            }

            public IComplexCollection<IDigitalAudio.Types.IDevice.Types.IMap> AudioMap
            {
                get { return AudioMap_; }
            }

            public IObservableProperty<bool> IsAudioCustomMapped
            {
                get { return IsAudioCustomMapped_; }
            }

            public IComplexObservableProperty<IStream.Types.ISource> Source
            {
                get { return Source_; }
            }
        }
#endif

        public partial interface IStream : IEntity
        {
            IObservableProperty<System.Guid> Id { get; }
            IComplexObservableProperty<IStream.Types.IEncoder> Encoder { get; }
            IComplexCollection<IStream.Types.IDestination> Destinations { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no AudioMap
            IComplexCollection<Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap> AudioMap { get; }
#endif
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no IsAudioCustomMapped
            IObservableProperty<bool> IsAudioCustomMapped { get; }
#endif
            IComplexObservableProperty<IStream.Types.ISource> Source { get; }

            public partial class Types
            {

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
                /// <summary>
                /// Destination entry in a stream's destination list. Its only field is a tagged
                /// union that selects disk, RTMP or the Resi target.
                /// </summary>
                internal sealed class Destination : IStream.Types.IDestination, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    /// <summary>
                    /// The union key is "Destination__union". The variant tag lives under "__tag"
                    /// inside the union's map and is read by DestinationFactory.
                    /// </summary>
                    private UnionObservableProperty<IStream.Types.IDestination.Types.IDestination> _Destination_;

                    public LoroMap LoroMap
                    {
                        get { return _map; }
                    }

                    /// <summary>
                    /// Rebinds the union property to a new backing map after storing it.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _Destination_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _Destination_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public Destination() : this(new LoroMap())
                    {
                    }

                    /// <summary>
                    /// With an empty map, the union falls back to DestinationFactory.CreateDefault
                    /// when its value is created, which yields a disk destination.
                    /// </summary>
                    public Destination(LoroMap values)
                    {
                        _map = values;
                        _Destination_ = new UnionObservableProperty<IStream.Types.IDestination.Types.IDestination>("Destination__union", LoroMap, new IStream.Types.IDestination.Types.DestinationFactory());

                        _linkedDisposables = new CompositeDisposable();

                        // The merge has a single source. It is kept in the same shape as the
                        // multi-field entities.
                        WhenChangeHappens = Observable.Merge
                        (
                            _Destination_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Union property first, then the backing map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        _Destination_.Dispose();
                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _Destination_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IComplexObservableProperty<IStream.Types.IDestination.Types.IDestination> _Destination
                    {
                        get { return _Destination_; }
                    }
                }
                /// <summary>
                /// File destination: a location and a container format.
                /// </summary>
                internal sealed class DiskDestination : IStream.Types.IDiskDestination, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    /// <summary>
                    /// Location is stored through the Url serialize/deserialize pair passed in
                    /// here, not as a raw Loro value. Both directions must stay in agreement with
                    /// data already written.
                    /// </summary>
                    private AtomicObservableProperty<Url> Location_;
                    private EnumObservableProperty<IStream.Types.Container> Container_;

                    public LoroMap LoroMap
                    {
                        get { return _map; }
                    }

                    /// <summary>
                    /// Rebinds both fields to the new map after assigning it.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Location_.UpdateMap(_map);
                        Container_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Location_.UpdateMapOnInternalMapUpdate(_map);
                        Container_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public DiskDestination() : this(new LoroMap())
                    {
                    }

                    /// <summary>
                    /// An empty map gives both fields their property defaults for a missing key.
                    /// </summary>
                    public DiskDestination(LoroMap values)
                    {
                        _map = values;

                        Location_ = new AtomicObservableProperty<Url>("location__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                        Container_ = new EnumObservableProperty<IStream.Types.Container>("container__2", LoroMap);

                        _linkedDisposables = new CompositeDisposable();

                        // Either field changing produces one Unit.
                        WhenChangeHappens = Observable.Merge
                        (
                            Location_.WhenChangeHappens,
                            Container_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Fields before map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Location_.Dispose();
                        Container_.Dispose();
                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Location_.OnDiff(path, diff);
                        Container_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<Url> Location
                    {
                        get { return Location_; }
                    }

                    public IObservableProperty<IStream.Types.Container> Container
                    {
                        get { return Container_; }
                    }
                }
                /// <summary>
                /// Encoder options for a stream: codec, frame size, scan mode, frame rate and the
                /// two bitrates.
                /// </summary>
                internal sealed class Encoder : IStream.Types.IEncoder, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private EnumObservableProperty<IStream.Types.Codec> Codec_;
                    /// <summary>
                    /// Width, height and both bitrates are unsigned, so negative values cannot be
                    /// stored. Zero is representable, and nothing here rejects it.
                    /// </summary>
                    private UintObservableProperty VideoWidth_;
                    private UintObservableProperty VideoHeight_;
                    private BoolObservableProperty IsInterlaced_;
                    private EnumObservableProperty<IStream.Types.FrameRate> FrameRate_;
                    private UintObservableProperty VideoBitrate_;
                    private UintObservableProperty AudioBitrate_;

                    public LoroMap LoroMap
                    {
                        get { return _map; }
                    }

                    /// <summary>
                    /// Rebinds all seven fields. Keep this list aligned with the constructor,
                    /// OnDiff and Dispose.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Codec_.UpdateMap(_map);
                        VideoWidth_.UpdateMap(_map);
                        VideoHeight_.UpdateMap(_map);
                        IsInterlaced_.UpdateMap(_map);
                        FrameRate_.UpdateMap(_map);
                        VideoBitrate_.UpdateMap(_map);
                        AudioBitrate_.UpdateMap(_map);
                    }

                    /// <summary>
                    /// Internal-update counterpart of UpdateMap for the same seven fields.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Codec_.UpdateMapOnInternalMapUpdate(_map);
                        VideoWidth_.UpdateMapOnInternalMapUpdate(_map);
                        VideoHeight_.UpdateMapOnInternalMapUpdate(_map);
                        IsInterlaced_.UpdateMapOnInternalMapUpdate(_map);
                        FrameRate_.UpdateMapOnInternalMapUpdate(_map);
                        VideoBitrate_.UpdateMapOnInternalMapUpdate(_map);
                        AudioBitrate_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public Encoder() : this(new LoroMap())
                    {
                    }

                    /// <summary>
                    /// An empty map leaves every numeric field at its property default. Nothing
                    /// here gives width, height or bitrate a non-zero starting value.
                    /// </summary>
                    public Encoder(LoroMap values)
                    {
                        _map = values;

                        Codec_ = new EnumObservableProperty<IStream.Types.Codec>("codec__1", LoroMap);
                        VideoWidth_ = new UintObservableProperty("video_width__2", LoroMap);
                        VideoHeight_ = new UintObservableProperty("video_height__3", LoroMap);
                        IsInterlaced_ = new BoolObservableProperty("is_interlaced__4", LoroMap);
                        // "frameRate__5" is camelCase, unlike the snake_case keys around it.
                        // Stored documents use this exact spelling.
                        FrameRate_ = new EnumObservableProperty<IStream.Types.FrameRate>("frameRate__5", LoroMap);
                        VideoBitrate_ = new UintObservableProperty("video_bitrate__6", LoroMap);
                        AudioBitrate_ = new UintObservableProperty("audio_bitrate__7", LoroMap);

                        _linkedDisposables = new CompositeDisposable();

                        // Any of the seven encoder fields changing emits one Unit.
                        WhenChangeHappens = Observable.Merge
                        (
                            Codec_.WhenChangeHappens,
                            VideoWidth_.WhenChangeHappens,
                            VideoHeight_.WhenChangeHappens,
                            IsInterlaced_.WhenChangeHappens,
                            FrameRate_.WhenChangeHappens,
                            VideoBitrate_.WhenChangeHappens,
                            AudioBitrate_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Fields first, then the backing map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Codec_.Dispose();
                        VideoWidth_.Dispose();
                        VideoHeight_.Dispose();
                        IsInterlaced_.Dispose();
                        FrameRate_.Dispose();
                        VideoBitrate_.Dispose();
                        AudioBitrate_.Dispose();
                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Every field sees every diff and filters by its own key.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Codec_.OnDiff(path, diff);
                        VideoWidth_.OnDiff(path, diff);
                        VideoHeight_.OnDiff(path, diff);
                        IsInterlaced_.OnDiff(path, diff);
                        FrameRate_.OnDiff(path, diff);
                        VideoBitrate_.OnDiff(path, diff);
                        AudioBitrate_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<IStream.Types.Codec> Codec
                    {
                        get { return Codec_; }
                    }

                    public IObservableProperty<uint> VideoWidth
                    {
                        get { return VideoWidth_; }
                    }

                    public IObservableProperty<uint> VideoHeight
                    {
                        get { return VideoHeight_; }
                    }

                    public IObservableProperty<bool> IsInterlaced
                    {
                        get { return IsInterlaced_; }
                    }

                    public IObservableProperty<IStream.Types.FrameRate> FrameRate
                    {
                        get { return FrameRate_; }
                    }

                    public IObservableProperty<uint> VideoBitrate
                    {
                        get { return VideoBitrate_; }
                    }

                    public IObservableProperty<uint> AudioBitrate
                    {
                        get { return AudioBitrate_; }
                    }
                }
                /// <summary>
                /// Source variant that names an output screen by optional id and optional name.
                /// Either one, or both, may be absent.
                /// </summary>
                internal sealed class OutputScreenSource : IStream.Types.IOutputScreenSource, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    /// <summary>
                    /// Optional: null means no screen id is stored under "screen_id__1".
                    /// </summary>
                    private OptionalGuidObservableProperty ScreenId_;
                    private OptionalStringObservableProperty ScreenName_;

                    public LoroMap LoroMap
                    {
                        get { return _map; }
                    }

                    /// <summary>
                    /// Rebinds both optional fields to the new map after assigning it.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        ScreenId_.UpdateMap(_map);
                        ScreenName_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        ScreenId_.UpdateMapOnInternalMapUpdate(_map);
                        ScreenName_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public OutputScreenSource() : this(new LoroMap())
                    {
                    }

                    /// <summary>
                    /// With an empty map, both the screen id and the screen name start absent.
                    /// </summary>
                    public OutputScreenSource(LoroMap values)
                    {
                        _map = values;

                        ScreenId_ = new OptionalGuidObservableProperty("screen_id__1", LoroMap);
                        ScreenName_ = new OptionalStringObservableProperty("screen_name__2", LoroMap);

                        _linkedDisposables = new CompositeDisposable();

                        WhenChangeHappens = Observable.Merge
                        (
                            ScreenId_.WhenChangeHappens,
                            ScreenName_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Fields, then map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        ScreenId_.Dispose();
                        ScreenName_.Dispose();
                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        ScreenId_.OnDiff(path, diff);
                        ScreenName_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<System.Guid?> ScreenId
                    {
                        get { return ScreenId_; }
                    }

                    public IObservableProperty<string> ScreenName
                    {
                        get { return ScreenName_; }
                    }
                }
                /// <summary>
                /// RTMP destination: server address and stream key as plain strings. No format is
                /// checked here.
                /// </summary>
                internal sealed class RtmpDestination : IStream.Types.IRtmpDestination, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private StringObservableProperty Address_;
                    private StringObservableProperty Key_;

                    public LoroMap LoroMap
                    {
                        get { return _map; }
                    }

                    /// <summary>
                    /// Rebinds address and key to the new map after assigning it.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Address_.UpdateMap(_map);
                        Key_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Address_.UpdateMapOnInternalMapUpdate(_map);
                        Key_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public RtmpDestination() : this(new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Both strings take their property default when the map has no value for them.
                    /// </summary>
                    public RtmpDestination(LoroMap values)
                    {
                        _map = values;

                        Address_ = new StringObservableProperty("address__1", LoroMap);
                        Key_ = new StringObservableProperty("key__2", LoroMap);

                        _linkedDisposables = new CompositeDisposable();

                        WhenChangeHappens = Observable.Merge
                        (
                            Address_.WhenChangeHappens,
                            Key_.WhenChangeHappens
                        );
                    }

                    /// <summary>
                    /// Fields, then map, then linked disposables.
                    /// </summary>
                    public void Dispose()
                    {
                        Address_.Dispose();
                        Key_.Dispose();
                        LoroMap.Dispose();

                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Address_.OnDiff(path, diff);
                        Key_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<string> Address
                    {
                        get { return Address_; }
                    }

                    public IObservableProperty<string> Key
                    {
                        get { return Key_; }
                    }
                }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
                /// <summary>
                /// Builds the stream-source union from the tag stored under SelectionKey. Only the
                /// "output_screen__2" tag is recognised.
                /// </summary>
                internal class SourceFactory : IUnionValueFactory<IStream.Types.ISource>
                {
                    /// <summary>
                    /// Returns null for a missing or unknown tag instead of throwing, so callers
                    /// must handle a source that does not resolve.
                    /// </summary>
                    public IStream.Types.ISource? CreateInstance(LoroMap map)
                    {
                        return (map.Get(SelectionKey).ToStringValue()) switch
                        {
                            "output_screen__2" => new IStream.Types.ISource.OutputScreen(map),
                            _ => null
                        };
                    }

                    /// <summary>
                    /// The tag key is shared by every union in this file. The wrappers'
                    /// InitializeMap methods write the same literal.
                    /// </summary>
                    public string SelectionKey { get { return "__tag"; } }

                    /// <summary>
                    /// Writes the tag before constructing the wrapper, so a later CreateInstance on
                    /// the same map resolves to the same variant.
                    /// </summary>
                    public IStream.Types.ISource CreateDefault(LoroMap map)
                    {
                        map.Insert(SelectionKey, "output_screen__2".ToLoroValueLike());
                        return new IStream.Types.ISource.OutputScreen(map);
                    }
                }
#endif

                public partial interface IDestination : IEntity
                {
                    /// <summary>
                    /// Exposes the destination union. Its value is one of the Disk, Rtmp or Resi
                    /// wrappers defined below.
                    /// </summary>
                    IComplexObservableProperty<IStream.Types.IDestination.Types.IDestination> _Destination { get; }

                    public partial class Types
                    {

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
                        /// <summary>
                        /// Settings for the hosted-service destination: two optional ids. Either
                        /// one may be absent.
                        /// </summary>
                        internal sealed class Resi : IStream.Types.IDestination.Types.IResi, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                        {
                            private LoroMap _map;
                            private CompositeDisposable _linkedDisposables;
                            private OptionalGuidObservableProperty DestinationGroupId_;
                            private OptionalGuidObservableProperty EncoderProfileId_;

                            public LoroMap LoroMap
                            {
                                get { return _map; }
                            }

                            /// <summary>
                            /// Rebinds both optional ids to the new map after assigning it.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                _map = value;
                                DestinationGroupId_.UpdateMap(_map);
                                EncoderProfileId_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                _map = value;
                                DestinationGroupId_.UpdateMapOnInternalMapUpdate(_map);
                                EncoderProfileId_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            public Resi() : this(new LoroMap())
                            {
                            }

                            /// <summary>
                            /// With an empty map, both ids start absent.
                            /// </summary>
                            public Resi(LoroMap values)
                            {
                                _map = values;

                                DestinationGroupId_ = new OptionalGuidObservableProperty("destination_group_id__1", LoroMap);
                                EncoderProfileId_ = new OptionalGuidObservableProperty("encoder_profile_id__2", LoroMap);

                                _linkedDisposables = new CompositeDisposable();

                                WhenChangeHappens = Observable.Merge
                                (
                                    DestinationGroupId_.WhenChangeHappens,
                                    EncoderProfileId_.WhenChangeHappens
                                );
                            }

                            /// <summary>
                            /// Fields, then map, then linked disposables.
                            /// </summary>
                            public void Dispose()
                            {
                                DestinationGroupId_.Dispose();
                                EncoderProfileId_.Dispose();
                                LoroMap.Dispose();

                                _linkedDisposables.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                DestinationGroupId_.OnDiff(path, diff);
                                EncoderProfileId_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable)
                            {
                                _linkedDisposables.Add(disposable);
                            }

                            public IObservable<Unit> WhenChangeHappens { get; }

                            public IObservableProperty<System.Guid?> DestinationGroupId
                            {
                                get { return DestinationGroupId_; }
                            }

                            public IObservableProperty<System.Guid?> EncoderProfileId
                            {
                                get { return EncoderProfileId_; }
                            }
                        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
                        /// <summary>
                        /// Maps the stored tag to its destination wrapper: "disk__1" gives Disk,
                        /// "rtmp__2" gives Rtmp and "resi__3" gives Resi.
                        /// </summary>
                        internal class DestinationFactory : IUnionValueFactory<IStream.Types.IDestination.Types.IDestination>
                        {
                            /// <summary>
                            /// A missing or unrecognised tag yields null. Adding a variant needs a
                            /// case here, a matching tag in its InitializeMap, and the same string
                            /// as its inner property key.
                            /// </summary>
                            public IStream.Types.IDestination.Types.IDestination? CreateInstance(LoroMap map)
                            {
                                return (map.Get(SelectionKey).ToStringValue()) switch
                                {
                                    "disk__1" => new IStream.Types.IDestination.Types.IDestination.Disk(map),
                                    "rtmp__2" => new IStream.Types.IDestination.Types.IDestination.Rtmp(map),
                                    "resi__3" => new IStream.Types.IDestination.Types.IDestination.Resi(map),
                                    _ => null
                                };
                            }

                            public string SelectionKey { get { return "__tag"; } }

                            /// <summary>
                            /// The default variant is disk. The tag is inserted first so the map is
                            /// self-describing before the wrapper reads it.
                            /// </summary>
                            public IStream.Types.IDestination.Types.IDestination CreateDefault(LoroMap map)
                            {
                                map.Insert(SelectionKey, "disk__1".ToLoroValueLike());
                                return new IStream.Types.IDestination.Types.IDestination.Disk(map);
                            }
                        }
#endif

                        public partial interface IDestination : IEntity
                        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
                            /// <summary>
                            /// Disk variant of the destination union. It is also an observable
                            /// property of the disk settings, and it delegates change, value and
                            /// set operations to the inner property.
                            /// </summary>
                            internal class Disk : IStream.Types.IDestination.Types.IDestination.IDisk, IStream.Types.IDestination.Types.IDestination, IObservableProperty<IStream.Types.IDiskDestination>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private LoroMap _map;
                                private ComplexObservableProperty<IStream.Types.IDiskDestination> _Disk_;

                                public LoroMap LoroMap
                                {
                                    get { return _map; }
                                }

                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _Disk_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _Disk_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// A fresh wrapper carries its tag, so DestinationFactory
                                /// recognises it when the map is read back.
                                /// </summary>
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap map = new LoroMap();
                                    map.Insert("__tag", "disk__1".ToLoroValueLike());
                                    return map;
                                }

                                public Disk() : this(InitializeMap()) { }

                                public Disk(LoroMap values)
                                {
                                    _map = values;
                                    // The inner settings live under a key equal to the tag value
                                    // "disk__1". The tag and the payload key must stay identical.
                                    _Disk_ = new ComplexObservableProperty<IStream.Types.IDiskDestination>("disk__1", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property first, then this map. This wrapper has no
                                /// linked-disposable list of its own.
                                /// </summary>
                                public void Dispose()
                                {
                                    _Disk_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _Disk_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Linked disposables go to the current inner value, so they are
                                /// released with that entity, not with this wrapper.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    _Disk_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens
                                {
                                    get { return _Disk_.WhenChangeHappens; }
                                }

                                public IObservable<IStream.Types.IDiskDestination> WhenValueChanges
                                {
                                    get { return _Disk_.WhenValueChanges; }
                                }

                                public IStream.Types.IDiskDestination Value
                                {
                                    get { return _Disk_.Value; }
                                }

                                /// <summary>
                                /// Replaces the disk settings through the inner property, which
                                /// publishes the change on WhenValueChanges.
                                /// </summary>
                                public void Set(IStream.Types.IDiskDestination value)
                                {
                                    _Disk_.Set(value);
                                }
                            }
                            /// <summary>
                            /// RTMP variant of the destination union. It is structured like Disk
                            /// and delegates to an inner property of the RTMP settings.
                            /// </summary>
                            internal class Rtmp : IStream.Types.IDestination.Types.IDestination.IRtmp, IStream.Types.IDestination.Types.IDestination, IObservableProperty<IStream.Types.IRtmpDestination>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private LoroMap _map;
                                private ComplexObservableProperty<IStream.Types.IRtmpDestination> _Rtmp_;

                                public LoroMap LoroMap
                                {
                                    get { return _map; }
                                }

                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _Rtmp_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _Rtmp_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Tags a fresh map with "rtmp__2" so the factory resolves it back
                                /// to this wrapper.
                                /// </summary>
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap map = new LoroMap();
                                    map.Insert("__tag", "rtmp__2".ToLoroValueLike());
                                    return map;
                                }

                                public Rtmp() : this(InitializeMap()) { }

                                public Rtmp(LoroMap values)
                                {
                                    _map = values;
                                    // The payload key matches the tag value "rtmp__2". Change them
                                    // together or not at all.
                                    _Rtmp_ = new ComplexObservableProperty<IStream.Types.IRtmpDestination>("rtmp__2", LoroMap, new EntityFactory());
                                }

                                /// <summary>
                                /// Inner property, then this map. Linked disposables belong to the
                                /// inner value.
                                /// </summary>
                                public void Dispose()
                                {
                                    _Rtmp_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _Rtmp_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Forwards to the current inner value, so the disposable follows
                                /// that entity's lifetime.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    _Rtmp_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens
                                {
                                    get { return _Rtmp_.WhenChangeHappens; }
                                }

                                public IObservable<IStream.Types.IRtmpDestination> WhenValueChanges
                                {
                                    get { return _Rtmp_.WhenValueChanges; }
                                }

                                public IStream.Types.IRtmpDestination Value
                                {
                                    get { return _Rtmp_.Value; }
                                }

                                public void Set(IStream.Types.IRtmpDestination value)
                                {
                                    _Rtmp_.Set(value);
                                }
                            }
                            /// <summary>
                            /// Resi variant of the destination union. It delegates to an inner
                            /// property of the IResi settings, which are two optional ids.
                            /// </summary>
                            internal class Resi : IStream.Types.IDestination.Types.IDestination.IResi, IStream.Types.IDestination.Types.IDestination, IObservableProperty<IStream.Types.IDestination.Types.IResi>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                private LoroMap _map;
                                private ComplexObservableProperty<IStream.Types.IDestination.Types.IResi> _Resi_;

                                public LoroMap LoroMap
                                {
                                    get { return _map; }
                                }

                                public void UpdateMap(LoroMap value)
                                {
                                    _map = value;
                                    _Resi_.UpdateMap(_map);
                                }

                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    _map = value;
                                    _Resi_.UpdateMapOnInternalMapUpdate(_map);
                                }

                                /// <summary>
                                /// Tags a fresh map with "resi__3" so the factory resolves it back
                                /// to this wrapper.
                                /// </summary>
                                private static LoroMap InitializeMap()
                                {
                                    LoroMap map = new LoroMap();
                                    map.Insert("__tag", "resi__3".ToLoroValueLike());
                                    return map;
                                }

                                public Resi() : this(InitializeMap()) { }

                                public Resi(LoroMap values)
                                {
                                    _map = values;
                                    // The payload key matches the tag value "resi__3".
                                    _Resi_ = new ComplexObservableProperty<IStream.Types.IDestination.Types.IResi>("resi__3", LoroMap, new EntityFactory());
                                }

                                public void Dispose()
                                {
                                    _Resi_.Dispose();
                                    LoroMap.Dispose();
                                }

                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    _Resi_.OnDiff(path, diff);
                                }

                                /// <summary>
                                /// Forwards to the current inner value, not to this wrapper.
                                /// </summary>
                                public void RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    _Resi_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<Unit> WhenChangeHappens
                                {
                                    get { return _Resi_.WhenChangeHappens; }
                                }

                                public IObservable<IStream.Types.IDestination.Types.IResi> WhenValueChanges
                                {
                                    get { return _Resi_.WhenValueChanges; }
                                }

                                public IStream.Types.IDestination.Types.IResi Value
                                {
                                    get { return _Resi_.Value; }
                                }

                                public void Set(IStream.Types.IDestination.Types.IResi value)
                                {
                                    _Resi_.Set(value);
                                }
                            }
#endif
                        }
                        public interface IResi : IEntity
                        {
                            IObservableProperty<System.Guid?> DestinationGroupId { get; }
                            IObservableProperty<System.Guid?> EncoderProfileId { get; }

                        }
                    }
                }
                public partial interface ISource : IEntity
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
                    /// <summary>
                    /// Only variant of the source union. It delegates to an inner property holding
                    /// the output-screen source settings.
                    /// </summary>
                    internal class OutputScreen : IStream.Types.ISource.IOutputScreen, IStream.Types.ISource, IObservableProperty<IStream.Types.IOutputScreenSource>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<IStream.Types.IOutputScreenSource> _OutputScreen_;

                        public LoroMap LoroMap
                        {
                            get { return _map; }
                        }

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _OutputScreen_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _OutputScreen_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        /// <summary>
                        /// Tags a fresh map with "output_screen__2", the only tag SourceFactory
                        /// accepts.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "output_screen__2".ToLoroValueLike());
                            return map;
                        }

                        public OutputScreen() : this(InitializeMap()) { }

                        public OutputScreen(LoroMap values)
                        {
                            _map = values;
                            // The payload key equals the tag value, as it does for the destination
                            // variants.
                            _OutputScreen_ = new ComplexObservableProperty<IStream.Types.IOutputScreenSource>("output_screen__2", LoroMap, new EntityFactory());
                        }

                        /// <summary>
                        /// Inner property, then this map. There is no linked-disposable list here.
                        /// </summary>
                        public void Dispose()
                        {
                            _OutputScreen_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _OutputScreen_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Linked disposables are attached to the current inner source entity.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _OutputScreen_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens
                        {
                            get { return _OutputScreen_.WhenChangeHappens; }
                        }

                        public IObservable<IStream.Types.IOutputScreenSource> WhenValueChanges
                        {
                            get { return _OutputScreen_.WhenValueChanges; }
                        }

                        public IStream.Types.IOutputScreenSource Value
                        {
                            get { return _OutputScreen_.Value; }
                        }

                        public void Set(IStream.Types.IOutputScreenSource value)
                        {
                            _OutputScreen_.Set(value);
                        }
                    }
#endif
                }

                /// <summary>
                /// Codec choices for the encoder, stored through EnumObservableProperty under
                /// "codec__1".
                /// </summary>
                public enum Codec
                {
                    Automatic,
                    H264,
                    H265,
                    Prores422Proxy,
                    Prores422Lt,
                    Prores422,
                    Prores422Hq,
                    Prores4444,
                    Prores4444Xq,
                    Hap,
                    HapAlpha,
                    HapQ,
                    HapQAlpha,
                    Notch,
                    H264Software,
                    H265Software,
                }

                /// <summary>
                /// Container format for disk output. Unknown is the first member.
                /// </summary>
                public enum Container
                {
                    Unknown,
                    Mov,
                    Mp4,
                }

                /// <summary>
                /// Frame-rate choices. Unknown is the first member, and the rest are named by rate.
                /// </summary>
                public enum FrameRate
                {
                    Unknown,
                    _24,
                    _25,
                    _2997,
                    _30,
                    _50,
                    _5994,
                    _60,
                }
                public interface IDiskDestination : IEntity
                {
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no Location
                    IObservableProperty<Url> Location { get; }
#endif
                    IObservableProperty<IStream.Types.Container> Container { get; }

                }
                public interface IEncoder : IEntity
                {
                    IObservableProperty<IStream.Types.Codec> Codec { get; }
                    IObservableProperty<uint> VideoWidth { get; }
                    IObservableProperty<uint> VideoHeight { get; }
                    IObservableProperty<bool> IsInterlaced { get; }
                    IObservableProperty<IStream.Types.FrameRate> FrameRate { get; }
                    IObservableProperty<uint> VideoBitrate { get; }
                    IObservableProperty<uint> AudioBitrate { get; }

                }
                public interface IOutputScreenSource : IEntity
                {
                    IObservableProperty<System.Guid?> ScreenId { get; }
                    IObservableProperty<string> ScreenName { get; }

                }
                public interface IRtmpDestination : IEntity
                {
                    IObservableProperty<string> Address { get; }
                    IObservableProperty<string> Key { get; }

                }
            }
        }
    }
}
