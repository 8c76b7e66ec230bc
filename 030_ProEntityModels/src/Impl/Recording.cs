/*
 * Models recording and streaming settings. A settings document holds streams, presets and an
 * active preset; presets name their own set of streams; and each stream combines an encoder,
 * destinations, an audio map, a custom-mapping flag and a source. Where a value takes one of
 * several shapes (a source, or a disk, RTMP or Resi destination), a union class exposes one
 * property per branch and ties each branch to an enum case. Every class translates its C# property
 * names to stored keys and back. Array and union fields are created in constructors, so they exist
 * before any property access.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// Acts as an entity with no fields of its own and as the outer container for the nested Types
/// classes.
/// </summary>
class Recording : EntityBase, IRecording
{
    public Recording(bool enableCRDT) : base(enableCRDT)
    {
    }

    /// <summary>
    /// With no properties, every name is unknown, so this always throws.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        throw new InvalidOperationException("Unknown property name");
    }

    /// <summary>
    /// Always returns null, because no stored key belongs to this entity.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return null;
    }

    /// <summary>
    /// Holds only nested classes; the empty constructor adds nothing.
    /// </summary>
    public class Types
	{
		public Types()
		{
		}

        /// <summary>
        /// Root of the recording settings. Streams and Presets are arrays created once here, while
        /// ActivePreset is fetched through GetEntity on each read.
        /// </summary>
        internal class SettingsDocument : EntityBase, IRecording.Types.ISettingsDocument
        {
            public IArrayField<IRecording.Types.IStream> Streams { get; }

            public IArrayField<IRecording.Types.IPreset> Presets { get; }

            /// <summary>
            /// Held as its own entity reference, separate from the Presets array. Nothing here
            /// checks that it matches one of the items in Presets.
            /// </summary>
            public IRecording.Types.IPreset ActivePreset
            {
                get => GetEntity<IRecording.Types.IPreset>("ActivePreset")!;
                set => SetEntity("ActivePreset", value);
            }

            public SettingsDocument(bool enableCRDT) : base(enableCRDT)
            {
                Streams = CreateArray<IRecording.Types.IStream>("Streams");
                Presets = CreateArray<IRecording.Types.IPreset>("Presets");
            }

            /// <summary>
            /// For example, "Presets" maps to "presets__2", and KeyToPropName("presets__2") returns
            /// "Presets". Unknown names throw.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Streams) => "streams__1",
                    nameof(Presets) => "presets__2",
                    nameof(ActivePreset) => "active_preset__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "streams__1" => nameof(Streams),
                    "presets__2" => nameof(Presets),
                    "active_preset__3" => nameof(ActivePreset),
                    _ => null
                };
            }
        }

        /// <summary>
        /// A named preset with an IUUID identifier and its own Streams array. Each Preset creates
        /// this array itself, so it is a different instance from SettingsDocument.Streams.
        /// </summary>
        internal class Preset : EntityBase, IRecording.Types.IPreset
        {
            public IUUID Id
            {
                get => GetEntity<IUUID>("Id")!;
                set => SetEntity("Id", value);
            }

            public string Name
            {
                get => GetString("Name")!;
                set => SetValue("Name", value);
            }

            public IArrayField<IRecording.Types.IStream> Streams { get; }

            public Preset(bool enableCRDT) : base(enableCRDT)
            {
                Streams = CreateArray<IRecording.Types.IStream>("Streams");
            }

            /// <summary>
            /// Each class has its own table, so Preset's "streams__3" and SettingsDocument's
            /// "streams__1" do not interfere with each other.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Id) => "id__1",
                    nameof(Name) => "name__2",
                    nameof(Streams) => "streams__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "id__1" => nameof(Id),
                    "name__2" => nameof(Name),
                    "streams__3" => nameof(Streams),
                    _ => null
                };
            }
        }

        /// <summary>
        /// A single output stream with an IUUID id, an encoder entity, destination and audio-map
        /// arrays, a custom-mapping flag and a Source union.
        /// </summary>
        internal class Stream : EntityBase, IRecording.Types.IStream
        {
            public IUUID Id
            {
                get => GetEntity<IUUID>("Id")!;
                set => SetEntity("Id", value);
            }

            public IRecording.Types.IStream.Types.IEncoder Encoder
            {
                get => GetEntity<IRecording.Types.IStream.Types.IEncoder>("Encoder")!;
                set => SetEntity("Encoder", value);
            }

            public IArrayField<IRecording.Types.IStream.Types.IDestination> Destinations { get; }

            /// <summary>
            /// Reuses the digital-audio device map type for its items rather than a
            /// recording-specific type.
            /// </summary>
            public IArrayField<IDigitalAudio.Types.IDevice.Types.IMap> AudioMap { get; }

            /// <summary>
            /// If GetBool yields null, .Value throws instead of falling back to false.
            /// </summary>
            public bool Isaudiocustommapped
            {
                get => GetBool("Isaudiocustommapped")!.Value;
                set => SetValue("Isaudiocustommapped", value);
            }

            /// <summary>
            /// Get-only like the arrays: the union object is created once in the constructor, and
            /// its branch is changed through the union's own properties.
            /// </summary>
            public IRecording.Types.IStream.Types.ISourceUnion Source { get; }

            public Stream(bool enableCRDT) : base(enableCRDT)
            {
                Destinations = CreateArray<IRecording.Types.IStream.Types.IDestination>("Destinations");
                AudioMap = CreateArray<IDigitalAudio.Types.IDevice.Types.IMap>("AudioMap");
                // The concrete SourceUnion is the type argument, while the property is typed by
                // its interface. "Source" equals nameof(Source), which PropNameToKey maps to
                // "Source__union".
                Source = CreateUnion<Recording.Types.Stream.Types.SourceUnion>("Source");
            }

            /// <summary>
            /// The union field uses a "__union" suffix rather than a numeric one.
            /// Isaudiocustommapped maps to the camel-case "isAudioCustomMapped__6", so the casing
            /// must stay exactly as written.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Id) => "id__1",
                    nameof(Encoder) => "encoder__3",
                    nameof(Destinations) => "destinations__4",
                    nameof(AudioMap) => "audio_map__5",
                    nameof(Isaudiocustommapped) => "isAudioCustomMapped__6",
                    nameof(Source) => "Source__union",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "id__1" => nameof(Id),
                    "encoder__3" => nameof(Encoder),
                    "destinations__4" => nameof(Destinations),
                    "audio_map__5" => nameof(AudioMap),
                    "isAudioCustomMapped__6" => nameof(Isaudiocustommapped),
                    "Source__union" => nameof(Source),
                    _ => null
                };
            }

						/// <summary>
						/// Container for Stream's nested entity and union classes; its constructor
						/// adds nothing.
						/// </summary>
						public class Types
            {
                public Types()
                {
                }
                /// <summary>
                /// Holds two enums (Codec, Framerate), four uint values and one bool. With no array
                /// or union fields, the constructor only forwards enableCRDT.
                /// </summary>
                internal class Encoder : EntityBase, IRecording.Types.IStream.Types.IEncoder
                {
                    /// <summary>
                    /// Enums go through GetEnum and SetEnum rather than the scalar getters and
                    /// SetValue. If GetEnum yields null, .Value throws.
                    /// </summary>
                    public IRecording.Types.IStream.Types.Codec Codec
                    {
                        get => GetEnum<IRecording.Types.IStream.Types.Codec>("Codec")!.Value;
                        set => SetEnum("Codec", value);
                    }
                    /// <summary>
                    /// Being uint, negative sizes cannot be stored; nothing here rejects zero.
                    /// </summary>
                    public uint VideoWidth
                    {
                        get => GetUInt("VideoWidth")!.Value;
                        set => SetValue("VideoWidth", value);
                    }
                    public uint VideoHeight
                    {
                        get => GetUInt("VideoHeight")!.Value;
                        set => SetValue("VideoHeight", value);
                    }
                    public bool IsInterlaced
                    {
                        get => GetBool("IsInterlaced")!.Value;
                        set => SetValue("IsInterlaced", value);
                    }
                    public IRecording.Types.IStream.Types.FrameRate Framerate
                    {
                        get => GetEnum<IRecording.Types.IStream.Types.FrameRate>("Framerate")!.Value;
                        set => SetEnum("Framerate", value);
                    }
                    public uint VideoBitrate
                    {
                        get => GetUInt("VideoBitrate")!.Value;
                        set => SetValue("VideoBitrate", value);
                    }
                    public uint AudioBitrate
                    {
                        get => GetUInt("AudioBitrate")!.Value;
                        set => SetValue("AudioBitrate", value);
                    }
                    public Encoder(bool enableCRDT) : base(enableCRDT)
                    {
                    }

                    /// <summary>
                    /// Casing differs between the two sides, for example "Framerate" maps to
                    /// "frameRate__5". Keep KeyToPropName identical when renaming.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(Codec) => "codec__1",
                            nameof(VideoWidth) => "video_width__2",
                            nameof(VideoHeight) => "video_height__3",
                            nameof(IsInterlaced) => "is_interlaced__4",
                            nameof(Framerate) => "frameRate__5",
                            nameof(VideoBitrate) => "video_bitrate__6",
                            nameof(AudioBitrate) => "audio_bitrate__7",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "codec__1" => nameof(Codec),
                            "video_width__2" => nameof(VideoWidth),
                            "video_height__3" => nameof(VideoHeight),
                            "is_interlaced__4" => nameof(IsInterlaced),
                            "frameRate__5" => nameof(Framerate),
                            "video_bitrate__6" => nameof(VideoBitrate),
                            "audio_bitrate__7" => nameof(AudioBitrate),
                            _ => null
                        };
                    }
                }

                /// <summary>
                /// A source branch that refers to an output screen by IUUID and carries the
                /// screen's name as a separate string.
                /// </summary>
                internal class OutputScreenSource : EntityBase, IRecording.Types.IStream.Types.IOutputScreenSource
                {
                    public IUUID ScreenId
                    {
                        get => GetEntity<IUUID>("ScreenId")!;
                        set => SetEntity("ScreenId", value);
                    }

                    public string ScreenName
                    {
                        get => GetString("ScreenName")!;
                        set => SetValue("ScreenName", value);
                    }

                    public OutputScreenSource(bool enableCRDT) : base(enableCRDT)
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(ScreenId) => "screen_id__1",
                            nameof(ScreenName) => "screen_name__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "screen_id__1" => nameof(ScreenId),
                            "screen_name__2" => nameof(ScreenName),
                            _ => null
                        };
                    }
                }

                /// <summary>
                /// A disk destination made of an IURL location entity and a Container enum value.
                /// </summary>
                internal class DiskDestination : EntityBase, IRecording.Types.IStream.Types.IDiskDestination
                {
                    public IURL Location
                    {
                        get => GetEntity<IURL>("Location")!;
                        set => SetEntity("Location", value);
                    }
                    public IRecording.Types.IStream.Types.Container Container
                    {
                        get => GetEnum<IRecording.Types.IStream.Types.Container>("Container")!.Value;
                        set => SetEnum("Container", value);
                    }
                    public DiskDestination(bool enableCRDT) : base(enableCRDT)
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(Location) => "location__1",
                            nameof(Container) => "container__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "location__1" => nameof(Location),
                            "container__2" => nameof(Container),
                            _ => null
                        };
                    }
                }

                /// <summary>
                /// An RTMP destination whose Address and Key are stored as plain strings through
                /// SetValue.
                /// </summary>
                internal class RTMPDestination : EntityBase, IRecording.Types.IStream.Types.IRTMPDestination
                {
                    public string Address
                    {
                        get => GetString("Address")!;
                        set => SetValue("Address", value);
                    }
                    public string Key
                    {
                        get => GetString("Key")!;
                        set => SetValue("Key", value);
                    }
                    public RTMPDestination(bool enableCRDT) : base(enableCRDT)
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(Address) => "address__1",
                            nameof(Key) => "key__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "address__1" => nameof(Address),
                            "key__2" => nameof(Key),
                            _ => null
                        };
                    }
                }

                /// <summary>
                /// Wraps the destination union, so each entry in a Stream's Destinations array is
                /// an entity whose only field is that union.
                /// </summary>
                internal class Destination : EntityBase, IRecording.Types.IStream.Types.IDestination
                {
                    /// <summary>
                    /// The leading underscore is needed because C# forbids a member named like its
                    /// enclosing type Destination. nameof gives "_Destination", which PropNameToKey
                    /// maps to "Destination__union".
                    /// </summary>
                    public IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion _Destination { get; }

                    public Destination(bool enableCRDT) : base(enableCRDT)
                    {
                        _Destination = CreateUnion<Recording.Types.Stream.Types.Destination.Types.DestinationUnion>("_Destination");
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(_Destination) => "Destination__union",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "Destination__union" => nameof(_Destination),
                            _ => null
                        };
                    }

                    /// <summary>
                    /// Holds Resi and DestinationUnion. The disk and RTMP destination classes sit
                    /// one level up in Stream.Types and are reused by the union.
                    /// </summary>
                    public class Types
                    {
                        public Types()
                        {
                        }
                        /// <summary>
                        /// A Resi destination identified by two IUUID entities: a destination group
                        /// and an encoder profile.
                        /// </summary>
                        internal class Resi : EntityBase, IRecording.Types.IStream.Types.IDestination.Types.IResi
                        {
                            public IUUID DestinationGroupId
                            {
                                get => GetEntity<IUUID>("DestinationGroupId")!;
                                set => SetEntity("DestinationGroupId", value);
                            }

                            public IUUID EncoderProfileId
                            {
                                get => GetEntity<IUUID>("EncoderProfileId")!;
                                set => SetEntity("EncoderProfileId", value);
                            }

                            public Resi(bool enableCRDT) : base(enableCRDT)
                            {
                            }

                            protected override string PropNameToKey(string propName)
                            {
                                return propName switch
                                {
                                    nameof(DestinationGroupId) => "destination_group_id__1",
                                    nameof(EncoderProfileId) => "encoder_profile_id__2",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }

                            protected override string? KeyToPropName(string key)
                            {
                                return key switch
                                {
                                    "destination_group_id__1" => nameof(DestinationGroupId),
                                    "encoder_profile_id__2" => nameof(EncoderProfileId),
                                    _ => null
                                };
                            }
                        }
                        
						/// <summary>
						/// A three-way union over disk, RTMP and Resi destinations. Each branch is
						/// an entity property, and PropNameToType ties each one to a
						/// DestinationType case.
						/// </summary>
						public class DestinationUnion : UnionFieldBase<IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType>,
                            IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion
						{
							public IRecording.Types.IStream.Types.IDiskDestination Disk
							{
								get => GetEntity<IRecording.Types.IStream.Types.IDiskDestination>("Disk")!;
                                set => SetEntity("Disk", value);
							}

							public IRecording.Types.IStream.Types.IRTMPDestination Rtmp
							{
								get => GetEntity<IRecording.Types.IStream.Types.IRTMPDestination>("Rtmp")!;
                                set => SetEntity("Rtmp", value);
							}

							public IRecording.Types.IStream.Types.IDestination.Types.IResi Resi
							{
								get => GetEntity<IRecording.Types.IStream.Types.IDestination.Types.IResi>("Resi")!;
                                set => SetEntity("Resi", value);
							}

							/// <summary>
							/// Hands the base DestinationType.None and the key "__tag". Unlike the
							/// entity classes, it takes no enableCRDT flag.
							/// </summary>
							public DestinationUnion() : base(IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.None, "__tag")
							{
							}

							/// <summary>
							/// Branch keys run from "disk__1" to "resi__3" and must match
							/// KeyToPropName below exactly.
							/// </summary>
							protected override string PropNameToKey(string propName)
							{
								return propName switch
								{
                                    nameof(Disk) => "disk__1",
									nameof(Rtmp) => "rtmp__2",
									nameof(Resi) => "resi__3",
									_ => throw new InvalidOperationException("Unknown property name")
								};
							}

							protected override string? KeyToPropName(string key)
							{
								return key switch
								{
                                    "disk__1" => nameof(Disk),
									"rtmp__2" => nameof(Rtmp),
									"resi__3" => nameof(Resi),
									_ => null
								};
							}

							/// <summary>
							/// For example, "Rtmp" gives DestinationType.Rtmp. A name missing from
							/// this switch throws InvalidOperationException, so every branch needs
							/// an entry in all three switches.
							/// </summary>
							protected override IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType PropNameToType(string propName)
							{
								return propName switch
								{
                                    nameof(Disk) => IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.Disk,
									nameof(Rtmp) => IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.Rtmp,
									nameof(Resi) => IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.Resi,
									_ => throw new InvalidOperationException("Unknown property name")
								};
							}
						}
					}
                }

                /// <summary>
                /// A union whose only branch in this class is OutputScreen, alongside the None
                /// value passed to the base.
                /// </summary>
                public class SourceUnion : UnionFieldBase<IRecording.Types.IStream.Types.ISourceUnion.SourceType>,
                    IRecording.Types.IStream.Types.ISourceUnion
                {
					public IRecording.Types.IStream.Types.IOutputScreenSource OutputScreen
					{
                        get => GetEntity<IRecording.Types.IStream.Types.IOutputScreenSource>("OutputScreen")!;
                        set => SetEntity("OutputScreen", value);
                    }

					/// <summary>
					/// Follows the same pattern as DestinationUnion: None and the key "__tag" are
					/// passed to the base, with no enableCRDT flag.
					/// </summary>
					public SourceUnion() : base(IRecording.Types.IStream.Types.ISourceUnion.SourceType.None, "__tag")
					{
					}

					/// <summary>
					/// The same key string appears in KeyToPropName below, so change both together.
					/// </summary>
					protected override string PropNameToKey(string propName)
					{
						return propName switch
						{
							nameof(OutputScreen) => "output_screen__2",
							_ => throw new InvalidOperationException("Unknown property name")
						};
					}

					protected override string? KeyToPropName(string key)
					{
						return key switch
						{
							"output_screen__2" => nameof(OutputScreen),
							_ => null
						};
					}

					/// <summary>
					/// Maps OutputScreen to SourceType.OutputScreen; any other name throws
					/// InvalidOperationException.
					/// </summary>
					protected override IRecording.Types.IStream.Types.ISourceUnion.SourceType PropNameToType(string propName)
					{
						return propName switch
						{
							nameof(OutputScreen) => IRecording.Types.IStream.Types.ISourceUnion.SourceType.OutputScreen,
							_ => throw new InvalidOperationException("Unknown property name")
						};
					}
				}
			}
		}
    }
}
