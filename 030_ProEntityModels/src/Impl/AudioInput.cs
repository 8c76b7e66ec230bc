/*
 * Models an audio input as an entity whose CRDT flag is handed to the base class. Uuid and
 * UserDescription are plain fields, BehaviorMode is a nested entity, and Source is a union that
 * picks between an audio device and a video device. BehaviorMode owns its own Mode union with four
 * cases: On, Off, AutoOn and AutoOff. Only AutoOn carries data, a uint list named
 * LinkedVideoInputs. Each class pairs PropNameToKey with KeyToPropName, so every property name it
 * uses maps to one storage key and back. The unions also add PropNameToType, which ties each case
 * name to its enum value.
 */
namespace Pro.EntityModels.Impl;

internal class AudioInput : Pro.EntityFramework.Impl.EntityBase, IAudioInput
{
    public IUUID Uuid
    {
        get
        {
            return GetEntity<IUUID>("Uuid");
        }
        set
        {
            SetEntity("Uuid", value);
        }
    }

    public string UserDescription
    {
        get
        {
            return GetString("UserDescription");
        }
        set
        {
            SetValue("UserDescription", value);
        }
    }

    public IAudioInput.Types.IBehaviorMode BehaviorMode
    {
        get
        {
            return GetEntity<IAudioInput.Types.IBehaviorMode>("BehaviorMode");
        }
        set
        {
            SetEntity("BehaviorMode", value);
        }
    }

    /// <summary>
    /// Get-only, so the union object is created once in the constructor and keeps the same instance
    /// for the entity's lifetime; callers work through its own properties instead of replacing it.
    /// </summary>
    public IAudioInput.Types.ISourceUnion Source { get; }

    public AudioInput(bool enableCRDT)
        : base(enableCRDT)
    {
        // The name "Source" passed here is the one PropNameToKey maps to "Source__union", so both
        // strings must change together.
        this.Source = this.CreateUnion<Types.SourceUnion>("Source");
    }

