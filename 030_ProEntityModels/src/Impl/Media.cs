/*
 * Implements the IMedia entity model: a media item holding an identifier, a URL, a metadata block
 * and a one-of block of type-specific properties. Nested entity classes cover metadata, capture
 * devices, audio channels and outputs, transport, drawing, video and live-video settings, and the
 * per-kind bundles that group them. Each entity class derives from EntityBase, keeps no backing
 * fields, and routes every accessor through base helpers such as GetString, GetEntity and
 * SetValue. Each class also pairs two switches into a two-way table between C# property names and
 * stored key strings: PropNameToKey throws on a name it does not list, and KeyToPropName returns
 * null on a key it does not list. Array members are built once in constructors with CreateArray,
 * and Media builds TypeProperties through CreateUnion using TypePropertiesUnion, whose
 * PropNameToType ties each member to one TypePropertiesType case.
 */
using IMedia = Pro.EntityModels.IMedia;

namespace Pro.EntityModels.Impl;

/// <summary>
/// Root media entity. Three of its members are stored through EntityBase helpers; the fourth,
/// TypeProperties, is a union object created in the constructor.
/// </summary>
internal class Media : Pro.EntityFramework.Impl.EntityBase, IMedia
{
    /// <summary>
    /// Uuid, Url and Metadata hold child entities. Reading one calls GetEntity and assigning calls
    /// SetEntity, each with the declared interface type as the type argument. No field in this
    /// class holds their values.
    /// </summary>
    public IUUID Uuid { get => GetEntity<IUUID>(); set => SetEntity<IUUID>(value); }
    public IURL Url { get => GetEntity<IURL>(); set => SetEntity<IURL>(value); }
    public IMedia.Types.IMetadata Metadata { get => GetEntity<IMedia.Types.IMetadata>(); set => SetEntity<IMedia.Types.IMetadata>(value); }

    /// <summary>
    /// Get-only, so the union object is fixed once the constructor ends. Later changes go through
    /// the members of this same object: Audio, Image, Video, LiveVideo and WebContent.
    /// </summary>
    public IMedia.Types.ITypePropertiesUnion TypeProperties { get; }

    public Media(bool enableCRDT) : base(enableCRDT)
    {
        // A get-only auto-property can only be assigned in a constructor, so this is the one place
        // the union is made. The name passed is nameof(TypeProperties), the same name
        // PropNameToKey maps to "TypeProperties__union". Renaming the property keeps both in step
        // because both use nameof.
        TypeProperties = CreateUnion<Types.TypePropertiesUnion>(nameof(TypeProperties));
    }

