/*
 * Defines entity classes for audio settings: a settings document holding an output setup and a
 * monitor device, output setups holding logical and physical channel arrays, devices holding
 * format arrays, and per-channel flag entities. Each class except the nested Types containers
 * derives from EntityBase and passes enableCRDT straight to the base constructor. Scalar, enum and
 * entity properties call the base's typed getters and setters on every access, naming the
 * property, while array properties are created once in the constructor and then only read. Each
 * entity class overrides PropNameToKey and KeyToPropName as a pair of exact string switches that
 * translate property names to stored keys and back.
 */
#nullable enable

using System;

namespace Pro.EntityModels.Impl
{
    /// <summary>
    /// The outer audio entity declares no properties of its own; its nested Types class only serves
    /// to group the audio entity classes below.
    /// </summary>
    internal class Audio : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio
    {
        public Audio(bool enableCRDT) : base(enableCRDT)
        {
        }
        /// <summary>
        /// With no properties, every name is unknown here, so this throws for any input.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            throw new InvalidOperationException("Unknown property name");
        }
        /// <summary>
        /// Likewise no key is recognised, so every key maps to null.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return null;
        }

        /// <summary>
        /// A plain container with an empty constructor and no state; the entity classes nested in
        /// it do the work.
        /// </summary>
        public class Types
        {
            public Types()
            {
            }
            /// <summary>
            /// Top-level audio settings: an output setup entity, a monitor device entity and a flag
            /// for monitoring on the mains.
            /// </summary>
            internal class SettingsDocument : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.ISettingsDocument
            {
                /// <summary>
                /// Entity-valued property: reads and writes go through GetEntity and SetEntity,
                /// passing the property name rather than the stored key.
                /// </summary>
                public global::Pro.EntityModels.IAudio.Types.IOutputSetup OutputSetup
                {
                    get => base.GetEntity<global::Pro.EntityModels.IAudio.Types.IOutputSetup>("OutputSetup");
                    set => base.SetEntity<global::Pro.EntityModels.IAudio.Types.IOutputSetup>("OutputSetup", value);
                }
                public global::Pro.EntityModels.IAudio.Types.IDevice MonitorDevice
                {
                    get => base.GetEntity<global::Pro.EntityModels.IAudio.Types.IDevice>("MonitorDevice");
                    set => base.SetEntity<global::Pro.EntityModels.IAudio.Types.IDevice>("MonitorDevice", value);
                }
                /// <summary>
                /// Boolean property read with GetBool and written with the generic SetValue.
                /// </summary>
                public bool MonitorOnMains
                {
                    get => base.GetBool("MonitorOnMains");
                    set => base.SetValue("MonitorOnMains", value);
                }
                public SettingsDocument(bool enableCRDT) : base(enableCRDT)
                {
                }
                /// <summary>
                /// Keys are the property names in snake case with a numeric suffix following
                /// declaration order, e.g. "MonitorDevice", second declared, becomes
                /// "monitor_device__2"; an unknown name throws InvalidOperationException.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "OutputSetup" => "output_setup__1",
                        "MonitorDevice" => "monitor_device__2",
                        "MonitorOnMains" => "monitor_on_mains__3",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                /// <summary>
                /// Inverse of PropNameToKey, so a name mapped to a key and back returns the same
                /// name; keys not listed return null instead of throwing.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "output_setup__1" => "OutputSetup",
                        "monitor_device__2" => "MonitorDevice",
                        "monitor_on_mains__3" => "MonitorOnMains",
                        _ => null,
                    };
                }
            }
            /// <summary>
            /// One output configuration: identifier, device, delay, master level, and arrays of
            /// logical and physical channels.
            /// </summary>
            internal class OutputSetup : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.IOutputSetup
            {
                /// <summary>
                /// The identifier is itself an entity, fetched through GetEntity like the other
                /// entity properties.
                /// </summary>
                public global::Pro.EntityModels.IUUID Uuid
                {
                    get => base.GetEntity<global::Pro.EntityModels.IUUID>("Uuid");
                    set => base.SetEntity<global::Pro.EntityModels.IUUID>("Uuid", value);
                }
                public global::Pro.EntityModels.IAudio.Types.IDevice AudioDevice
                {
                    get => base.GetEntity<global::Pro.EntityModels.IAudio.Types.IDevice>("AudioDevice");
                    set => base.SetEntity<global::Pro.EntityModels.IAudio.Types.IDevice>("AudioDevice", value);
                }
                /// <summary>
                /// Array property with no setter: the same array object made in the constructor is
                /// returned every time, so callers change its contents rather than replacing it.
                /// </summary>
                public global::Pro.EntityFramework.IArrayField<global::Pro.EntityModels.IAudio.Types.ILogicalChannel> LogicalChannels { get; }
                /// <summary>
                /// Double values go through GetDouble and SetValue.
                /// </summary>
                public double AudioDelay
                {
                    get => base.GetDouble("AudioDelay");
                    set => base.SetValue("AudioDelay", value);
                }
                public double MasterLevel
                {
                    get => base.GetDouble("MasterLevel");
                    set => base.SetValue("MasterLevel", value);
                }
                /// <summary>
                /// The property name is used as it stands; its key "physical_chanels__6" uses the
                /// same spelling, and both switches compare strings exactly, so the three spellings
                /// must match.
                /// </summary>
                public global::Pro.EntityFramework.IArrayField<global::Pro.EntityModels.IAudio.Types.IPhysicalChannel> PhysicalChanels { get; }
                /// <summary>
                /// Both arrays are created here, once per instance, under their property names.
                /// </summary>
                public OutputSetup(bool enableCRDT) : base(enableCRDT)
                {
                    LogicalChannels = base.CreateArray<global::Pro.EntityModels.IAudio.Types.ILogicalChannel>("LogicalChannels");
                    PhysicalChanels = base.CreateArray<global::Pro.EntityModels.IAudio.Types.IPhysicalChannel>("PhysicalChanels");
                }
                /// <summary>
                /// Worked case: "AudioDelay", the fourth declared property, maps to
                /// "audio_delay__4"; "LogicalChannels" keeps its declared slot as
                /// "logical_channels__3" even though it is an array.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Uuid" => "uuid__1",
                        "AudioDevice" => "audio_device__2",
                        "LogicalChannels" => "logical_channels__3",
                        "AudioDelay" => "audio_delay__4",
                        "MasterLevel" => "master_level__5",
                        "PhysicalChanels" => "physical_chanels__6",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                /// <summary>
                /// Unlisted keys return null; each of the six keys maps back to the name that
                /// produced it.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "uuid__1" => "Uuid",
                        "audio_device__2" => "AudioDevice",
                        "logical_channels__3" => "LogicalChannels",
                        "audio_delay__4" => "AudioDelay",
                        "master_level__5" => "MasterLevel",
                        "physical_chanels__6" => "PhysicalChanels",
                        _ => null,
                    };
                }
            }
            /// <summary>
            /// A device: name, the Renderid string, input and output channel counts, and an array
            /// of supported formats.
            /// </summary>
            internal class Device : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.IDevice
            {
                public string Name
                {
                    get => base.GetString("Name");
                    set => base.SetValue("Name", value);
                }
                /// <summary>
                /// Its key is "renderID__2", with an upper-case "ID" unlike the other keys; since
                /// the switches match exactly, a lower-case "renderid__2" would not map back.
                /// </summary>
                public string Renderid
                {
                    get => base.GetString("Renderid");
                    set => base.SetValue("Renderid", value);
                }
                /// <summary>
                /// Channel counts are unsigned, read with GetUInt.
                /// </summary>
                public uint InputChannelCount
                {
                    get => base.GetUInt("InputChannelCount");
                    set => base.SetValue("InputChannelCount", value);
                }
                public uint OutputChannelCount
                {
                    get => base.GetUInt("OutputChannelCount");
                    set => base.SetValue("OutputChannelCount", value);
                }
                /// <summary>
                /// Array of format entities, created once in the constructor and exposed without a
                /// setter.
                /// </summary>
                public global::Pro.EntityFramework.IArrayField<global::Pro.EntityModels.IAudio.Types.IDevice.Types.IFormat> Formats { get; }
                public Device(bool enableCRDT) : base(enableCRDT)
                {
                    Formats = base.CreateArray<global::Pro.EntityModels.IAudio.Types.IDevice.Types.IFormat>("Formats");
                }
                /// <summary>
                /// Five keys numbered 1 to 5 in declaration order, e.g. "OutputChannelCount" maps
                /// to "output_channel_count__4".
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Name" => "name__1",
                        "Renderid" => "renderID__2",
                        "InputChannelCount" => "input_channel_count__3",
                        "OutputChannelCount" => "output_channel_count__4",
                        "Formats" => "formats__5",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                /// <summary>
                /// Exact inverse of the map above, including the mixed-case "renderID__2"; anything
                /// else yields null.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "name__1" => "Name",
                        "renderID__2" => "Renderid",
                        "input_channel_count__3" => "InputChannelCount",
                        "output_channel_count__4" => "OutputChannelCount",
                        "formats__5" => "Formats",
                        _ => null,
                    };
                }

                /// <summary>
                /// Container grouping the Format entity class; it holds no state.
                /// </summary>
                public class Types
                {
                    public Types()
                    {
                    }
                    /// <summary>
                    /// One supported format: sample rate and bit depth as unsigned values plus an
                    /// enum type.
                    /// </summary>
                    internal class Format : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.IDevice.Types.IFormat
                    {
                        public uint SampleRate
                        {
                            get => base.GetUInt("SampleRate");
                            set => base.SetValue("SampleRate", value);
                        }
                        public uint BitDepth
                        {
                            get => base.GetUInt("BitDepth");
                            set => base.SetValue("BitDepth", value);
                        }
                        /// <summary>
                        /// Enum property, read and written with the generic GetEnum and SetEnum
                        /// rather than SetValue.
                        /// </summary>
                        public global::Pro.EntityModels.IAudio.Types.IDevice.Types.IFormat.Types.Type Type
                        {
                            get => base.GetEnum<global::Pro.EntityModels.IAudio.Types.IDevice.Types.IFormat.Types.Type>("Type");
                            set => base.SetEnum<global::Pro.EntityModels.IAudio.Types.IDevice.Types.IFormat.Types.Type>("Type", value);
                        }
                        public Format(bool enableCRDT) : base(enableCRDT)
                        {
                        }
                        /// <summary>
                        /// "SampleRate" maps to "sample_rate__1", "BitDepth" to "bit_depth__2",
                        /// "Type" to "type__3"; other names throw.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                "SampleRate" => "sample_rate__1",
                                "BitDepth" => "bit_depth__2",
                                "Type" => "type__3",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }
                        /// <summary>
                        /// Reverses the three keys above; any other key returns null.
                        /// </summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "sample_rate__1" => "SampleRate",
                                "bit_depth__2" => "BitDepth",
                                "type__3" => "Type",
                                _ => null,
                            };
                        }
                        /// <summary>
                        /// Empty container with no members besides its constructor.
                        /// </summary>
                        public class Types
                        {
                            public Types()
                            {
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// A logical channel: identifier, name, index, mute, solo and test-tone flags, and an
            /// array of output channel entities.
            /// </summary>
            internal class LogicalChannel : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.ILogicalChannel
            {
                public global::Pro.EntityModels.IUUID Uuid
                {
                    get => base.GetEntity<global::Pro.EntityModels.IUUID>("Uuid");
                    set => base.SetEntity<global::Pro.EntityModels.IUUID>("Uuid", value);
                }
                public string Name
                {
                    get => base.GetString("Name");
                    set => base.SetValue("Name", value);
                }
                /// <summary>
                /// Unsigned index stored under "index__3" for this class; keys are defined per
                /// class, so the same property name can have different keys elsewhere.
                /// </summary>
                public uint Index
                {
                    get => base.GetUInt("Index");
                    set => base.SetValue("Index", value);
                }
                public bool Muted
                {
                    get => base.GetBool("Muted");
                    set => base.SetValue("Muted", value);
                }
                /// <summary>
                /// Array of output channel entities, created once in the constructor.
                /// </summary>
                public global::Pro.EntityFramework.IArrayField<global::Pro.EntityModels.IAudio.Types.ILogicalChannel.Types.IOutputChannel> PhysicalAudioChannels { get; }
                public bool Solo
                {
                    get => base.GetBool("Solo");
                    set => base.SetValue("Solo", value);
                }
                public bool TestTone
                {
                    get => base.GetBool("TestTone");
                    set => base.SetValue("TestTone", value);
                }
                /// <summary>
                /// The array is created before any property access can occur, so the get-only
                /// property is never unset.
                /// </summary>
                public LogicalChannel(bool enableCRDT) : base(enableCRDT)
                {
                    PhysicalAudioChannels = base.CreateArray<global::Pro.EntityModels.IAudio.Types.ILogicalChannel.Types.IOutputChannel>("PhysicalAudioChannels");
                }
                /// <summary>
                /// Seven keys in declaration order, e.g. "PhysicalAudioChannels", fifth declared,
                /// maps to "physical_audio_channels__5" and "TestTone" to "test_tone__7".
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Uuid" => "uuid__1",
                        "Name" => "name__2",
                        "Index" => "index__3",
                        "Muted" => "muted__4",
                        "PhysicalAudioChannels" => "physical_audio_channels__5",
                        "Solo" => "solo__6",
                        "TestTone" => "test_tone__7",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                /// <summary>
                /// Inverse of the seven-entry map; unknown keys give null.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "uuid__1" => "Uuid",
                        "name__2" => "Name",
                        "index__3" => "Index",
                        "muted__4" => "Muted",
                        "physical_audio_channels__5" => "PhysicalAudioChannels",
                        "solo__6" => "Solo",
                        "test_tone__7" => "TestTone",
                        _ => null,
                    };
                }

                /// <summary>
                /// Container grouping the OutputChannel class, with no state.
                /// </summary>
                public class Types
                {
                    public Types()
                    {
                    }
                    /// <summary>
                    /// Per-output flags under a logical channel; here "Index" maps to "index__1",
                    /// unlike "index__3" in LogicalChannel, because each class numbers its own
                    /// properties from 1.
                    /// </summary>
                    internal class OutputChannel : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.ILogicalChannel.Types.IOutputChannel
                    {
                        public uint Index
                        {
                            get => base.GetUInt("Index");
                            set => base.SetValue("Index", value);
                        }
                        public bool Muted
                        {
                            get => base.GetBool("Muted");
                            set => base.SetValue("Muted", value);
                        }
                        public bool Solo
                        {
                            get => base.GetBool("Solo");
                            set => base.SetValue("Solo", value);
                        }
                        public bool TestTone
                        {
                            get => base.GetBool("TestTone");
                            set => base.SetValue("TestTone", value);
                        }
                        public OutputChannel(bool enableCRDT) : base(enableCRDT)
                        {
                        }
                        /// <summary>
                        /// Four keys numbered 1 to 4 in declaration order; other names throw
                        /// InvalidOperationException.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                "Index" => "index__1",
                                "Muted" => "muted__2",
                                "Solo" => "solo__3",
                                "TestTone" => "test_tone__4",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }
                        /// <summary>
                        /// Maps the four keys back to their names and returns null for anything
                        /// else.
                        /// </summary>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "index__1" => "Index",
                                "muted__2" => "Muted",
                                "solo__3" => "Solo",
                                "test_tone__4" => "TestTone",
                                _ => null,
                            };
                        }
                    }
                }
            }
            /// <summary>
            /// A physical channel: an unsigned index and three enable flags for mute, solo and
            /// tone.
            /// </summary>
            internal class PhysicalChannel : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudio.Types.IPhysicalChannel
            {
                public uint Index
                {
                    get => base.GetUInt("Index");
                    set => base.SetValue("Index", value);
                }
                public bool MuteEnable
                {
                    get => base.GetBool("MuteEnable");
                    set => base.SetValue("MuteEnable", value);
                }
                public bool SoloEnable
                {
                    get => base.GetBool("SoloEnable");
                    set => base.SetValue("SoloEnable", value);
                }
                public bool ToneEnable
                {
                    get => base.GetBool("ToneEnable");
                    set => base.SetValue("ToneEnable", value);
                }
                public PhysicalChannel(bool enableCRDT) : base(enableCRDT)
                {
                }
                /// <summary>
                /// Same numbering rule as the other classes, e.g. "SoloEnable" maps to
                /// "solo_enable__3".
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Index" => "index__1",
                        "MuteEnable" => "mute_enable__2",
                        "SoloEnable" => "solo_enable__3",
                        "ToneEnable" => "tone_enable__4",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }
                /// <summary>
                /// Reverse lookup for the four keys above; any other key yields null.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "index__1" => "Index",
                        "mute_enable__2" => "MuteEnable",
                        "solo_enable__3" => "SoloEnable",
                        "tone_enable__4" => "ToneEnable",
                        _ => null,
                    };
                }
            }
        }
    }
}
