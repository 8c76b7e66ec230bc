namespace Pro.EntityModels
{
    using System.CodeDom.Compiler;
    using Pro.EntityFramework.Impl;

    /// <inheritdoc/>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class AudioInput : EntityBase<IAudioInput>, IAudioInput
    {
        /// <inheritdoc/>
        public IUUID Uuid
        {
            get => GetEntity<IUUID>("Uuid");
            set => SetEntity<IUUID>("Uuid", value);
        }

        /// <inheritdoc/>
        public string UserDescription
        {
            get => GetString("UserDescription");
            set => SetValue("UserDescription", value);
        }

        /// <inheritdoc/>
        public IAudioInput.Types.IBehaviorMode BehaviorMode
        {
            get => GetEntity<IAudioInput.Types.IBehaviorMode>("BehaviorMode");
            set => SetEntity<IAudioInput.Types.IBehaviorMode>("BehaviorMode", value);
        }

        /// <inheritdoc/>
        public IAudioInput.Types.ISourceUnion Source { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AudioInput"/> class.
        /// </summary>
        /// <param name="enableCRDT">Determines whether CRDT will be enabled.</param>
        public AudioInput(
            bool enableCRDT)
            : base(enableCRDT, () => new AudioInput(enableCRDT))
        {
            Source = CreateUnion<Types.SourceUnion, IAudioInput.Types.ISourceUnion.SourceType>("Source");

            this.FinalizeSetup();
        }

        /// <inheritdoc/>
        protected override string PropNameToKey(
            string propName)
        {
            return propName switch
            {
                nameof(Uuid) => "uuid__1",
                nameof(UserDescription) => "user_description__2",
                nameof(BehaviorMode) => "behavior_mode__5",
                nameof(Source) => "Source__union",
                _ => throw new System.InvalidOperationException("Unknown property name"),
            };
        }

        /// <inheritdoc/>
        protected override string? KeyToPropName(
            string key)
        {
            return key switch
            {
                "uuid__1" => nameof(Uuid),
                "user_description__2" => nameof(UserDescription),
                "behavior_mode__5" => nameof(BehaviorMode),
                "Source__union" => nameof(Source),
                _ => null,
            };
        }

        /// <inheritdoc/>
        protected override object? UpliftValue(
            string propName,
            object value,
            bool enableCRDT)
        {
            return propName switch
            {
                nameof(UserDescription) => value as string,
                nameof(Uuid) => new UUID(enableCRDT),
                nameof(BehaviorMode) => new Types.BehaviorMode(enableCRDT),
                _ => null,
            };
        }

        internal interface Types
        {
            /// <inheritdoc/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class BehaviorMode : EntityBase<IAudioInput.Types.IBehaviorMode>, IAudioInput.Types.IBehaviorMode
            {
                /// <inheritdoc/>
                public IAudioInput.Types.IBehaviorMode.Types.IModeUnion Mode { get; }

                /// <summary>
                /// Initializes a new instance of the <see cref="BehaviorMode"/> class.
                /// </summary>
                /// <param name="enableCRDT">Determines whether CRDT will be enabled.</param>
                public BehaviorMode(
                    bool enableCRDT)
                    : base(enableCRDT, () => new AudioInput.Types.BehaviorMode(enableCRDT))
                {
                    Mode = CreateUnion<Types.ModeUnion, IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType>("Mode");

                    this.FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(
                    string propName)
                {
                    return propName switch
                    {
                        nameof(Mode) => "Mode__union",
                        _ => throw new System.InvalidOperationException("Unknown property name"),
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(
                    string key)
                {
                    return key switch
                    {
                        "Mode__union" => nameof(Mode),
                        _ => null,
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(
                    string propName,
                    object value,
                    bool enableCRDT)
                {
                    return null;
                }

                internal interface Types
                {
                    /// <inheritdoc/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class On : EntityBase<IAudioInput.Types.IBehaviorMode.Types.IOn>, IAudioInput.Types.IBehaviorMode.Types.IOn
                    {
                        /// <summary>
                        /// Initializes a new instance of the <see cref="On"/> class.
                        /// </summary>
                        /// <param name="enableCRDT">Determines whether CRDT will be enabled.</param>
                        public On(
                            bool enableCRDT)
                            : base(enableCRDT, () => new Types.On(enableCRDT))
                        {
                            this.FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(
                            string propName)
                        {
                            return propName switch
                            {
                                _ => throw new System.InvalidOperationException("Unknown property name"),
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(
                            string key)
                        {
                            return key switch
                            {
                                _ => null,
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(
                            string propName,
                            object value,
                            bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Off : EntityBase<IAudioInput.Types.IBehaviorMode.Types.IOff>, IAudioInput.Types.IBehaviorMode.Types.IOff
                    {
                        /// <summary>
                        /// Initializes a new instance of the <see cref="Off"/> class.
                        /// </summary>
                        /// <param name="enableCRDT">Determines whether CRDT will be enabled.</param>
                        public Off(
                            bool enableCRDT)
                            : base(enableCRDT, () => new Types.Off(enableCRDT))
                        {
                            this.FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(
                            string propName)
                        {
                            return propName switch
                            {
                                _ => throw new System.InvalidOperationException("Unknown property name"),
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(
                            string key)
                        {
                            return key switch
                            {
                                _ => null,
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(
                            string propName,
                            object value,
                            bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class AutoOff : EntityBase<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>, IAudioInput.Types.IBehaviorMode.Types.IAutoOff
                    {
                        /// <summary>
                        /// Initializes a new instance of the <see cref="AutoOff"/> class.
                        /// </summary>
                        /// <param name="enableCRDT">Determines whether CRDT will be enabled.</param>
                        public AutoOff(
                            bool enableCRDT)
                            : base(enableCRDT, () => new Types.AutoOff(enableCRDT))
                        {
                            this.FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(
                            string propName)
                        {
                            return propName switch
                            {
                                _ => throw new System.InvalidOperationException("Unknown property name"),
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(
                            string key)
                        {
                            return key switch
                            {
                                _ => null,
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(
                            string propName,
                            object value,
                            bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class AutoOn : EntityBase<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>, IAudioInput.Types.IBehaviorMode.Types.IAutoOn
                    {
                        /// <inheritdoc/>
                        public Pro.EntityFramework.ICollectionField<uint> LinkedVideoInputs { get; }

                        /// <summary>
                        /// Initializes a new instance of the <see cref="AutoOn"/> class.
                        /// </summary>
                        /// <param name="enableCRDT">Determines whether CRDT will be enabled.</param>
                        public AutoOn(
                            bool enableCRDT)
                            : base(enableCRDT, () => new Types.AutoOn(enableCRDT))
                        {
                            LinkedVideoInputs = CreateCollection<uint>("LinkedVideoInputs");

                            this.FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(
                            string propName)
                        {
                            return propName switch
                            {
                                nameof(LinkedVideoInputs) => "linked_video_inputs__1",
                                _ => throw new System.InvalidOperationException("Unknown property name"),
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(
                            string key)
                        {
                            return key switch
                            {
                                "linked_video_inputs__1" => nameof(LinkedVideoInputs),
                                _ => null,
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(
                            string propName,
                            object value,
                            bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(LinkedVideoInputs) => value is long tvalue ? (uint?)tvalue : null,
                                _ => null,
                            };
                        }
                    }

                    /// <inheritdoc/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class ModeUnion : UnionFieldBase<IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType>, IAudioInput.Types.IBehaviorMode.Types.IModeUnion
                    {
                        /// <inheritdoc/>
                        public IAudioInput.Types.IBehaviorMode.Types.IOn On
                        {
                            get => GetEntity<IAudioInput.Types.IBehaviorMode.Types.IOn>("On");
                            set => SetEntity<IAudioInput.Types.IBehaviorMode.Types.IOn>("On", value);
                        }

                        /// <inheritdoc/>
                        public IAudioInput.Types.IBehaviorMode.Types.IOff Off
                        {
                            get => GetEntity<IAudioInput.Types.IBehaviorMode.Types.IOff>("Off");
                            set => SetEntity<IAudioInput.Types.IBehaviorMode.Types.IOff>("Off", value);
                        }

                        /// <inheritdoc/>
                        public IAudioInput.Types.IBehaviorMode.Types.IAutoOn AutoOn
                        {
                            get => GetEntity<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>("AutoOn");
                            set => SetEntity<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>("AutoOn", value);
                        }

                        /// <inheritdoc/>
                        public IAudioInput.Types.IBehaviorMode.Types.IAutoOff AutoOff
                        {
                            get => GetEntity<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>("AutoOff");
                            set => SetEntity<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>("AutoOff", value);
                        }

                        /// <summary>
                        /// Initializes a new instance of the <see cref="ModeUnion"/> class.
                        /// </summary>
                        public ModeUnion()
                            : base(IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(
                            string propName)
                        {
                            return propName switch
                            {
                                nameof(On) => "on__1",
                                nameof(Off) => "off__2",
                                nameof(AutoOn) => "auto_on__3",
                                nameof(AutoOff) => "auto_off__4",
                                _ => throw new System.InvalidOperationException("Unknown property name"),
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(
                            string key)
                        {
                            return key switch
                            {
                                "on__1" => nameof(On),
                                "off__2" => nameof(Off),
                                "auto_on__3" => nameof(AutoOn),
                                "auto_off__4" => nameof(AutoOff),
                                _ => null,
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType PropNameToType(
                            string propName)
                        {
                            return propName switch
                            {
                                nameof(On) => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.On,
                                nameof(Off) => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.Off,
                                nameof(AutoOn) => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.AutoOn,
                                nameof(AutoOff) => IAudioInput.Types.IBehaviorMode.Types.IModeUnion.ModeType.AutoOff,
                                _ => throw new System.InvalidOperationException("Unknown property name"),
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(
                            string propName,
                            object value,
                            bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(On) => new AudioInput.Types.BehaviorMode.Types.On(enableCRDT),
                                nameof(Off) => new AudioInput.Types.BehaviorMode.Types.Off(enableCRDT),
                                nameof(AutoOn) => new AudioInput.Types.BehaviorMode.Types.AutoOn(enableCRDT),
                                nameof(AutoOff) => new AudioInput.Types.BehaviorMode.Types.AutoOff(enableCRDT),
                                _ => null,
                            };
                        }
                    }
                }
            }

            /// <inheritdoc/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public class SourceUnion : UnionFieldBase<IAudioInput.Types.ISourceUnion.SourceType>, IAudioInput.Types.ISourceUnion
            {
                /// <inheritdoc/>
                public Pro.EntityModels.IDigitalAudio.Types.IDevice AudioDevice
                {
                    get => GetEntity<Pro.EntityModels.IDigitalAudio.Types.IDevice>("AudioDevice");
                    set => SetEntity<Pro.EntityModels.IDigitalAudio.Types.IDevice>("AudioDevice", value);
                }

                /// <inheritdoc/>
                public Pro.EntityModels.IMedia.Types.IVideoDevice VideoDevice
                {
                    get => GetEntity<Pro.EntityModels.IMedia.Types.IVideoDevice>("VideoDevice");
                    set => SetEntity<Pro.EntityModels.IMedia.Types.IVideoDevice>("VideoDevice", value);
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="SourceUnion"/> class.
                /// </summary>
                public SourceUnion()
                    : base(IAudioInput.Types.ISourceUnion.SourceType.None, "__tag")
                {
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(
                    string propName)
                {
                    return propName switch
                    {
                        nameof(AudioDevice) => "audio_device__3",
                        nameof(VideoDevice) => "video_device__4",
                        _ => throw new System.InvalidOperationException("Unknown property name"),
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(
                    string key)
                {
                    return key switch
                    {
                        "audio_device__3" => nameof(AudioDevice),
                        "video_device__4" => nameof(VideoDevice),
                        _ => null,
                    };
                }

                /// <inheritdoc/>
                protected override IAudioInput.Types.ISourceUnion.SourceType PropNameToType(
                    string propName)
                {
                    return propName switch
                    {
                        nameof(AudioDevice) => IAudioInput.Types.ISourceUnion.SourceType.AudioDevice,
                        nameof(VideoDevice) => IAudioInput.Types.ISourceUnion.SourceType.VideoDevice,
                        _ => throw new System.InvalidOperationException("Unknown property name"),
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(
                    string propName,
                    object value,
                    bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(AudioDevice) => new Pro.EntityModels.DigitalAudio.Types.Device(enableCRDT),
                        nameof(VideoDevice) => new Pro.EntityModels.Media.Types.VideoDevice(enableCRDT),
                        _ => null,
                    };
                }
            }
        }
    }
}
