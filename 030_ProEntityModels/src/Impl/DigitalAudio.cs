/*
 * Defines the digital-audio entity tree: a Setup holding a list of buses and three device
 * references, where each Device holds a list of formats and a Routing made of channels, channel
 * maps and a master channel. Each entity class derives from EntityBase and keeps no backing fields
 * for its scalar or entity values; every getter and setter passes its own name, via nameof, to a
 * typed base accessor such as GetBool, GetEntity, SetValue or SetEnum. Each class overrides
 * PropNameToKey and KeyToPropName with a pair of switches that translate those names to snake_case
 * keys ending in a numeric suffix, and back. Array members are created once in the constructor
 * through CreateArray and exposed as get-only properties. Every constructor passes enableCRDT to
 * the base unchanged.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;
using System;

namespace Pro.EntityModels.Impl {
    /// <summary>
    /// The outer DigitalAudio entity exposes no properties of its own; the entity classes live in
    /// its nested Types class, and its own key maps at the end accept no names or keys.
    /// </summary>
    internal class DigitalAudio : EntityBase, IDigitalAudio {
        public DigitalAudio(bool enableCRDT) : base(enableCRDT) { }

        /// <summary>
        /// Types only groups the nested entity classes so that their paths match the
        /// IDigitalAudio.Types interface nesting; it holds no state and its constructor does
        /// nothing.
        /// </summary>
        public class Types {
            public Types() { }

            /// <summary>
            /// Setup holds the bus list, the MonitorDevice, MainOutputDevice and SdiNdiDevice
            /// references, and three flags; nothing here ties EnableSdiNdiDevice to whether
            /// SdiNdiDevice is set, or DisableMainOutputDevice to MainOutputDevice, so each value
            /// is stored on its own.
            /// </summary>
            internal class Setup : EntityBase, IDigitalAudio.Types.ISetup {
                /// <summary>
                /// Get-only, so the array object can be assigned only in the constructor; callers
                /// change its contents, not the reference.
                /// </summary>
                public IArrayField<IDigitalAudio.Types.IBus> Buses { get; }
                /// <summary>
                /// Entity references go through GetEntity and SetEntity typed with the nested
                /// interface, while the flags below use GetBool and SetValue.
                /// </summary>
                public IDigitalAudio.Types.IDevice MonitorDevice {
                    get => GetEntity<IDigitalAudio.Types.IDevice>(nameof(MonitorDevice));
                    set => SetEntity<IDigitalAudio.Types.IDevice>(nameof(MonitorDevice), value);
                }
                public IDigitalAudio.Types.IDevice MainOutputDevice {
                    get => GetEntity<IDigitalAudio.Types.IDevice>(nameof(MainOutputDevice));
                    set => SetEntity<IDigitalAudio.Types.IDevice>(nameof(MainOutputDevice), value);
                }
                public bool EnableSdiNdiDevice {
                    get => GetBool(nameof(EnableSdiNdiDevice));
                    set => SetValue(nameof(EnableSdiNdiDevice), value);
                }
                public IDigitalAudio.Types.IDevice SdiNdiDevice {
                    get => GetEntity<IDigitalAudio.Types.IDevice>(nameof(SdiNdiDevice));
                    set => SetEntity<IDigitalAudio.Types.IDevice>(nameof(SdiNdiDevice), value);
                }
                public bool MonitorOnMains {
                    get => GetBool(nameof(MonitorOnMains));
                    set => SetValue(nameof(MonitorOnMains), value);
                }
                public bool DisableMainOutputDevice {
                    get => GetBool(nameof(DisableMainOutputDevice));
                    set => SetValue(nameof(DisableMainOutputDevice), value);
                }

                /// <summary>
                /// CreateArray receives the name "Buses", which has an arm in PropNameToKey
                /// (buses__1); the base constructor has already run when the array is made.
                /// </summary>
                public Setup(bool enableCRDT) : base(enableCRDT) {
                    Buses = CreateArray<IDigitalAudio.Types.IBus>(nameof(Buses));
                }

                /// <summary>
                /// Maps a property name to its stored key; for example "EnableSdiNdiDevice" becomes
                /// "enable_sdi_ndi_device__4". The suffixes count up in declaration order, 1 to 7
                /// here. A name with no arm falls to the default and throws
                /// InvalidOperationException, so a new property needs an arm here and the matching
                /// reverse arm in KeyToPropName.
                /// </summary>
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "Buses" => "buses__1",
                        "MonitorDevice" => "monitor_device__2",
                        "MainOutputDevice" => "main_output_device__3",
                        "EnableSdiNdiDevice" => "enable_sdi_ndi_device__4",
                        "SdiNdiDevice" => "sdi_ndi_device__5",
                        "MonitorOnMains" => "monitor_on_mains__6",
                        "DisableMainOutputDevice" => "disable_main_output_device__7",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <summary>
                /// Inverse of PropNameToKey: each key maps back to the name that produced it, and
                /// unlike PropNameToKey an unknown key returns null rather than throwing.
                /// </summary>
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "buses__1" => "Buses",
                        "monitor_device__2" => "MonitorDevice",
                        "main_output_device__3" => "MainOutputDevice",
                        "enable_sdi_ndi_device__4" => "EnableSdiNdiDevice",
                        "sdi_ndi_device__5" => "SdiNdiDevice",
                        "monitor_on_mains__6" => "MonitorOnMains",
                        "disable_main_output_device__7" => "DisableMainOutputDevice",
                        _ => null
                    };
                }
            }

            /// <summary>
            /// Bus holds one named bus with mute, solo and test-tone flags and a MasterLevel stored
            /// as a double; no range is enforced on the level in these accessors.
            /// </summary>
            internal class Bus : EntityBase, IDigitalAudio.Types.IBus {
                public string Name {
                    get => GetString(nameof(Name));
                    set => SetValue(nameof(Name), value);
                }
                public bool Muted {
                    get => GetBool(nameof(Muted));
                    set => SetValue(nameof(Muted), value);
                }
                public bool Solo {
                    get => GetBool(nameof(Solo));
                    set => SetValue(nameof(Solo), value);
                }
                public bool TestTone {
                    get => GetBool(nameof(TestTone));
                    set => SetValue(nameof(TestTone), value);
                }
                public double MasterLevel {
                    get => GetDouble(nameof(MasterLevel));
                    set => SetValue(nameof(MasterLevel), value);
                }

                public Bus(bool enableCRDT) : base(enableCRDT) { }

                /// <summary>
                /// Same pattern as Setup: "TestTone" maps to "test_tone__4", and any name outside
                /// the five listed throws.
                /// </summary>
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "Name" => "name__1",
                        "Muted" => "muted__2",
                        "Solo" => "solo__3",
                        "TestTone" => "test_tone__4",
                        "MasterLevel" => "master_level__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <summary>
                /// Keys such as "name__1" appear in both Bus and Device, but each class resolves
                /// them through its own override, so they do not collide.
                /// </summary>
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "name__1" => "Name",
                        "muted__2" => "Muted",
                        "solo__3" => "Solo",
                        "test_tone__4" => "TestTone",
                        "master_level__5" => "MasterLevel",
                        _ => null
                    };
                }
            }

            /// <summary>
            /// Device describes one audio device: its Name and Renderid strings, a list of formats,
            /// and a single Routing entity.
            /// </summary>
            internal class Device : EntityBase, IDigitalAudio.Types.IDevice {
                public string Name {
                    get => GetString(nameof(Name));
                    set => SetValue(nameof(Name), value);
                }
                /// <summary>
                /// The stored key for this property uses different casing, "renderID__2", so keys
                /// cannot be produced from property names by plain lower-casing.
                /// </summary>
                public string Renderid {
                    get => GetString(nameof(Renderid));
                    set => SetValue(nameof(Renderid), value);
                }
                /// <summary>
                /// Created once in the constructor like Setup.Buses; its elements are IFormat
                /// entities.
                /// </summary>
                public IArrayField<IDigitalAudio.Types.IDevice.Types.IFormat> Formats { get; }
                public IDigitalAudio.Types.IDevice.Types.IRouting Routing {
                    get => GetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>(nameof(Routing));
                    set => SetEntity<IDigitalAudio.Types.IDevice.Types.IRouting>(nameof(Routing), value);
                }

                public Device(bool enableCRDT) : base(enableCRDT) {
                    Formats = CreateArray<IDigitalAudio.Types.IDevice.Types.IFormat>(nameof(Formats));
                }

                /// <summary>
                /// Note the irregular arm "Renderid" =&gt; "renderID__2"; the other three keys
                /// follow the lower snake_case pattern with suffixes 1, 3 and 4.
                /// </summary>
                protected override string PropNameToKey(string propName) {
                    return propName switch {
                        "Name" => "name__1",
                        "Renderid" => "renderID__2",
                        "Formats" => "formats__3",
                        "Routing" => "routing__4",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <summary>
                /// Must stay the exact inverse of PropNameToKey, including the renderID casing; a
                /// key spelled "renderid__2" matches no arm and returns null.
                /// </summary>
                protected override string? KeyToPropName(string key) {
                    return key switch {
                        "name__1" => "Name",
                        "renderID__2" => "Renderid",
                        "formats__3" => "Formats",
                        "routing__4" => "Routing",
                        _ => null
                    };
                }

                /// <summary>
                /// Second-level Types container for the classes owned by a device; like the outer
                /// one it has only an empty constructor.
                /// </summary>
                public class Types {
                    public Types() { }

                    /// <summary>
                    /// Format pairs an unsigned SampleRate and BitDepth with an enum Type; these
                    /// accessors do no validation, so zero or any other uint passes straight
                    /// through.
                    /// </summary>
                    internal class Format : EntityBase, IDigitalAudio.Types.IDevice.Types.IFormat {
                        public uint SampleRate {
                            get => GetUInt(nameof(SampleRate));
                            set => SetValue(nameof(SampleRate), value);
                        }
                        public uint BitDepth {
                            get => GetUInt(nameof(BitDepth));
                            set => SetValue(nameof(BitDepth), value);
                        }
                        /// <summary>
                        /// The enum goes through GetEnum and SetEnum rather than SetValue; the enum
                        /// type itself is declared in IFormat.Types, not in the empty Types class
                        /// below.
                        /// </summary>
                        public IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type Type {
                            get => GetEnum<IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type>(nameof(Type));
                            set => SetEnum<IDigitalAudio.Types.IDevice.Types.IFormat.Types.Type>(nameof(Type), value);
                        }

                        public Format(bool enableCRDT) : base(enableCRDT) { }

                        protected override string PropNameToKey(string propName) {
                            return propName switch {
                                "SampleRate" => "sample_rate__1",
                                "BitDepth" => "bit_depth__2",
                                "Type" => "type__3",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        protected override string? KeyToPropName(string key) {
                            return key switch {
                                "sample_rate__1" => "SampleRate",
                                "bit_depth__2" => "BitDepth",
                                "type__3" => "Type",
                                _ => null
                            };
                        }

                        /// <summary>
                        /// Empty container with no members beyond its constructor, matching the
                        /// nesting of the IFormat interface.
                        /// </summary>
                        public class Types { public Types() { } }
                    }

                    /// <summary>
                    /// Map links one ChannelIndex to a list of unsigned MappedIndices; nothing here
                    /// checks that those indices fall within Routing.Channels.
                    /// </summary>
                    internal class Map : EntityBase, IDigitalAudio.Types.IDevice.Types.IMap {
                        public uint ChannelIndex {
                            get => GetUInt(nameof(ChannelIndex));
                            set => SetValue(nameof(ChannelIndex), value);
                        }
                        /// <summary>
                        /// Unlike the other arrays in this file, this one holds plain uint values
                        /// rather than entities.
                        /// </summary>
                        public IArrayField<uint> MappedIndices { get; }

                        public Map(bool enableCRDT) : base(enableCRDT) {
                            MappedIndices = CreateArray<uint>(nameof(MappedIndices));
                        }

                        protected override string PropNameToKey(string propName) {
                            return propName switch {
                                "ChannelIndex" => "channel_index__1",
                                "MappedIndices" => "mapped_indices__2",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        protected override string? KeyToPropName(string key) {
                            return key switch {
                                "channel_index__1" => "ChannelIndex",
                                "mapped_indices__2" => "MappedIndices",
                                _ => null
                            };
                        }
                    }

                    /// <summary>
                    /// Channel keeps mute, solo and tone flags plus AudioDelay and Level as
                    /// doubles; the same type serves both the entries of Routing.Channels and
                    /// Routing.MasterChannel.
                    /// </summary>
                    internal class Channel : EntityBase, IDigitalAudio.Types.IDevice.Types.IChannel {
                        public bool MuteEnable {
                            get => GetBool(nameof(MuteEnable));
                            set => SetValue(nameof(MuteEnable), value);
                        }
                        public bool SoloEnable {
                            get => GetBool(nameof(SoloEnable));
                            set => SetValue(nameof(SoloEnable), value);
                        }
                        public bool ToneEnable {
                            get => GetBool(nameof(ToneEnable));
                            set => SetValue(nameof(ToneEnable), value);
                        }
                        public double AudioDelay {
                            get => GetDouble(nameof(AudioDelay));
                            set => SetValue(nameof(AudioDelay), value);
                        }
                        public double Level {
                            get => GetDouble(nameof(Level));
                            set => SetValue(nameof(Level), value);
                        }

                        public Channel(bool enableCRDT) : base(enableCRDT) { }

                        protected override string PropNameToKey(string propName) {
                            return propName switch {
                                "MuteEnable" => "mute_enable__1",
                                "SoloEnable" => "solo_enable__2",
                                "ToneEnable" => "tone_enable__3",
                                "AudioDelay" => "audio_delay__4",
                                "Level" => "level__5",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        protected override string? KeyToPropName(string key) {
                            return key switch {
                                "mute_enable__1" => "MuteEnable",
                                "solo_enable__2" => "SoloEnable",
                                "tone_enable__3" => "ToneEnable",
                                "audio_delay__4" => "AudioDelay",
                                "level__5" => "Level",
                                _ => null
                            };
                        }
                    }

                    /// <summary>
                    /// Routing gathers a device's channel list, its channel-map list, the
                    /// IsCustomMap flag and a separate MasterChannel entity.
                    /// </summary>
                    internal class Routing : EntityBase, IDigitalAudio.Types.IDevice.Types.IRouting {
                        public IArrayField<IDigitalAudio.Types.IDevice.Types.IChannel> Channels { get; }
                        /// <summary>
                        /// The property is named Map and its element class is also named Map; its
                        /// stored key is "map__2".
                        /// </summary>
                        public IArrayField<IDigitalAudio.Types.IDevice.Types.IMap> Map { get; }
                        public bool IsCustomMap {
                            get => GetBool(nameof(IsCustomMap));
                            set => SetValue(nameof(IsCustomMap), value);
                        }
                        public IDigitalAudio.Types.IDevice.Types.IChannel MasterChannel {
                            get => GetEntity<IDigitalAudio.Types.IDevice.Types.IChannel>(nameof(MasterChannel));
                            set => SetEntity<IDigitalAudio.Types.IDevice.Types.IChannel>(nameof(MasterChannel), value);
                        }

                        /// <summary>
                        /// Both arrays are created in declaration order under names that
                        /// PropNameToKey maps to channels__1 and map__2.
                        /// </summary>
                        public Routing(bool enableCRDT) : base(enableCRDT) {
                            Channels = CreateArray<IDigitalAudio.Types.IDevice.Types.IChannel>(nameof(Channels));
                            Map = CreateArray<IDigitalAudio.Types.IDevice.Types.IMap>(nameof(Map));
                        }

                        /// <summary>
                        /// MasterChannel maps to "master_channel__4"; any fifth name reaches the
                        /// throwing default arm.
                        /// </summary>
                        protected override string PropNameToKey(string propName) {
                            return propName switch {
                                "Channels" => "channels__1",
                                "Map" => "map__2",
                                "IsCustomMap" => "is_custom_map__3",
                                "MasterChannel" => "master_channel__4",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <summary>
                        /// Unknown keys, including keys that belong to Channel or Map, return null
                        /// at this level.
                        /// </summary>
                        protected override string? KeyToPropName(string key) {
                            return key switch {
                                "channels__1" => "Channels",
                                "map__2" => "Map",
                                "is_custom_map__3" => "IsCustomMap",
                                "master_channel__4" => "MasterChannel",
                                _ => null
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The outer DigitalAudio has no properties, so every name reaches this throw.
        /// </summary>
        protected override string PropNameToKey(string propName) {
            throw new InvalidOperationException("Unknown property name");
        }

        /// <summary>
        /// Likewise every key is unknown at this level and yields null.
        /// </summary>
        protected override string? KeyToPropName(string key) {
            return null;
        }
    }
}