    /// <summary>
    /// Turns a property name into its storage key, e.g. "UserDescription" becomes
    /// "user_description__2". Any name outside the four listed throws InvalidOperationException, so
    /// a new property needs a case here and a matching case in KeyToPropName.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Uuid" => "uuid__1",
            "UserDescription" => "user_description__2",
            "BehaviorMode" => "behavior_mode__5",
            "Source" => "Source__union",
            _ => throw new System.InvalidOperationException("Unknown property name"),
        };
    }

    /// <summary>
    /// Exact inverse of PropNameToKey for the same four pairs, but an unrecognised key yields null
    /// instead of throwing: "uuid__1" gives "Uuid", while "uuid__2" gives null.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "uuid__1" => "Uuid",
            "user_description__2" => "UserDescription",
            "behavior_mode__5" => "BehaviorMode",
            "Source__union" => "Source",
            _ => null,
        };
    }

    /// <summary>
    /// Implementation classes nested to mirror IAudioInput.Types: the BehaviorMode entity with its
    /// mode cases, and the Source union.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// Entity whose only member is the Mode union; it has no scalar fields of its own.
        /// </summary>
        internal class BehaviorMode : Pro.EntityFramework.Impl.EntityBase, IAudioInput.Types.IBehaviorMode
        {
            public IAudioInput.Types.IBehaviorMode.Types.IModeUnion Mode { get; }

            public BehaviorMode(bool enableCRDT)
                : base(enableCRDT)
            {
                // Mode is created once here under the name "Mode", which PropNameToKey maps to
                // "Mode__union".
                this.Mode = this.CreateUnion<Types.ModeUnion>("Mode");
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Mode" => "Mode__union",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "Mode__union" => "Mode",
                    _ => null,
                };
            }

            public class Types
            {
                /// <summary>
                /// On, Off and AutoOff have no fields. PropNameToKey always throws and
                /// KeyToPropName always returns null for them, so each is an empty entity used only
                /// as a union case.
                /// </summary>
                internal class On : Pro.EntityFramework.Impl.EntityBase, IAudioInput.Types.IBehaviorMode.Types.IOn
                {
                    public On(bool enableCRDT)
                        : base(enableCRDT)
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        throw new System.InvalidOperationException("Unknown property name");
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return null;
                    }
                }

                internal class Off : Pro.EntityFramework.Impl.EntityBase, IAudioInput.Types.IBehaviorMode.Types.IOff
                {
                    public Off(bool enableCRDT)
                        : base(enableCRDT)
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        throw new System.InvalidOperationException("Unknown property name");
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return null;
                    }
                }

                internal class AutoOff : Pro.EntityFramework.Impl.EntityBase, IAudioInput.Types.IBehaviorMode.Types.IAutoOff
                {
                    public AutoOff(bool enableCRDT)
                        : base(enableCRDT)
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        throw new System.InvalidOperationException("Unknown property name");
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return null;
                    }
                }

                /// <summary>
                /// The only mode case with data: a uint array created once in the constructor under
                /// "LinkedVideoInputs", which is stored as "linked_video_inputs__1".
                /// </summary>
                internal class AutoOn : Pro.EntityFramework.Impl.EntityBase, IAudioInput.Types.IBehaviorMode.Types.IAutoOn
                {
                    public Pro.EntityFramework.IArrayField<uint> LinkedVideoInputs { get; }

                    public AutoOn(bool enableCRDT)
                        : base(enableCRDT)
                    {
                        this.LinkedVideoInputs = this.CreateArray<uint>("LinkedVideoInputs");
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "LinkedVideoInputs" => "linked_video_inputs__1",
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }

                    /// <summary>
                    /// Returns null for every key except "linked_video_inputs__1".
                    /// </summary>
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "linked_video_inputs__1" => "LinkedVideoInputs",
                            _ => null,
                        };
                    }
                }

                /// <summary>
                /// Union over the four mode entities. Each name passed to GetEntity/SetEntity in
                /// the properties below must appear in all three switch methods, which agree on the
                /// set On, Off, AutoOn, AutoOff.
                /// </summary>
                public class ModeUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType>, IAudioInput.Types.IBehaviorMode.Types.IModeUnion
                {
                    public IAudioInput.Types.IBehaviorMode.Types.IOn On
                    {
                        get
                        {
                            return GetEntity<IAudioInput.Types.IBehaviorMode.Types.IOn>("On");
                        }
                        set
                        {
                            SetEntity("On", value);
                        }
                    }

                    public IAudioInput.Types.IBehaviorMode.Types.IOff Off
                    {
                        get
                        {
                            return GetEntity<IAudioInput.Types.IBehaviorMode.Types.IOff>("Off");
                        }
                        set
                        {
                            SetEntity("Off", value);
                        }
                    }

                    public IAudioInput.Types.IBehaviorMode.Types.IAutoOn AutoOn
                    {
                        get
                        {
                            return GetEntity<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>("AutoOn");
                        }
                        set
                        {
                            SetEntity("AutoOn", value);
                        }
                    }

                    public IAudioInput.Types.IBehaviorMode.Types.IAutoOff AutoOff
                    {
                        get
                        {
                            return GetEntity<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>("AutoOff");
                        }
                        set
                        {
                            SetEntity("AutoOff", value);
                        }
                    }

                    /// <summary>
                    /// The initial type is ModeType.None, and "__tag" is the name handed to the
                    /// base for the union's tag.
                    /// </summary>
                    public ModeUnion()
                        : base(IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.None, "__tag")
                    {
                    }

                    /// <summary>
                    /// Each case name has one key ("on__1" through "auto_off__4"). KeyToPropName
                    /// below must hold the same pairs reversed, or a stored key would not map back
                    /// to its property.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "On" => "on__1",
                            "Off" => "off__2",
                            "AutoOn" => "auto_on__3",
                            "AutoOff" => "auto_off__4",
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "on__1" => "On",
                            "off__2" => "Off",
                            "auto_on__3" => "AutoOn",
                            "auto_off__4" => "AutoOff",
                            _ => null,
                        };
                    }

                    /// <summary>
                    /// Maps a case name to the enum value with the same name, e.g. "AutoOn" becomes
                    /// ModeType.AutoOn. Names outside the four throw, and no name here yields None.
                    /// </summary>
                    protected override IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType PropNameToType(string propName)
                    {
                        return propName switch
                        {
                            "On" => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.On,
                            "Off" => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.Off,
                            "AutoOn" => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.AutoOn,
                            "AutoOff" => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.AutoOff,
                            _ => throw new System.InvalidOperationException("Unknown property name"),
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Union that picks the audio input's source: a digital-audio device or a media video
        /// device, both types from other models and both declared nullable.
        /// </summary>
        public class SourceUnion : Pro.EntityFramework.Impl.UnionFieldBase<IAudioInput.Types.ISourceUnion.SourceType>, IAudioInput.Types.ISourceUnion
        {
            public IDigitalAudio.Types.IDevice? AudioDevice
            {
                get
                {
                    return GetEntity<IDigitalAudio.Types.IDevice?>("AudioDevice");
                }
                set
                {
                    SetEntity("AudioDevice", value);
                }
            }

            public IMedia.Types.IVideoDevice? VideoDevice
            {
                get
                {
                    return GetEntity<IMedia.Types.IVideoDevice?>("VideoDevice");
                }
                set
                {
                    SetEntity("VideoDevice", value);
                }
            }

            /// <summary>
            /// Starts at SourceType.None and uses the same "__tag" name as ModeUnion.
            /// </summary>
            public SourceUnion()
                : base(IAudioInput.Types.ISourceUnion.SourceType.None, "__tag")
            {
            }

            /// <summary>
            /// Keys are "audio_device__3" and "video_device__4". They must match KeyToPropName
            /// exactly, because a mismatch on either side leaves a key whose property name never
            /// maps back.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "AudioDevice" => "audio_device__3",
                    "VideoDevice" => "video_device__4",
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "audio_device__3" => "AudioDevice",
                    "video_device__4" => "VideoDevice",
                    _ => null,
                };
            }

            /// <summary>
            /// Each name maps to the SourceType value with the same name. Any other name, including
            /// "Source" itself, throws.
            /// </summary>
            protected override IAudioInput.Types.ISourceUnion.SourceType PropNameToType(string propName)
            {
                return propName switch
                {
                    "AudioDevice" => IAudioInput.Types.ISourceUnion.SourceType.AudioDevice,
                    "VideoDevice" => IAudioInput.Types.ISourceUnion.SourceType.VideoDevice,
                    _ => throw new System.InvalidOperationException("Unknown property name"),
                };
            }
        }
    }
}
