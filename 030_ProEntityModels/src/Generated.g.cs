using System.CodeDom.Compiler;
using System;
namespace Pro.EntityModels;
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Color : Pro.EntityFramework.Impl.EntityBase<IColor>, IColor
{
    public float Red
    {
        get
        {
            return GetFloat(nameof(Red));
        }
        set
        {
            SetValue(nameof(Red), value);
        }
    }
    public float Green
    {
        get
        {
            return GetFloat(nameof(Green));
        }
        set
        {
            SetValue(nameof(Green), value);
        }
    }
    public float Blue
    {
        get
        {
            return GetFloat(nameof(Blue));
        }
        set
        {
            SetValue(nameof(Blue), value);
        }
    }
    public float Alpha
    {
        get
        {
            return GetFloat(nameof(Alpha));
        }
        set
        {
            SetValue(nameof(Alpha), value);
        }
    }
    public Color(bool enableCRDT) : base(enableCRDT, () => new Color(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Red) => "red__1",
            nameof(Green) => "green__2",
            nameof(Blue) => "blue__3",
            nameof(Alpha) => "alpha__4",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };
    }
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "red__1" => nameof(Red),
            "green__2" => nameof(Green),
            "blue__3" => nameof(Blue),
            "alpha__4" => nameof(Alpha),
            _ => null,
        };
    }
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            nameof(Red) when value is double doubleValue => (float) doubleValue,
            nameof(Green) when value is double doubleValue => (float) doubleValue,
            nameof(Blue) when value is double doubleValue => (float) doubleValue,
            nameof(Alpha) when value is double doubleValue => (float) doubleValue,
            _ => null,
        };
    }
}

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class DigitalAudio : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio>, IDigitalAudio
{
    public DigitalAudio(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        throw new System.InvalidOperationException("Unknown property name");
    }
    protected override string? KeyToPropName(string key)
    {
        return null;
    }
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return null;
    }
    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Setup : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.ISetup>, IDigitalAudio.Types.ISetup
        {
            public Pro.EntityFramework.ICollectionField<IDigitalAudio.Types.IBus> Buses { get; }
            public IDigitalAudio.Types.IDevice? MonitorDevice
            {
                get
                {
                    return GetEntity<IDigitalAudio.Types.IDevice>(nameof(MonitorDevice));
                }
                set
                {
                    SetEntity<IDigitalAudio.Types.IDevice>(nameof(MonitorDevice), value);
                }
            }
            public IDigitalAudio.Types.IDevice? MainOutputDevice
            {
                get
                {
                    return GetEntity<IDigitalAudio.Types.IDevice>(nameof(MainOutputDevice));
                }
                set
                {
                    SetEntity<IDigitalAudio.Types.IDevice>(nameof(MainOutputDevice), value);
                }
            }
            public bool EnableSdiNdiDevice
            {
                get
                {
                    return GetBool(nameof(EnableSdiNdiDevice));
                }
                set
                {
                    SetValue(nameof(EnableSdiNdiDevice), value);
                }
            }
            public IDigitalAudio.Types.IDevice? SdiNdiDevice
            {
                get
                {
                    return GetEntity<IDigitalAudio.Types.IDevice>(nameof(SdiNdiDevice));
                }
                set
                {
                    SetEntity<IDigitalAudio.Types.IDevice>(nameof(SdiNdiDevice), value);
                }
            }
            public bool MonitorOnMains
            {
                get
                {
                    return GetBool(nameof(MonitorOnMains));
                }
                set
                {
                    SetValue(nameof(MonitorOnMains), value);
                }
            }
            public bool DisableMainOutputDevice
            {
                get
                {
                    return GetBool(nameof(DisableMainOutputDevice));
                }
                set
                {
                    SetValue(nameof(DisableMainOutputDevice), value);
                }
            }
            public Setup(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Setup(enableCRDT))
            {
                Buses = CreateCollection<IDigitalAudio.Types.IBus>(nameof(Buses));
                FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Buses) => "buses__1",
                    nameof(MonitorDevice) => "monitor_device__2",
                    nameof(MainOutputDevice) => "main_output_device__3",
                    nameof(EnableSdiNdiDevice) => "enable_sdi_ndi_device__4",
                    nameof(SdiNdiDevice) => "sdi_ndi_device__5",
                    nameof(MonitorOnMains) => "monitor_on_mains__6",
                    nameof(DisableMainOutputDevice) => "disable_main_output_device__7",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };
            }
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "buses__1" => nameof(Buses),
                    "monitor_device__2" => nameof(MonitorDevice),
                    "main_output_device__3" => nameof(MainOutputDevice),
                    "enable_sdi_ndi_device__4" => nameof(EnableSdiNdiDevice),
                    "sdi_ndi_device__5" => nameof(SdiNdiDevice),
                    "monitor_on_mains__6" => nameof(MonitorOnMains),
                    "disable_main_output_device__7" => nameof(DisableMainOutputDevice),
                    _ => null,
                };
            }
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    nameof(EnableSdiNdiDevice) => value as bool?,
                    nameof(MonitorOnMains) => value as bool?,
                    nameof(DisableMainOutputDevice) => value as bool?,
                    nameof(Buses) => new DigitalAudio.Types.Bus(enableCRDT),
                    nameof(MonitorDevice) => new DigitalAudio.Types.Device(enableCRDT),
                    nameof(MainOutputDevice) => new DigitalAudio.Types.Device(enableCRDT),
                    nameof(SdiNdiDevice) => new DigitalAudio.Types.Device(enableCRDT),
                    _ => null,
                };
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Bus : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.IBus>, IDigitalAudio.Types.IBus
        {
            public string Name
            {
                get
                {
                    return GetString(nameof(Name));
                }
                set
                {
                    SetValue(nameof(Name), value);
                }
            }
            public bool Muted
            {
                get
                {
                    return GetBool(nameof(Muted));
                }
                set
                {
                    SetValue(nameof(Muted), value);
                }
            }
            public bool Solo
            {
                get
                {
                    return GetBool(nameof(Solo));
                }
                set
                {
                    SetValue(nameof(Solo), value);
                }
            }
            public bool TestTone
            {
                get
                {
                    return GetBool(nameof(TestTone));
                }
                set
                {
                    SetValue(nameof(TestTone), value);
                }
            }
            public double MasterLevel
            {
                get
                {
                    return GetDouble(nameof(MasterLevel));
                }
                set
                {
                    SetValue(nameof(MasterLevel), value);
                }
            }
            public Bus(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Bus(enableCRDT))
            {
                FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Name) => "name__1",
                    nameof(Muted) => "muted__2",
                    nameof(Solo) => "solo__3",
                    nameof(TestTone) => "test_tone__4",
                    nameof(MasterLevel) => "master_level__5",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };
            }
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "name__1" => nameof(Name),
                    "muted__2" => nameof(Muted),
                    "solo__3" => nameof(Solo),
                    "test_tone__4" => nameof(TestTone),
                    "master_level__5" => nameof(MasterLevel),
                    _ => null,
                };
            }
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    nameof(Name) => value as string,
                    nameof(Muted) => value as bool?,
                    nameof(Solo) => value as bool?,
                    nameof(TestTone) => value as bool?,
                    nameof(MasterLevel) => value as double?,
                    _ => null,
                };
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Device : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.IDevice>, IDigitalAudio.Types.IDevice
        {
            public string Name
            {
                get
                {
                    return GetString(nameof(Name));
                }
                set
                {
                    SetValue(nameof(Name), value);
                }
            }
            public string? Renderid
            {
                get
                {
                    return GetString(nameof(Renderid));
                }
                set
                {
                    SetValue(nameof(Renderid), value);
                }
            }
            public Pro.EntityFramework.ICollectionField<IDigitalAudio.Types.IDevice.Types.IFormat> Formats { get; }
            public IDigitalAudio.Types.IDevice.Types.IRouting? Routing
            {
                get
                {
                    return GetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>(nameof(Routing));
                }
                set
                {
                    SetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>(nameof(Routing), value);
                }
            }
            public Device(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Device(enableCRDT))
            {
                Formats = CreateCollection<IDigitalAudio.Types.IDevice.Types.IFormat>(nameof(Formats));
                FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Name) => "name__1",
                    nameof(Renderid) => "renderID__2",
                    nameof(Formats) => "formats__3",
                    nameof(Routing) => "routing__4",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };
            }
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "name__1" => nameof(Name),
                    "renderID__2" => nameof(Renderid),
                    "formats__3" => nameof(Formats),
                    "routing__4" => nameof(Routing),
                    _ => null,
                };
            }
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    nameof(Name) => value as string,
                    nameof(Renderid) => value as string,
                    nameof(Formats) => new DigitalAudio.Types.Device.Types.Format(enableCRDT),
                    nameof(Routing) => new DigitalAudio.Types.Device.Types.Routing(enableCRDT),
                    _ => null,
                };
            }
            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Format : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.IDevice.Types.IFormat>, IDigitalAudio.Types.IDevice.Types.IFormat
                {
                    public uint SampleRate
                    {
                        get
                        {
                            return GetUInt(nameof(SampleRate));
                        }
                        set
                        {
                            SetValue(nameof(SampleRate), value);
                        }
                    }
                    public uint BitDepth
                    {
                        get
                        {
                            return GetUInt(nameof(BitDepth));
                        }
                        set
                        {
                            SetValue(nameof(BitDepth), value);
                        }
                    }
                    public IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type Type
                    {
                        get
                        {
                            return GetEnum<IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type>(nameof(Type));
                        }
                        set
                        {
                            SetEnum<IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type>(nameof(Type), value);
                        }
                    }
                    public Format(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Device.Types.Format(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(SampleRate) => "sample_rate__1",
                            nameof(BitDepth) => "bit_depth__2",
                            nameof(Type) => "type__3",
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "sample_rate__1" => nameof(SampleRate),
                            "bit_depth__2" => nameof(BitDepth),
                            "type__3" => nameof(Type),
                            _ => null,
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                    {
                        return propName switch
                        {
                            nameof(SampleRate) when value is long longValue => (uint) longValue,
                            nameof(BitDepth) when value is long longValue => (uint) longValue,
                            nameof(Type) when value is long longValue => (IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type) (int) longValue,
                            _ => null,
                        };
                    }
                    internal interface Types
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public enum Type
                        {
                            Int,
                            Float,
                        }
                    }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Map : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.IDevice.Types.IMap>, IDigitalAudio.Types.IDevice.Types.IMap
                {
                    public uint ChannelIndex
                    {
                        get
                        {
                            return GetUInt(nameof(ChannelIndex));
                        }
                        set
                        {
                            SetValue(nameof(ChannelIndex), value);
                        }
                    }
                    public Pro.EntityFramework.ICollectionField<uint> MappedIndices { get; }
                    public Map(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Device.Types.Map(enableCRDT))
                    {
                        MappedIndices = CreateCollection<uint>(nameof(MappedIndices));
                        FinalizeSetup();
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(ChannelIndex) => "channel_index__1",
                            nameof(MappedIndices) => "mapped_indices__2",
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "channel_index__1" => nameof(ChannelIndex),
                            "mapped_indices__2" => nameof(MappedIndices),
                            _ => null,
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                    {
                        return propName switch
                        {
                            nameof(ChannelIndex) when value is long longValue => (uint) longValue,
                            nameof(MappedIndices) when value is long longValue => (uint) longValue,
                            _ => null,
                        };
                    }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Channel : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.IDevice.Types.IChannel>, IDigitalAudio.Types.IDevice.Types.IChannel
                {
                    public bool MuteEnable
                    {
                        get
                        {
                            return GetBool(nameof(MuteEnable));
                        }
                        set
                        {
                            SetValue(nameof(MuteEnable), value);
                        }
                    }
                    public bool SoloEnable
                    {
                        get
                        {
                            return GetBool(nameof(SoloEnable));
                        }
                        set
                        {
                            SetValue(nameof(SoloEnable), value);
                        }
                    }
                    public bool ToneEnable
                    {
                        get
                        {
                            return GetBool(nameof(ToneEnable));
                        }
                        set
                        {
                            SetValue(nameof(ToneEnable), value);
                        }
                    }
                    public double AudioDelay
                    {
                        get
                        {
                            return GetDouble(nameof(AudioDelay));
                        }
                        set
                        {
                            SetValue(nameof(AudioDelay), value);
                        }
                    }
                    public double Level
                    {
                        get
                        {
                            return GetDouble(nameof(Level));
                        }
                        set
                        {
                            SetValue(nameof(Level), value);
                        }
                    }
                    public Channel(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Device.Types.Channel(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(MuteEnable) => "mute_enable__1",
                            nameof(SoloEnable) => "solo_enable__2",
                            nameof(ToneEnable) => "tone_enable__3",
                            nameof(AudioDelay) => "audio_delay__4",
                            nameof(Level) => "level__5",
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "mute_enable__1" => nameof(MuteEnable),
                            "solo_enable__2" => nameof(SoloEnable),
                            "tone_enable__3" => nameof(ToneEnable),
                            "audio_delay__4" => nameof(AudioDelay),
                            "level__5" => nameof(Level),
                            _ => null,
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                    {
                        return propName switch
                        {
                            nameof(MuteEnable) => value as bool?,
                            nameof(SoloEnable) => value as bool?,
                            nameof(ToneEnable) => value as bool?,
                            nameof(AudioDelay) => value as double?,
                            nameof(Level) => value as double?,
                            _ => null,
                        };
                    }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Routing : Pro.EntityFramework.Impl.EntityBase<IDigitalAudio.Types.IDevice.Types.IRouting>, IDigitalAudio.Types.IDevice.Types.IRouting
                {
                    public Pro.EntityFramework.ICollectionField<IDigitalAudio.Types.IDevice.Types.IChannel> Channels { get; }
                    public Pro.EntityFramework.ICollectionField<IDigitalAudio.Types.IDevice.Types.IMap> Map { get; }
                    public bool IsCustomMap
                    {
                        get
                        {
                            return GetBool(nameof(IsCustomMap));
                        }
                        set
                        {
                            SetValue(nameof(IsCustomMap), value);
                        }
                    }
                    public IDigitalAudio.Types.IDevice.Types.IChannel? MasterChannel
                    {
                        get
                        {
                            return GetEntity<IDigitalAudio.Types.IDevice.Types.IChannel>(nameof(MasterChannel));
                        }
                        set
                        {
                            SetEntity<IDigitalAudio.Types.IDevice.Types.IChannel>(nameof(MasterChannel), value);
                        }
                    }
                    public Routing(bool enableCRDT) : base(enableCRDT, () => new DigitalAudio.Types.Device.Types.Routing(enableCRDT))
                    {
                        Channels = CreateCollection<IDigitalAudio.Types.IDevice.Types.IChannel>(nameof(Channels));
                        Map = CreateCollection<IDigitalAudio.Types.IDevice.Types.IMap>(nameof(Map));
                        FinalizeSetup();
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            nameof(Channels) => "channels__1",
                            nameof(Map) => "map__2",
                            nameof(IsCustomMap) => "is_custom_map__3",
                            nameof(MasterChannel) => "master_channel__4",
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "channels__1" => nameof(Channels),
                            "map__2" => nameof(Map),
                            "is_custom_map__3" => nameof(IsCustomMap),
                            "master_channel__4" => nameof(MasterChannel),
                            _ => null,
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                    {
                        return propName switch
                        {
                            nameof(IsCustomMap) => value as bool?,
                            nameof(Channels) => new DigitalAudio.Types.Device.Types.Channel(enableCRDT),
                            nameof(Map) => new DigitalAudio.Types.Device.Types.Map(enableCRDT),
                            nameof(MasterChannel) => new DigitalAudio.Types.Device.Types.Channel(enableCRDT),
                            _ => null,
                        };
                    }
                }
            }
        }
    }
}

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class UUID : Pro.EntityFramework.Impl.EntityBase<IUUID>, IUUID
{
    public string String
    {
        get
        {
            return GetString(nameof(String));
        }
        set
        {
            SetValue(nameof(String), value);
        }
    }
    public UUID(bool enableCRDT) : base(enableCRDT, () => new UUID(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(String) => "string__1",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };
    }
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "string__1" => nameof(String),
            _ => null,
        };
    }
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            nameof(String) => value as string,
            _ => null,
        };
    }
}
