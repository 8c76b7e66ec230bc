using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

// Auto-generated code. Do not edit.

namespace Pro.EntityModels
{
    internal partial class Recording
    {
        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class SettingsDocument : EntityBase<IRecording.Types.ISettingsDocument>, IRecording.Types.ISettingsDocument
            {
                public ICollectionField<IRecording.Types.IStream> Streams { get; }

                public ICollectionField<IRecording.Types.IPreset> Presets { get; }

                public IRecording.Types.IPreset ActivePreset
                {
                    get { return GetEntity<IRecording.Types.IPreset>("ActivePreset"); }
                    set { SetEntity("ActivePreset", value); }
                }

                public SettingsDocument(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.SettingsDocument(enableCRDT))
                {
                    Streams = CreateCollection<IRecording.Types.IStream>("Streams");
                    Presets = CreateCollection<IRecording.Types.IPreset>("Presets");
                    FinalizeSetup();
                }


                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(Streams) => "streams__1",
                    nameof(Presets) => "presets__2",
                    nameof(ActivePreset) => "active_preset__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "streams__1" => nameof(Streams),
                    "presets__2" => nameof(Presets),
                    "active_preset__3" => nameof(ActivePreset),
                    _ => null
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(Streams) => new Recording.Types.Stream(enableCRDT),
                    nameof(Presets) => new Recording.Types.Preset(enableCRDT),
                    nameof(ActivePreset) => new Recording.Types.Preset(enableCRDT),
                    _ => null
                };

            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Preset : EntityBase<IRecording.Types.IPreset>, IRecording.Types.IPreset
            {
                public IUUID Id
                {
                    get { return GetEntity<IUUID>("Id"); }
                    set { SetEntity("Id", value); }
                }

                public string Name
                {
                    get { return GetString("Name")!; }
                    set { SetValue("Name", value); }
                }

                public ICollectionField<IRecording.Types.IStream> Streams { get; }

                public Preset(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Preset(enableCRDT))
                {
                    Streams = CreateCollection<IRecording.Types.IStream>("Streams");
                    FinalizeSetup();
                }


                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(Id) => "id__1",
                    nameof(Name) => "name__2",
                    nameof(Streams) => "streams__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "id__1" => nameof(Id),
                    "name__2" => nameof(Name),
                    "streams__3" => nameof(Streams),
                    _ => null
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(Name) => value as string,
                    nameof(Id) => new UUID(enableCRDT),
                    nameof(Streams) => new Recording.Types.Stream(enableCRDT),
                    _ => null
                };

            }
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Stream : EntityBase<IRecording.Types.IStream>, IRecording.Types.IStream
            {
                public IUUID Id
                {
                    get { return GetEntity<IUUID>("Id"); }
                    set { SetEntity("Id", value); }
                }

                public IRecording.Types.IStream.Types.IEncoder Encoder
                {
                    get { return GetEntity<IRecording.Types.IStream.Types.IEncoder>("Encoder"); }
                    set { SetEntity("Encoder", value); }
                }

                public ICollectionField<IRecording.Types.IStream.Types.IDestination> Destinations { get; }

                public ICollectionField<IDigitalAudio.Types.IDevice.Types.IMap> AudioMap { get; }

                public bool Isaudiocustommapped
                {
                    get { return GetBool("Isaudiocustommapped"); }
                    set { SetValue("Isaudiocustommapped", value); }
                }

                public IRecording.Types.IStream.Types.ISourceUnion Source { get; }

                public Stream(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream(enableCRDT))
                {
                    Destinations = CreateCollection<IRecording.Types.IStream.Types.IDestination>("Destinations");
                    AudioMap = CreateCollection<IDigitalAudio.Types.IDevice.Types.IMap>("AudioMap");
                    Source = CreateUnion<Recording.Types.Stream.Types.SourceUnion, IRecording.Types.IStream.Types.ISourceUnion.SourceType>("Source");
                    FinalizeSetup();
                }


                protected override string PropNameToKey(string propName) => propName switch
                {
                    nameof(Id) => "id__1",
                    nameof(Encoder) => "encoder__3",
                    nameof(Destinations) => "destinations__4",
                    nameof(AudioMap) => "audio_map__5",
                    nameof(Isaudiocustommapped) => "isAudioCustomMapped__6",
                    nameof(Source) => "Source__union",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

                protected override string? KeyToPropName(string key) => key switch
                {
                    "id__1" => nameof(Id),
                    "encoder__3" => nameof(Encoder),
                    "destinations__4" => nameof(Destinations),
                    "audio_map__5" => nameof(AudioMap),
                    "isAudioCustomMapped__6" => nameof(Isaudiocustommapped),
                    "Source__union" => nameof(Source),
                    _ => null
                };

                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                {
                    nameof(Isaudiocustommapped) => value as bool?,
                    nameof(Id) => new UUID(enableCRDT),
                    nameof(Encoder) => new Recording.Types.Stream.Types.Encoder(enableCRDT),
                    nameof(Destinations) => new Recording.Types.Stream.Types.Destination(enableCRDT),
                    nameof(AudioMap) => new DigitalAudio.Types.Device.Types.Map(enableCRDT),
                    _ => null
                };

                internal interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Encoder : EntityBase<IRecording.Types.IStream.Types.IEncoder>, IRecording.Types.IStream.Types.IEncoder
                    {
                        public IRecording.Types.IStream.Types.Codec Codec
                        {
                            get { return GetEnum<IRecording.Types.IStream.Types.Codec>("Codec"); }
                            set { SetEnum("Codec", value); }
                        }

                        public uint VideoWidth
                        {
                            get { return GetUInt("VideoWidth"); }
                            set { SetValue("VideoWidth", value); }
                        }

                        public uint VideoHeight
                        {
                            get { return GetUInt("VideoHeight"); }
                            set { SetValue("VideoHeight", value); }
                        }

                        public bool IsInterlaced
                        {
                            get { return GetBool("IsInterlaced"); }
                            set { SetValue("IsInterlaced", value); }
                        }

                        public IRecording.Types.IStream.Types.FrameRate Framerate
                        {
                            get { return GetEnum<IRecording.Types.IStream.Types.FrameRate>("Framerate"); }
                            set { SetEnum("Framerate", value); }
                        }

                        public uint VideoBitrate
                        {
                            get { return GetUInt("VideoBitrate"); }
                            set { SetValue("VideoBitrate", value); }
                        }

                        public uint AudioBitrate
                        {
                            get { return GetUInt("AudioBitrate"); }
                            set { SetValue("AudioBitrate", value); }
                        }

                        public Encoder(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream.Types.Encoder(enableCRDT))
                        {
                            FinalizeSetup();
                        }


                        protected override string PropNameToKey(string propName) => propName switch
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

                        protected override string? KeyToPropName(string key) => key switch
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

                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                        {
                            nameof(Codec) => value is long castValue1 ? (IRecording.Types.IStream.Types.Codec)(int)castValue1 : null,
                            nameof(VideoWidth) => value is long castValue2 ? (uint)castValue2 : null,
                            nameof(VideoHeight) => value is long castValue3 ? (uint)castValue3 : null,
                            nameof(IsInterlaced) => value as bool?,
                            nameof(Framerate) => value is long castValue4 ? (IRecording.Types.IStream.Types.FrameRate)(int)castValue4 : null,
                            nameof(VideoBitrate) => value is long castValue5 ? (uint)castValue5 : null,
                            nameof(AudioBitrate) => value is long castValue6 ? (uint)castValue6 : null,
                            _ => null
                        };

                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class OutputScreenSource : EntityBase<IRecording.Types.IStream.Types.IOutputScreenSource>, IRecording.Types.IStream.Types.IOutputScreenSource
                    {
                        public IUUID ScreenId
                        {
                            get { return GetEntity<IUUID>("ScreenId"); }
                            set { SetEntity("ScreenId", value); }
                        }

                        public string ScreenName
                        {
                            get { return GetString("ScreenName")!; }
                            set { SetValue("ScreenName", value); }
                        }

                        public OutputScreenSource(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream.Types.OutputScreenSource(enableCRDT))
                        {
                            FinalizeSetup();
                        }


                        protected override string PropNameToKey(string propName) => propName switch
                        {
                            nameof(ScreenId) => "screen_id__1",
                            nameof(ScreenName) => "screen_name__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override string? KeyToPropName(string key) => key switch
                        {
                            "screen_id__1" => nameof(ScreenId),
                            "screen_name__2" => nameof(ScreenName),
                            _ => null
                        };

                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                        {
                            nameof(ScreenName) => value as string,
                            nameof(ScreenId) => new UUID(enableCRDT),
                            _ => null
                        };

                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class DiskDestination : EntityBase<IRecording.Types.IStream.Types.IDiskDestination>, IRecording.Types.IStream.Types.IDiskDestination
                    {
                        public IURL Location
                        {
                            get { return GetEntity<IURL>("Location"); }
                            set { SetEntity("Location", value); }
                        }

                        public IRecording.Types.IStream.Types.Container Container
                        {
                            get { return GetEnum<IRecording.Types.IStream.Types.Container>("Container"); }
                            set { SetEnum("Container", value); }
                        }

                        public DiskDestination(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream.Types.DiskDestination(enableCRDT))
                        {
                            FinalizeSetup();
                        }


                        protected override string PropNameToKey(string propName) => propName switch
                        {
                            nameof(Location) => "location__1",
                            nameof(Container) => "container__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override string? KeyToPropName(string key) => key switch
                        {
                            "location__1" => nameof(Location),
                            "container__2" => nameof(Container),
                            _ => null
                        };

                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                        {
                            nameof(Container) => value is long castValue1 ? (IRecording.Types.IStream.Types.Container)(int)castValue1 : null,
                            nameof(Location) => new URL(enableCRDT),
                            _ => null
                        };

                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class RTMPDestination : EntityBase<IRecording.Types.IStream.Types.IRTMPDestination>, IRecording.Types.IStream.Types.IRTMPDestination
                    {
                        public string Address
                        {
                            get { return GetString("Address")!; }
                            set { SetValue("Address", value); }
                        }

                        public string Key
                        {
                            get { return GetString("Key")!; }
                            set { SetValue("Key", value); }
                        }

                        public RTMPDestination(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream.Types.RTMPDestination(enableCRDT))
                        {
                            FinalizeSetup();
                        }


                        protected override string PropNameToKey(string propName) => propName switch
                        {
                            nameof(Address) => "address__1",
                            nameof(Key) => "key__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override string? KeyToPropName(string key) => key switch
                        {
                            "address__1" => nameof(Address),
                            "key__2" => nameof(Key),
                            _ => null
                        };

                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                        {
                            nameof(Address) => value as string,
                            nameof(Key) => value as string,
                            _ => null
                        };

                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Destination : EntityBase<IRecording.Types.IStream.Types.IDestination>, IRecording.Types.IStream.Types.IDestination
                    {
                        public IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion _Destination { get; }

                        public Destination(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream.Types.Destination(enableCRDT))
                        {
                            _Destination = CreateUnion<Recording.Types.Stream.Types.Destination.Types.DestinationUnion, IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType>("_Destination");
                            FinalizeSetup();
                        }


                        protected override string PropNameToKey(string propName) => propName switch
                        {
                            "Destination" => "Destination__union",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override string? KeyToPropName(string key) => key switch
                        {
                            "Destination__union" => "Destination",
                            _ => null
                        };

                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                        {
                            _ => null
                        };

                        internal interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class Resi : EntityBase<IRecording.Types.IStream.Types.IDestination.Types.IResi>, IRecording.Types.IStream.Types.IDestination.Types.IResi
                            {
                                public IUUID DestinationGroupId
                                {
                                    get { return GetEntity<IUUID>("DestinationGroupId"); }
                                    set { SetEntity("DestinationGroupId", value); }
                                }

                                public IUUID EncoderProfileId
                                {
                                    get { return GetEntity<IUUID>("EncoderProfileId"); }
                                    set { SetEntity("EncoderProfileId", value); }
                                }

                                public Resi(bool enableCRDT) : base(enableCRDT, () => new Recording.Types.Stream.Types.Destination.Types.Resi(enableCRDT))
                                {
                                    FinalizeSetup();
                                }


                                protected override string PropNameToKey(string propName) => propName switch
                                {
                                    nameof(DestinationGroupId) => "destination_group_id__1",
                                    nameof(EncoderProfileId) => "encoder_profile_id__2",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };

                                protected override string? KeyToPropName(string key) => key switch
                                {
                                    "destination_group_id__1" => nameof(DestinationGroupId),
                                    "encoder_profile_id__2" => nameof(EncoderProfileId),
                                    _ => null
                                };

                                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                                {
                                    nameof(DestinationGroupId) => new UUID(enableCRDT),
                                    nameof(EncoderProfileId) => new UUID(enableCRDT),
                                    _ => null
                                };

                            }
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public class DestinationUnion : UnionFieldBase<IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType>, IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion
                            {
                                public IRecording.Types.IStream.Types.IDiskDestination Disk
                                {
                                    get { return GetEntity<IRecording.Types.IStream.Types.IDiskDestination>("Disk"); }
                                    set { SetEntity("Disk", value); }
                                }

                                public IRecording.Types.IStream.Types.IRTMPDestination Rtmp
                                {
                                    get { return GetEntity<IRecording.Types.IStream.Types.IRTMPDestination>("Rtmp"); }
                                    set { SetEntity("Rtmp", value); }
                                }

                                public IRecording.Types.IStream.Types.IDestination.Types.IResi Resi
                                {
                                    get { return GetEntity<IRecording.Types.IStream.Types.IDestination.Types.IResi>("Resi"); }
                                    set { SetEntity("Resi", value); }
                                }

                                public DestinationUnion() : base(IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.None, "__tag")
                                {
                                }


                                protected override string PropNameToKey(string propName) => propName switch
                                {
                                    nameof(Disk) => "disk__1",
                                    nameof(Rtmp) => "rtmp__2",
                                    nameof(Resi) => "resi__3",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };

                                protected override string? KeyToPropName(string key) => key switch
                                {
                                    "disk__1" => nameof(Disk),
                                    "rtmp__2" => nameof(Rtmp),
                                    "resi__3" => nameof(Resi),
                                    _ => null
                                };

                                protected override IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType PropNameToType(string propName) => propName switch
                                {
                                    nameof(Disk) => IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.Disk,
                                    nameof(Rtmp) => IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.Rtmp,
                                    nameof(Resi) => IRecording.Types.IStream.Types.IDestination.Types.IDestinationUnion.DestinationType.Resi,
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };

                                protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                                {
                                    nameof(Disk) => new Recording.Types.Stream.Types.DiskDestination(enableCRDT),
                                    nameof(Rtmp) => new Recording.Types.Stream.Types.RTMPDestination(enableCRDT),
                                    nameof(Resi) => new Recording.Types.Stream.Types.Destination.Types.Resi(enableCRDT),
                                    _ => null
                                };

                            }
                        }
                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class SourceUnion : UnionFieldBase<IRecording.Types.IStream.Types.ISourceUnion.SourceType>, IRecording.Types.IStream.Types.ISourceUnion
                    {
                        public IRecording.Types.IStream.Types.IOutputScreenSource OutputScreen
                        {
                            get { return GetEntity<IRecording.Types.IStream.Types.IOutputScreenSource>("OutputScreen"); }
                            set { SetEntity("OutputScreen", value); }
                        }

                        public SourceUnion() : base(IRecording.Types.IStream.Types.ISourceUnion.SourceType.None, "__tag")
                        {
                        }


                        protected override string PropNameToKey(string propName) => propName switch
                        {
                            nameof(OutputScreen) => "output_screen__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override string? KeyToPropName(string key) => key switch
                        {
                            "output_screen__2" => nameof(OutputScreen),
                            _ => null
                        };

                        protected override IRecording.Types.IStream.Types.ISourceUnion.SourceType PropNameToType(string propName) => propName switch
                        {
                            nameof(OutputScreen) => IRecording.Types.IStream.Types.ISourceUnion.SourceType.OutputScreen,
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                        protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                        {
                            nameof(OutputScreen) => new Recording.Types.Stream.Types.OutputScreenSource(enableCRDT),
                            _ => null
                        };

                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum Codec
                    {
                        Automatic = 0,
                        H264 = 1,
                        H265 = 2,
                        Prores422Proxy = 3,
                        Prores422Lt = 4,
                        Prores422 = 5,
                        Prores422Hq = 6,
                        Prores4444 = 7,
                        Prores4444Xq = 8,
                        Hap = 9,
                        HapAlpha = 10,
                        HapQ = 11,
                        HapQAlpha = 12,
                        Notch = 13,
                        H264Software = 14,
                        H265Software = 15,
                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum Container
                    {
                        Unknown = 0,
                        Mov = 1,
                        Mp4 = 2,
                    }
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum FrameRate
                    {
                        Unknown = 0,
                        _24 = 1,
                        _25 = 2,
                        _2997 = 3,
                        _30 = 4,
                        _50 = 5,
                        _5994 = 6,
                        _60 = 7,
                    }
                }
            }
        }
    }
}