    /// <summary>
    /// Maps property names to key strings; for example, "Url" gives "url__2". Any other name,
    /// including one added to the class without a case here, throws InvalidOperationException. The
    /// left side uses nameof and the right side is a literal, so renaming a C# property leaves its
    /// key string unchanged.
    /// </summary>
    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(Uuid) => "uuid__1",
        nameof(Url) => "url__2",
        nameof(Metadata) => "metadata__3",
        nameof(TypeProperties) => "TypeProperties__union",
        _ => throw new InvalidOperationException("Unknown property name")
    };

    /// <summary>
    /// Inverse of PropNameToKey: "metadata__3" gives "Metadata". An unlisted key such as
    /// "metadata__4" yields null rather than throwing. Every case added to one switch needs its
    /// mirror in the other for a name to round-trip.
    /// </summary>
    protected override string? KeyToPropName(string key) => key switch
    {
        "uuid__1" => nameof(Uuid),
        "url__2" => nameof(Url),
        "metadata__3" => nameof(Metadata),
        "TypeProperties__union" => nameof(TypeProperties),
        _ => null
    };

    public partial class Types
    {
        /// <summary>
        /// Descriptive details of a media item: four strings and a manufacturer URL entity. It
        /// takes the same enableCRDT flag as its owner and has its own key table, separate from
        /// Media's.
        /// </summary>
        internal class Metadata : EntityFramework.Impl.EntityBase, IMedia.Types.IMetadata
        {
            public string ManufactureName { get => GetString(); set => SetValue(value); }
            public IURL ManufactureUrl { get => GetEntity<IURL>(); set => SetEntity<IURL>(value); }
            public string Information { get => GetString(); set => SetValue(value); }
            public string Artist { get => GetString(); set => SetValue(value); }
            public string Format { get => GetString(); set => SetValue(value); }

            public Metadata(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Keys carry suffixes 1 to 5 in declaration order. The suffix is part of the literal,
            /// so "artist__4" and "artist__5" would be two different keys.
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(ManufactureName) => "manufacture_name__1",
                nameof(ManufactureUrl) => "manufacture_url__2",
                nameof(Information) => "information__3",
                nameof(Artist) => "artist__4",
                nameof(Format) => "format__5",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            /// <summary>
            /// Reverse lookup for Metadata: "format__5" returns "Format", and any key outside these
            /// five returns null.
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "manufacture_name__1" => nameof(ManufactureName),
                "manufacture_url__2" => nameof(ManufactureUrl),
                "information__3" => nameof(Information),
                "artist__4" => nameof(Artist),
                "format__5" => nameof(Format),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Describes a capture device: an enum kind, three identifying strings, a format index, an
        /// audio routing entity typed from the IDigitalAudio model, and an AirCast settings entity.
        /// </summary>
        internal class VideoDevice : EntityFramework.Impl.EntityBase, IMedia.Types.IVideoDevice
        {
            /// <summary>
            /// GetEnum needs the enum type written out because a getter has no argument to infer it
            /// from. SetEnum(value) lets C# infer the same type from value.
            /// </summary>
            public IMedia.Types.IVideoDevice.Types.Type Type { get => GetEnum<IMedia.Types.IVideoDevice.Types.Type>(); set => SetEnum(value); }
            public string Name { get => GetString(); set => SetValue(value); }
            public string UniqueId { get => GetString(); set => SetValue(value); }
            public string ModelId { get => GetString(); set => SetValue(value); }
            /// <summary>
            /// Unsigned: it is read with GetUInt and written through SetValue with a uint, so it
            /// cannot hold a negative index.
            /// </summary>
            public uint FormatIndex { get => GetUInt(); set => SetValue(value); }
            public IDigitalAudio.Types.IDevice.Types.IRouting AudioRouting { get => GetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>(); set => SetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>(value); }
            public IMedia.Types.IVideoDevice.Types.IAirCast Aircast { get => GetEntity<IMedia.Types.IVideoDevice.Types.IAirCast>(); set => SetEntity<IMedia.Types.IVideoDevice.Types.IAirCast>(value); }

            public VideoDevice(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Properties with the same name do not share keys across classes. Name is "name__2"
            /// here but "name__1" in AudioDevice, so a key must be taken from this class's own
            /// table and not from a sibling's.
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Type) => "type__1",
                nameof(Name) => "name__2",
                nameof(UniqueId) => "unique_id__3",
                nameof(ModelId) => "model_id__4",
                nameof(FormatIndex) => "format_index__5",
                nameof(AudioRouting) => "audio_routing__6",
                nameof(Aircast) => "aircast__7",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            /// <summary>
            /// Seven keys, one per property. "aircast__7" returns "Aircast", and any unlisted key
            /// returns null.
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "type__1" => nameof(Type),
                "name__2" => nameof(Name),
                "unique_id__3" => nameof(UniqueId),
                "model_id__4" => nameof(ModelId),
                "format_index__5" => nameof(FormatIndex),
                "audio_routing__6" => nameof(AudioRouting),
                "aircast__7" => nameof(Aircast),
                _ => null
            };

            /// <summary>
            /// A plain nested class, not partial, that holds only AirCast, so its full name mirrors
            /// IMedia.Types.IVideoDevice.Types.IAirCast.
            /// </summary>
            public class Types
            {
                /// <summary>
                /// Settings held by VideoDevice.Aircast: two strings and a bool, stored through the
                /// same EntityBase helpers as every other entity here.
                /// </summary>
                internal class AirCast : EntityFramework.Impl.EntityBase, IMedia.Types.IVideoDevice.Types.IAirCast
                {
                    public string ServiceName { get => GetString(); set => SetValue(value); }
                    public string Password { get => GetString(); set => SetValue(value); }
                    public bool PasswordEnabled { get => GetBool(); set => SetValue(value); }

                    public AirCast(bool enableCRDT) : base(enableCRDT) { }

                    /// <summary>
                    /// Three keys with suffixes 1 to 3. "password_enabled__3" belongs to the bool
                    /// PasswordEnabled, not to the Password string.
                    /// </summary>
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        nameof(ServiceName) => "service_name__1",
                        nameof(Password) => "password__2",
                        nameof(PasswordEnabled) => "password_enabled__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "service_name__1" => nameof(ServiceName),
                        "password__2" => nameof(Password),
                        "password_enabled__3" => nameof(PasswordEnabled),
                        _ => null
                    };
                }
            }
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Audio capture device: a name, two identifiers and a channel count. It has no kind,
        /// format index or routing, so its numbering starts with "name__1".
        /// </summary>
        internal class AudioDevice : EntityFramework.Impl.EntityBase, IMedia.Types.IAudioDevice
        {
            public string Name { get => GetString(); set => SetValue(value); }
            public string UniqueId { get => GetString(); set => SetValue(value); }
            public string ModelId { get => GetString(); set => SetValue(value); }
            /// <summary>
            /// Unsigned count read with GetUInt. This class applies no lower or upper bound, so
            /// zero is stored like any other value.
            /// </summary>
            public uint ChannelCount { get => GetUInt(); set => SetValue(value); }

            public AudioDevice(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Name) => "name__1",
                nameof(UniqueId) => "unique_id__2",
                nameof(ModelId) => "model_id__3",
                nameof(ChannelCount) => "channel_count__4",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "name__1" => nameof(Name),
                "unique_id__2" => nameof(UniqueId),
                "model_id__3" => nameof(ModelId),
                "channel_count__4" => nameof(ChannelCount),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Declares no stored properties; its nested Types class holds Channel.
        /// </summary>
        internal class Audio : EntityFramework.Impl.EntityBase, IMedia.Types.IAudio
        {
            public Audio(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// With no properties, every name is unknown, so this always throws. Adding a property
            /// to Audio means replacing this with a real switch and replacing the null below with
            /// its inverse.
            /// </summary>
            protected override string PropNameToKey(string propName) => throw new InvalidOperationException("Unknown property name");

            /// <summary>
            /// Every key maps to null, in line with the empty property set.
            /// </summary>
            protected override string? KeyToPropName(string key) => null;

            public class Types
            {
                /// <summary>
                /// One audio channel: its index, a mute flag, a volume, a compress/limit flag and a
                /// list of Output entries.
                /// </summary>
                internal class Channel : EntityFramework.Impl.EntityBase, IMedia.Types.IAudio.Types.IChannel
                {
                    public uint Index { get => GetUInt(); set => SetValue(value); }
                    public bool Muted { get => GetBool(); set => SetValue(value); }
                    /// <summary>
                    /// No range check is made here; any double, including a negative value or NaN,
                    /// is passed to SetValue unchanged.
                    /// </summary>
                    public double Volume { get => GetDouble(); set => SetValue(value); }
                    public bool CompressLimit { get => GetBool(); set => SetValue(value); }
                    /// <summary>
                    /// Get-only array field: the array object is fixed at construction. Its
                    /// elements are IOutput interfaces, not the concrete Output class.
                    /// </summary>
                    public EntityFramework.IArrayField<IMedia.Types.IAudio.Types.IChannel.Types.IOutput> Outputs { get; }

                    public Channel(bool enableCRDT) : base(enableCRDT)
                    {
                        // The name handed to CreateArray is nameof(Outputs), the same name that
                        // PropNameToKey maps to "outputs__5".
                        Outputs = CreateArray<IMedia.Types.IAudio.Types.IChannel.Types.IOutput>(nameof(Outputs));
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        nameof(Index) => "index__1",
                        nameof(Muted) => "muted__2",
                        nameof(Volume) => "volume__3",
                        nameof(CompressLimit) => "compress_limit__4",
                        nameof(Outputs) => "outputs__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "index__1" => nameof(Index),
                        "muted__2" => nameof(Muted),
                        "volume__3" => nameof(Volume),
                        "compress_limit__4" => nameof(CompressLimit),
                        "outputs__5" => nameof(Outputs),
                        _ => null
                    };

                    public class Types
                    {
                        /// <summary>
                        /// One output entry of a channel, holding a single channel index.
                        /// </summary>
                        internal class Output : EntityFramework.Impl.EntityBase, IMedia.Types.IAudio.Types.IChannel.Types.IOutput
                        {
                            /// <summary>
                            /// A signed int read with GetInt, unlike the uint Channel.Index. Moving
                            /// a value between the two needs an explicit cast in C#.
                            /// </summary>
                            public int ChannelIndex { get => GetInt(); set => SetValue(value); }

                            public Output(bool enableCRDT) : base(enableCRDT) { }

                            /// <summary>
                            /// The only key is "channel_index__2", and there is no "__1" entry. The
                            /// literal has to match the one in KeyToPropName below exactly for the
                            /// lookup to round-trip.
                            /// </summary>
                            protected override string PropNameToKey(string propName) => propName switch
                            {
                                nameof(ChannelIndex) => "channel_index__2",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };

                            protected override string? KeyToPropName(string key) => key switch
                            {
                                "channel_index__2" => nameof(ChannelIndex),
                                _ => null
                            };
                        }
                    }
                }
            }
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Audio settings: an overall volume, the per-channel list and a custom-mapping flag. Its
        /// interface, IAudioProperties, is the type of the Audio member in AudioTypeProperties,
        /// VideoTypeProperties and LiveVideoTypeProperties.
        /// </summary>
        internal class AudioProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IAudioProperties
        {
            public double Volume { get => GetDouble(); set => SetValue(value); }
            /// <summary>
            /// Holds IChannel interfaces, each of which carries its own Outputs array. This gives a
            /// two-level list: channels first, then the outputs of each channel.
            /// </summary>
            public EntityFramework.IArrayField<IMedia.Types.IAudio.Types.IChannel> AudioChannels { get; }
            public bool IsCustomMapping { get => GetBool(); set => SetValue(value); }

            public AudioProperties(bool enableCRDT) : base(enableCRDT)
            {
                // Built in the constructor because AudioChannels is get-only.
                // nameof(AudioChannels) lines up with the "audio_channels__2" case below.
                AudioChannels = CreateArray<IMedia.Types.IAudio.Types.IChannel>(nameof(AudioChannels));
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Volume) => "volume__1",
                nameof(AudioChannels) => "audio_channels__2",
                nameof(IsCustomMapping) => "is_custom_mapping__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "volume__1" => nameof(Volume),
                "audio_channels__2" => nameof(AudioChannels),
                "is_custom_mapping__3" => nameof(IsCustomMapping),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Playback settings: rate; in, out and end points; fade durations and flags; a playback
        /// behaviour; a loop time and count; and a retrigger setting. Each value is stored on its
        /// own, and nothing in this class orders InPoint, OutPoint and EndPoint against each other.
        /// </summary>
        internal class TransportProperties : EntityFramework.Impl.EntityBase, IMedia.Types.ITransportProperties
        {
            public double PlayRate { get => GetDouble(); set => SetValue(value); }
            public double InPoint { get => GetDouble(); set => SetValue(value); }
            public double OutPoint { get => GetDouble(); set => SetValue(value); }
            public double FadeInDuration { get => GetDouble(); set => SetValue(value); }
            public double FadeOutDuration { get => GetDouble(); set => SetValue(value); }
            public bool ShouldFadeIn { get => GetBool(); set => SetValue(value); }
            public bool ShouldFadeOut { get => GetBool(); set => SetValue(value); }
            public double EndPoint { get => GetDouble(); set => SetValue(value); }
            public IMedia.Types.ITransportProperties.Types.PlaybackBehavior PlaybackBehavior { get => GetEnum<IMedia.Types.ITransportProperties.Types.PlaybackBehavior>(); set => SetEnum(value); }
            public double LoopTime { get => GetDouble(); set => SetValue(value); }
            public uint TimesToLoop { get => GetUInt(); set => SetValue(value); }
            public IMedia.Types.ITransportProperties.Types.RetriggerSetting Retrigger { get => GetEnum<IMedia.Types.ITransportProperties.Types.RetriggerSetting>(); set => SetEnum(value); }

            public TransportProperties(bool enableCRDT) : base(enableCRDT) { }

            /// <summary>
            /// Suffixes run from 1 to 3 and then from 7 to 15. Arms match by exact string, so a new
            /// property needs a key that is not already in this table, plus the same literal in
            /// KeyToPropName.
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(PlayRate) => "play_rate__1",
                nameof(InPoint) => "in_point__2",
                nameof(OutPoint) => "out_point__3",
                nameof(FadeInDuration) => "fade_in_duration__7",
                nameof(FadeOutDuration) => "fade_out_duration__8",
                nameof(ShouldFadeIn) => "should_fade_in__9",
                nameof(ShouldFadeOut) => "should_fade_out__10",
                nameof(EndPoint) => "end_point__11",
                nameof(PlaybackBehavior) => "playback_behavior__12",
                nameof(LoopTime) => "loop_time__13",
                nameof(TimesToLoop) => "times_to_loop__14",
                nameof(Retrigger) => "retrigger__15",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "play_rate__1" => nameof(PlayRate),
                "in_point__2" => nameof(InPoint),
                "out_point__3" => nameof(OutPoint),
                "fade_in_duration__7" => nameof(FadeInDuration),
                "fade_out_duration__8" => nameof(FadeOutDuration),
                "should_fade_in__9" => nameof(ShouldFadeIn),
                "should_fade_out__10" => nameof(ShouldFadeOut),
                "end_point__11" => nameof(EndPoint),
                "playback_behavior__12" => nameof(PlaybackBehavior),
                "loop_time__13" => nameof(LoopTime),
                "times_to_loop__14" => nameof(TimesToLoop),
                "retrigger__15" => nameof(Retrigger),
                _ => null
            };

            /// <summary>
            /// Empty container. The PlaybackBehavior and RetriggerSetting enums used above come
            /// from the interface's Types, not from here.
            /// </summary>
            public class Types { }
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Visual settings: scaling, flips, natural size, custom rotation and bounds, alpha
        /// handling, native rotation, an effects list with an optional selected preset, and
        /// cropping. The image, video, live-video and web-content bundles all carry it as their
        /// Drawing member.
        /// </summary>
        internal class DrawingProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IDrawingProperties
        {
            public IMedia.Types.ScaleBehavior ScaleBehavior { get => GetEnum<IMedia.Types.ScaleBehavior>(); set => SetEnum(value); }
            public bool IsBlurred { get => GetBool(); set => SetValue(value); }
            public IMedia.Types.ScaleAlignment ScaleAlignment { get => GetEnum<IMedia.Types.ScaleAlignment>(); set => SetEnum(value); }
            public bool FlippedHorizontally { get => GetBool(); set => SetValue(value); }
            public bool FlippedVertically { get => GetBool(); set => SetValue(value); }
            public IGraphics.Types.ISize NaturalSize { get => GetEntity<IGraphics.Types.ISize>(); set => SetEntity<IGraphics.Types.ISize>(value); }
            public double CustomImageRotation { get => GetDouble(); set => SetValue(value); }
            public IGraphics.Types.IRect CustomImageBounds { get => GetEntity<IGraphics.Types.IRect>(); set => SetEntity<IGraphics.Types.IRect>(value); }
            public bool CustomImageAspectLocked { get => GetBool(); set => SetValue(value); }
            public bool AlphaInverted { get => GetBool(); set => SetValue(value); }
            public IMedia.Types.IDrawingProperties.Types.NativeRotationType NativeRotation { get => GetEnum<IMedia.Types.IDrawingProperties.Types.NativeRotationType>(); set => SetEnum(value); }
            /// <summary>
            /// The ? is a nullable-reference annotation only. It lets this property return or
            /// accept null without compiler warnings but adds no runtime check.
            /// </summary>
            public IUUID? SelectedEffectPresetUuid { get => GetEntity<IUUID?>(); set => SetEntity<IUUID?>(value); }
            /// <summary>
            /// Effects list, built in the constructor. Its elements are IEffect from the wider
            /// model, not a media-specific type.
            /// </summary>
            public EntityFramework.IArrayField<IEffect> Effects { get; }
            public bool CropEnable { get => GetBool(); set => SetValue(value); }
            public IGraphics.Types.IEdgeInsets CropInsets { get => GetEntity<IGraphics.Types.IEdgeInsets>(); set => SetEntity<IGraphics.Types.IEdgeInsets>(value); }
            public AlphaType AlphaType { get => GetEnum<AlphaType>(); set => SetEnum(value); }

            public DrawingProperties(bool enableCRDT) : base(enableCRDT)
            {
                Effects = CreateArray<IEffect>(nameof(Effects));
            }

            /// <summary>
            /// "is_blurred__16" sits second although its suffix is the highest. A switch on
            /// distinct constant strings gives the same result in any arm order, so placement here
            /// carries no meaning.
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(ScaleBehavior) => "scale_behavior__1",
                nameof(IsBlurred) => "is_blurred__16",
                nameof(ScaleAlignment) => "scale_alignment__2",
                nameof(FlippedHorizontally) => "flipped_horizontally__3",
                nameof(FlippedVertically) => "flipped_vertically__4",
                nameof(NaturalSize) => "natural_size__5",
                nameof(CustomImageRotation) => "custom_image_rotation__6",
                nameof(CustomImageBounds) => "custom_image_bounds__7",
                nameof(CustomImageAspectLocked) => "custom_image_aspect_locked__8",
                nameof(AlphaInverted) => "alpha_inverted__9",
                nameof(NativeRotation) => "native_rotation__10",
                nameof(SelectedEffectPresetUuid) => "selected_effect_preset_uuid__11",
                nameof(Effects) => "effects__12",
                nameof(CropEnable) => "crop_enable__13",
                nameof(CropInsets) => "crop_insets__14",
                nameof(AlphaType) => "alpha_type__15",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "scale_behavior__1" => nameof(ScaleBehavior),
                "is_blurred__16" => nameof(IsBlurred),
                "scale_alignment__2" => nameof(ScaleAlignment),
                "flipped_horizontally__3" => nameof(FlippedHorizontally),
                "flipped_vertically__4" => nameof(FlippedVertically),
                "natural_size__5" => nameof(NaturalSize),
                "custom_image_rotation__6" => nameof(CustomImageRotation),
                "custom_image_bounds__7" => nameof(CustomImageBounds),
                "custom_image_aspect_locked__8" => nameof(CustomImageAspectLocked),
                "alpha_inverted__9" => nameof(AlphaInverted),
                "native_rotation__10" => nameof(NativeRotation),
                "selected_effect_preset_uuid__11" => nameof(SelectedEffectPresetUuid),
                "effects__12" => nameof(Effects),
                "crop_enable__13" => nameof(CropEnable),
                "crop_insets__14" => nameof(CropInsets),
                "alpha_type__15" => nameof(AlphaType),
                _ => null
            };

            /// <summary>
            /// Empty container. The enums used above come from IMedia.Types or
            /// IDrawingProperties.Types, and AlphaType is referenced without qualification.
            /// </summary>
            public class Types { }
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Video playback settings: frame rate, field type, thumbnail position, end behaviour, and
        /// a soft loop with its duration. SoftLoop and SoftLoopDuration are stored separately, so a
        /// duration is kept even while the flag is false.
        /// </summary>
        internal class VideoProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IVideoProperties
        {
            public double FrameRate { get => GetDouble(); set => SetValue(value); }
            public IMedia.Types.IVideoProperties.Types.FieldType FieldType { get => GetEnum<IMedia.Types.IVideoProperties.Types.FieldType>(); set => SetEnum(value); }
            public double ThumbnailPosition { get => GetDouble(); set => SetValue(value); }
            public IMedia.Types.IVideoProperties.Types.EndBehavior EndBehavior { get => GetEnum<IMedia.Types.IVideoProperties.Types.EndBehavior>(); set => SetEnum(value); }
            public bool SoftLoop { get => GetBool(); set => SetValue(value); }
            public double SoftLoopDuration { get => GetDouble(); set => SetValue(value); }

            public VideoProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(FrameRate) => "frame_rate__1",
                nameof(FieldType) => "field_type__2",
                nameof(ThumbnailPosition) => "thumbnail_position__3",
                nameof(EndBehavior) => "end_behavior__4",
                nameof(SoftLoop) => "soft_loop__5",
                nameof(SoftLoopDuration) => "soft_loop_duration__6",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "frame_rate__1" => nameof(FrameRate),
                "field_type__2" => nameof(FieldType),
                "thumbnail_position__3" => nameof(ThumbnailPosition),
                "end_behavior__4" => nameof(EndBehavior),
                "soft_loop__5" => nameof(SoftLoop),
                "soft_loop_duration__6" => nameof(SoftLoopDuration),
                _ => null
            };

            /// <summary>
            /// Empty container, as in the other property classes.
            /// </summary>
            public class Types { }
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Live input settings: a video device, an audio device marked optional, and an index.
        /// </summary>
        internal class LiveVideoProperties : EntityFramework.Impl.EntityBase, IMedia.Types.ILiveVideoProperties
        {
            public IMedia.Types.IVideoDevice VideoDevice { get => GetEntity<IMedia.Types.IVideoDevice>(); set => SetEntity<IMedia.Types.IVideoDevice>(value); }
            /// <summary>
            /// Marked nullable while VideoDevice is not. For reference types this only affects
            /// compiler warnings for callers; at runtime IAudioDevice? and IAudioDevice are the
            /// same type argument to GetEntity.
            /// </summary>
            public IMedia.Types.IAudioDevice? AudioDevice { get => GetEntity<IMedia.Types.IAudioDevice?>(); set => SetEntity<IMedia.Types.IAudioDevice?>(value); }
            public int LiveVideoIndex { get => GetInt(); set => SetValue(value); }

            public LiveVideoProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(VideoDevice) => "video_device__1",
                nameof(AudioDevice) => "audio_device__2",
                nameof(LiveVideoIndex) => "live_video_index__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "video_device__1" => nameof(VideoDevice),
                "audio_device__2" => nameof(AudioDevice),
                "live_video_index__3" => nameof(LiveVideoIndex),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Bundle for audio-only media: audio settings, transport and file properties, keyed 1 to
        /// 3.
        /// </summary>
        internal class AudioTypeProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IAudioTypeProperties
        {
            public IMedia.Types.IAudioProperties Audio { get => GetEntity<IMedia.Types.IAudioProperties>(); set => SetEntity<IMedia.Types.IAudioProperties>(value); }
            public IMedia.Types.ITransportProperties Transport { get => GetEntity<IMedia.Types.ITransportProperties>(); set => SetEntity<IMedia.Types.ITransportProperties>(value); }
            public IFileProperties File { get => GetEntity<IFileProperties>(); set => SetEntity<IFileProperties>(value); }

            public AudioTypeProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Audio) => "audio__1",
                nameof(Transport) => "transport__2",
                nameof(File) => "file__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "audio__1" => nameof(Audio),
                "transport__2" => nameof(Transport),
                "file__3" => nameof(File),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Bundle for still images: drawing and file only. Here the File key is "file__2", unlike
        /// "file__3" in AudioTypeProperties and "file__5" in VideoTypeProperties.
        /// </summary>
        internal class ImageTypeProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IImageTypeProperties
        {
            public IMedia.Types.IDrawingProperties Drawing { get => GetEntity<IMedia.Types.IDrawingProperties>(); set => SetEntity<IMedia.Types.IDrawingProperties>(value); }
            public IFileProperties File { get => GetEntity<IFileProperties>(); set => SetEntity<IFileProperties>(value); }

            public ImageTypeProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Drawing) => "drawing__1",
                nameof(File) => "file__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "drawing__1" => nameof(Drawing),
                "file__2" => nameof(File),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Bundle for video files and the widest set: drawing, audio, transport, video and file.
        /// Shared members get different key numbers in different bundles; Audio, for example, is
        /// "audio__2" here and "audio__1" in AudioTypeProperties.
        /// </summary>
        internal class VideoTypeProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IVideoTypeProperties
        {
            public IMedia.Types.IDrawingProperties Drawing { get => GetEntity<IMedia.Types.IDrawingProperties>(); set => SetEntity<IMedia.Types.IDrawingProperties>(value); }
            public IMedia.Types.IAudioProperties Audio { get => GetEntity<IMedia.Types.IAudioProperties>(); set => SetEntity<IMedia.Types.IAudioProperties>(value); }
            public IMedia.Types.ITransportProperties Transport { get => GetEntity<IMedia.Types.ITransportProperties>(); set => SetEntity<IMedia.Types.ITransportProperties>(value); }
            public IMedia.Types.IVideoProperties Video { get => GetEntity<IMedia.Types.IVideoProperties>(); set => SetEntity<IMedia.Types.IVideoProperties>(value); }
            public IFileProperties File { get => GetEntity<IFileProperties>(); set => SetEntity<IFileProperties>(value); }

            public VideoTypeProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Drawing) => "drawing__1",
                nameof(Audio) => "audio__2",
                nameof(Transport) => "transport__3",
                nameof(Video) => "video__4",
                nameof(File) => "file__5",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "drawing__1" => nameof(Drawing),
                "audio__2" => nameof(Audio),
                "transport__3" => nameof(Transport),
                "video__4" => nameof(Video),
                "file__5" => nameof(File),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Bundle for live input: drawing, audio and the live-video settings, with no transport or
        /// file part.
        /// </summary>
        internal class LiveVideoTypeProperties : EntityFramework.Impl.EntityBase, IMedia.Types.ILiveVideoTypeProperties
        {
            public IMedia.Types.IDrawingProperties Drawing { get => GetEntity<IMedia.Types.IDrawingProperties>(); set => SetEntity<IMedia.Types.IDrawingProperties>(value); }
            public IMedia.Types.IAudioProperties Audio { get => GetEntity<IMedia.Types.IAudioProperties>(); set => SetEntity<IMedia.Types.IAudioProperties>(value); }
            public IMedia.Types.ILiveVideoProperties LiveVideo { get => GetEntity<IMedia.Types.ILiveVideoProperties>(); set => SetEntity<IMedia.Types.ILiveVideoProperties>(value); }

            public LiveVideoTypeProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Drawing) => "drawing__1",
                nameof(Audio) => "audio__2",
                nameof(LiveVideo) => "live_video__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "drawing__1" => nameof(Drawing),
                "audio__2" => nameof(Audio),
                "live_video__3" => nameof(LiveVideo),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// Bundle for web content: drawing plus a URL entity. Its key "url__2" is the same string
        /// Media uses for its own Url, but each class looks keys up only in its own switch.
        /// </summary>
        internal class WebContentTypeProperties : EntityFramework.Impl.EntityBase, IMedia.Types.IWebContentTypeProperties
        {
            public IMedia.Types.IDrawingProperties Drawing { get => GetEntity<IMedia.Types.IDrawingProperties>(); set => SetEntity<IMedia.Types.IDrawingProperties>(value); }
            public IURL Url { get => GetEntity<IURL>(); set => SetEntity<IURL>(value); }

            public WebContentTypeProperties(bool enableCRDT) : base(enableCRDT) { }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Drawing) => "drawing__1",
                nameof(Url) => "url__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "drawing__1" => nameof(Drawing),
                "url__2" => nameof(Url),
                _ => null
            };
        }
    }

    public partial class Types
    {
        /// <summary>
        /// One-of holder for the per-kind bundles. It derives from UnionFieldBase, parameterised by
        /// TypePropertiesType, rather than from EntityBase, and its constructor takes no enableCRDT
        /// flag.
        /// </summary>
        public class TypePropertiesUnion : EntityFramework.Impl.UnionFieldBase<IMedia.Types.ITypePropertiesUnion.TypePropertiesType>, IMedia.Types.ITypePropertiesUnion
        {
            /// <summary>
            /// All five members are annotated nullable, so callers must be ready to read null from
            /// any of them.
            /// </summary>
            public IMedia.Types.IAudioTypeProperties? Audio { get => GetEntity<IMedia.Types.IAudioTypeProperties?>(); set => SetEntity<IMedia.Types.IAudioTypeProperties?>(value); }
            public IMedia.Types.IImageTypeProperties? Image { get => GetEntity<IMedia.Types.IImageTypeProperties?>(); set => SetEntity<IMedia.Types.IImageTypeProperties?>(value); }
            public IMedia.Types.IVideoTypeProperties? Video { get => GetEntity<IMedia.Types.IVideoTypeProperties?>(); set => SetEntity<IMedia.Types.IVideoTypeProperties?>(value); }
            public IMedia.Types.ILiveVideoTypeProperties? LiveVideo { get => GetEntity<IMedia.Types.ILiveVideoTypeProperties?>(); set => SetEntity<IMedia.Types.ILiveVideoTypeProperties?>(value); }
            public IMedia.Types.IWebContentTypeProperties? WebContent { get => GetEntity<IMedia.Types.IWebContentTypeProperties?>(); set => SetEntity<IMedia.Types.IWebContentTypeProperties?>(value); }

            /// <summary>
            /// Starts the base with TypePropertiesType.None and the string "__tag". That string is
            /// not in KeyToPropName, so KeyToPropName("__tag") returns null.
            /// </summary>
            public TypePropertiesUnion() : base(IMedia.Types.ITypePropertiesUnion.TypePropertiesType.None, "__tag") { }

            /// <summary>
            /// Union member keys run from "audio__4" to "web_content__8". They are separate from
            /// the keys used inside the bundles themselves, such as "audio__1" in
            /// AudioTypeProperties.
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Audio) => "audio__4",
                nameof(Image) => "image__5",
                nameof(Video) => "video__6",
                nameof(LiveVideo) => "live_video__7",
                nameof(WebContent) => "web_content__8",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            /// <summary>
            /// Mirror of the table above: "live_video__7" returns "LiveVideo", and unlisted keys
            /// give null.
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "audio__4" => nameof(Audio),
                "image__5" => nameof(Image),
                "video__6" => nameof(Video),
                "live_video__7" => nameof(LiveVideo),
                "web_content__8" => nameof(WebContent),
                _ => null
            };

            /// <summary>
            /// The third table the union needs: each member name picks its TypePropertiesType case,
            /// so "Video" gives TypePropertiesType.Video. A new member has to be added here as well
            /// as in both key switches, or this throws InvalidOperationException. None has no
            /// member, so this method never returns it.
            /// </summary>
            protected override IMedia.Types.ITypePropertiesUnion.TypePropertiesType PropNameToType(string propName) => propName switch
            {
                nameof(Audio) => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.Audio,
                nameof(Image) => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.Image,
                nameof(Video) => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.Video,
                nameof(LiveVideo) => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.LiveVideo,
                nameof(WebContent) => IMedia.Types.ITypePropertiesUnion.TypePropertiesType.WebContent,
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }
    }
}
