using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Pro.EntityModels
{
    /// <inheritdoc cref="IAction"/>
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class Action : EntityBase<IAction>, IAction
    {
        /// <inheritdoc/>
        public IUUID? Uuid
        {
            get => GetEntity<IUUID>();
            set => SetEntity(value);
        }

        /// <inheritdoc/>
        public string? Name
        {
            get => GetString();
            set => SetValue(value);
        }

        /// <inheritdoc/>
        public IAction.Types.ILabel? Label
        {
            get => GetEntity<IAction.Types.ILabel>();
            set => SetEntity(value);
        }

        /// <inheritdoc/>
        public double DelayTime
        {
            get => GetDouble();
            set => SetValue(value);
        }

        /// <inheritdoc/>
        public bool Isenabled
        {
            get => GetBool();
            set => SetValue(value);
        }

        /// <inheritdoc/>
        public IAction.Types.ILayerIdentification? LayerIdentification
        {
            get => GetEntity<IAction.Types.ILayerIdentification>();
            set => SetEntity(value);
        }

        /// <inheritdoc/>
        public double Duration
        {
            get => GetDouble();
            set => SetValue(value);
        }

        /// <inheritdoc/>
        public IAction.Types.ActionType Type
        {
            get => GetEnum<IAction.Types.ActionType>();
            set => SetEnum(value);
        }

        /// <inheritdoc/>
        public IAction.Types.IActionTypeDataUnion ActionTypeData { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="Action"/>.
        /// </summary>
        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
        public Action(bool enableCRDT)
            : base(enableCRDT, () => new Action(enableCRDT))
        {
            ActionTypeData = CreateUnion<Types.ActionTypeDataUnion, IAction.Types.IActionTypeDataUnion.ActionTypeDataType>(nameof(ActionTypeData));

            FinalizeSetup();
        }

        /// <inheritdoc/>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                nameof(Uuid) => "uuid__1",
                nameof(Name) => "name__2",
                nameof(Label) => "label__3",
                nameof(DelayTime) => "delay_time__4",
                nameof(Isenabled) => "isEnabled__6",
                nameof(LayerIdentification) => "layer_identification__7",
                nameof(Duration) => "duration__8",
                nameof(Type) => "type__9",
                nameof(ActionTypeData) => "ActionTypeData__union",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <inheritdoc/>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "uuid__1" => nameof(Uuid),
                "name__2" => nameof(Name),
                "label__3" => nameof(Label),
                "delay_time__4" => nameof(DelayTime),
                "isEnabled__6" => nameof(Isenabled),
                "layer_identification__7" => nameof(LayerIdentification),
                "duration__8" => nameof(Duration),
                "type__9" => nameof(Type),
                "ActionTypeData__union" => nameof(ActionTypeData),
                _ => null
            };
        }

        /// <inheritdoc/>
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
        {
            return propName switch
            {
                nameof(Uuid) => new UUID(enableCRDT),
                nameof(Name) => value as string,
                nameof(Label) => new Types.Label(enableCRDT),
                nameof(DelayTime) => value as double?,
                nameof(Isenabled) => value as bool?,
                nameof(LayerIdentification) => new Types.LayerIdentification(enableCRDT),
                nameof(Duration) => value as double?,
                nameof(Type) => value is long ? (IAction.Types.ActionType?)(int)(long)value : null,
                _ => default
            };
        }

        internal interface Types
        {
            /// <inheritdoc cref="IAction.Types.ILabel"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class Label : EntityBase<IAction.Types.ILabel>, IAction.Types.ILabel
            {
                /// <inheritdoc/>
                public string? Text
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public IColor? Color
                {
                    get => GetEntity<IColor>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="Label"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public Label(bool enableCRDT)
                    : base(enableCRDT, () => new Types.Label(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Text) => "text__2",
                        nameof(Color) => "color__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "text__2" => nameof(Text),
                        "color__3" => nameof(Color),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Text) => value as string,
                        nameof(Color) => new Color(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ILayerIdentification"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class LayerIdentification : EntityBase<IAction.Types.ILayerIdentification>, IAction.Types.ILayerIdentification
            {
                /// <inheritdoc/>
                public IUUID? Uuid
                {
                    get => GetEntity<IUUID>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public string? Name
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="LayerIdentification"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public LayerIdentification(bool enableCRDT)
                    : base(enableCRDT, () => new Types.LayerIdentification(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Uuid) => "uuid__1",
                        nameof(Name) => "name__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "uuid__1" => nameof(Uuid),
                        "name__2" => nameof(Name),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Uuid) => new UUID(enableCRDT),
                        nameof(Name) => value as string,
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IPlaylistItemType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class PlaylistItemType : EntityBase<IAction.Types.IPlaylistItemType>, IAction.Types.IPlaylistItemType
            {
                /// <inheritdoc/>
                public IUUID? PlaylistUuid
                {
                    get => GetEntity<IUUID>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public string? PlaylistName
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public IUUID? ItemUuid
                {
                    get => GetEntity<IUUID>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public string? ItemName
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public bool SelectPlaylist
                {
                    get => GetBool();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public bool AlwaysRetrigger
                {
                    get => GetBool();
                    set => SetValue(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="PlaylistItemType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public PlaylistItemType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.PlaylistItemType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(PlaylistUuid) => "playlist_uuid__1",
                        nameof(PlaylistName) => "playlist_name__2",
                        nameof(ItemUuid) => "item_uuid__3",
                        nameof(ItemName) => "item_name__4",
                        nameof(SelectPlaylist) => "select_playlist__5",
                        nameof(AlwaysRetrigger) => "always_retrigger__6",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "playlist_uuid__1" => nameof(PlaylistUuid),
                        "playlist_name__2" => nameof(PlaylistName),
                        "item_uuid__3" => nameof(ItemUuid),
                        "item_name__4" => nameof(ItemName),
                        "select_playlist__5" => nameof(SelectPlaylist),
                        "always_retrigger__6" => nameof(AlwaysRetrigger),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(PlaylistUuid) => new UUID(enableCRDT),
                        nameof(PlaylistName) => value as string,
                        nameof(ItemUuid) => new UUID(enableCRDT),
                        nameof(ItemName) => value as string,
                        nameof(SelectPlaylist) => value as bool?,
                        nameof(AlwaysRetrigger) => value as bool?,
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IBlendModeType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class BlendModeType : EntityBase<IAction.Types.IBlendModeType>, IAction.Types.IBlendModeType
            {
                /// <inheritdoc/>
                public ILayer.Types.BlendMode BlendMode
                {
                    get => GetEnum<ILayer.Types.BlendMode>();
                    set => SetEnum(value);
                }

                /// <inheritdoc/>
                public ILayer.Types.IBlending? Blend
                {
                    get => GetEntity<ILayer.Types.IBlending>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="BlendModeType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public BlendModeType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.BlendModeType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(BlendMode) => "blend_mode__1",
                        nameof(Blend) => "blend__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "blend_mode__1" => nameof(BlendMode),
                        "blend__2" => nameof(Blend),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(BlendMode) => value is long ? (ILayer.Types.BlendMode?)(int)(long)value : null,
                        nameof(Blend) => new Layer.Types.Blending(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ITransitionType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class TransitionType : EntityBase<IAction.Types.ITransitionType>, IAction.Types.ITransitionType
            {
                /// <inheritdoc/>
                public string? TransitionName
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public ITransition? Transition
                {
                    get => GetEntity<ITransition>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="TransitionType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public TransitionType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.TransitionType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(TransitionName) => "transition_name__1",
                        nameof(Transition) => "transition__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "transition_name__1" => nameof(TransitionName),
                        "transition__2" => nameof(Transition),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(TransitionName) => value as string,
                        nameof(Transition) => new Transition(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IDoubleType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class DoubleType : EntityBase<IAction.Types.IDoubleType>, IAction.Types.IDoubleType
            {
                /// <inheritdoc/>
                public double Value
                {
                    get => GetDouble();
                    set => SetValue(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="DoubleType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public DoubleType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.DoubleType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Value) => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "value__1" => nameof(Value),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Value) => value as double?,
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IEffectsType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class EffectsType : EntityBase<IAction.Types.IEffectsType>, IAction.Types.IEffectsType
            {
                /// <inheritdoc/>
                public ICollectionField<IEffect> Effects { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="EffectsType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public EffectsType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.EffectsType(enableCRDT))
                {
                    Effects = CreateCollection<IEffect>(nameof(Effects));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Effects) => "effects__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "effects__1" => nameof(Effects),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Effects) => new Effect(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IMediaType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class MediaType : EntityBase<IAction.Types.IMediaType>, IAction.Types.IMediaType
            {
                /// <inheritdoc/>
                public double TransitionDuration
                {
                    get => GetDouble();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public IUUID? SelectedEffectPresetUuid
                {
                    get => GetEntity<IUUID>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public ITransition? Transition
                {
                    get => GetEntity<ITransition>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public ICollectionField<IEffect> Effects { get; }

                /// <inheritdoc/>
                public IMedia? Element
                {
                    get => GetEntity<IMedia>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.LayerType LayerType
                {
                    get => GetEnum<IAction.Types.LayerType>();
                    set => SetEnum(value);
                }

                /// <inheritdoc/>
                public bool AlwaysRetrigger
                {
                    get => GetBool();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public ICollectionField<IAction.Types.IMediaType.Types.IPlaybackMarker> Markers { get; }

                /// <inheritdoc/>
                public IAction.Types.IMediaType.Types.IMediaTypeUnion _MediaType { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="MediaType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public MediaType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.MediaType(enableCRDT))
                {
                    Effects = CreateCollection<IEffect>(nameof(Effects));
                    Markers = CreateCollection<IAction.Types.IMediaType.Types.IPlaybackMarker>(nameof(Markers));
                    _MediaType = CreateUnion<Action.Types.MediaType.Types.MediaTypeUnion, IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType>(nameof(_MediaType));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(TransitionDuration) => "transition_duration__1",
                        nameof(SelectedEffectPresetUuid) => "selected_effect_preset_uuid__2",
                        nameof(Transition) => "transition__3",
                        nameof(Effects) => "effects__4",
                        nameof(Element) => "element__5",
                        nameof(LayerType) => "layer_type__10",
                        nameof(AlwaysRetrigger) => "always_retrigger__11",
                        nameof(Markers) => "markers__12",
                        "MediaType" => "MediaType__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "transition_duration__1" => nameof(TransitionDuration),
                        "selected_effect_preset_uuid__2" => nameof(SelectedEffectPresetUuid),
                        "transition__3" => nameof(Transition),
                        "effects__4" => nameof(Effects),
                        "element__5" => nameof(Element),
                        "layer_type__10" => nameof(LayerType),
                        "always_retrigger__11" => nameof(AlwaysRetrigger),
                        "markers__12" => nameof(Markers),
                        "MediaType__union" => "MediaType",
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(TransitionDuration) => value as double?,
                        nameof(SelectedEffectPresetUuid) => new UUID(enableCRDT),
                        nameof(Transition) => new Transition(enableCRDT),
                        nameof(Effects) => new Effect(enableCRDT),
                        nameof(Element) => new Media(enableCRDT),
                        nameof(LayerType) => value is long ? (IAction.Types.LayerType?)(int)(long)value : null,
                        nameof(AlwaysRetrigger) => value as bool?,
                        nameof(Markers) => new Types.PlaybackMarker(enableCRDT),
                        _ => default
                    };
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.IImage"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Image : EntityBase<IAction.Types.IMediaType.Types.IImage>, IAction.Types.IMediaType.Types.IImage
                    {
                        /// <summary>
                        /// Initializes a new instance of <see cref="Image"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public Image(bool enableCRDT)
                            : base(enableCRDT, () => new Types.Image(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            throw new InvalidOperationException("Unknown property name");
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return null;
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.IVideo"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Video : EntityBase<IAction.Types.IMediaType.Types.IVideo>, IAction.Types.IMediaType.Types.IVideo
                    {
                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.PlaybackBehavior PlaybackBehavior
                        {
                            get => GetEnum<IAction.Types.IMediaType.Types.PlaybackBehavior>();
                            set => SetEnum(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.EndBehavior EndBehavior
                        {
                            get => GetEnum<IAction.Types.IMediaType.Types.EndBehavior>();
                            set => SetEnum(value);
                        }

                        /// <inheritdoc/>
                        public double LoopTime
                        {
                            get => GetDouble();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public uint TimesToLoop
                        {
                            get => GetUInt();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public bool SoftLoop
                        {
                            get => GetBool();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public double SoftLoopDuration
                        {
                            get => GetDouble();
                            set => SetValue(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="Video"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public Video(bool enableCRDT)
                            : base(enableCRDT, () => new Types.Video(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(PlaybackBehavior) => "playback_behavior__1",
                                nameof(EndBehavior) => "end_behavior__2",
                                nameof(LoopTime) => "loop_time__3",
                                nameof(TimesToLoop) => "times_to_loop__4",
                                nameof(SoftLoop) => "soft_loop__5",
                                nameof(SoftLoopDuration) => "soft_loop_duration__6",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "playback_behavior__1" => nameof(PlaybackBehavior),
                                "end_behavior__2" => nameof(EndBehavior),
                                "loop_time__3" => nameof(LoopTime),
                                "times_to_loop__4" => nameof(TimesToLoop),
                                "soft_loop__5" => nameof(SoftLoop),
                                "soft_loop_duration__6" => nameof(SoftLoopDuration),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(PlaybackBehavior) => value is long ? (IAction.Types.IMediaType.Types.PlaybackBehavior?)(int)(long)value : null,
                                nameof(EndBehavior) => value is long ? (IAction.Types.IMediaType.Types.EndBehavior?)(int)(long)value : null,
                                nameof(LoopTime) => value as double?,
                                nameof(TimesToLoop) => value is long ? (uint?)(long)value : null,
                                nameof(SoftLoop) => value as bool?,
                                nameof(SoftLoopDuration) => value as double?,
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.IAudio"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Audio : EntityBase<IAction.Types.IMediaType.Types.IAudio>, IAction.Types.IMediaType.Types.IAudio
                    {
                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.PlaybackBehavior PlaybackBehavior
                        {
                            get => GetEnum<IAction.Types.IMediaType.Types.PlaybackBehavior>();
                            set => SetEnum(value);
                        }

                        /// <inheritdoc/>
                        public double LoopTime
                        {
                            get => GetDouble();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public uint TimesToLoop
                        {
                            get => GetUInt();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType AudioType
                        {
                            get => GetEnum<IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType>();
                            set => SetEnum(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="Audio"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public Audio(bool enableCRDT)
                            : base(enableCRDT, () => new Action.Types.MediaType.Types.Audio(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(PlaybackBehavior) => "playback_behavior__1",
                                nameof(LoopTime) => "loop_time__2",
                                nameof(TimesToLoop) => "times_to_loop__3",
                                nameof(AudioType) => "audio_type__4",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "playback_behavior__1" => nameof(PlaybackBehavior),
                                "loop_time__2" => nameof(LoopTime),
                                "times_to_loop__3" => nameof(TimesToLoop),
                                "audio_type__4" => nameof(AudioType),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(PlaybackBehavior) => value is long ? (IAction.Types.IMediaType.Types.PlaybackBehavior?)(int)(long)value : null,
                                nameof(LoopTime) => value as double?,
                                nameof(TimesToLoop) => value is long ? (uint?)(long)value : null,
                                nameof(AudioType) => value is long ? (IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType?)(int)(long)value : null,
                                _ => default
                            };
                        }

                        internal interface Types
                        {
                            /// <inheritdoc cref="IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType"/>
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public enum MediaActionAudioType
                            {
                                /// <inheritdoc cref="IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType.Tune"/>
                                Tune,

                                /// <inheritdoc cref="IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType.Sound"/>
                                Sound,
                            }
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.ILiveVideo"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class LiveVideo : EntityBase<IAction.Types.IMediaType.Types.ILiveVideo>, IAction.Types.IMediaType.Types.ILiveVideo
                    {
                        /// <summary>
                        /// Initializes a new instance of <see cref="LiveVideo"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public LiveVideo(bool enableCRDT)
                            : base(enableCRDT, () => new Types.LiveVideo(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            throw new InvalidOperationException("Unknown property name");
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return null;
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.IPlaybackMarker"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class PlaybackMarker : EntityBase<IAction.Types.IMediaType.Types.IPlaybackMarker>, IAction.Types.IMediaType.Types.IPlaybackMarker
                    {
                        /// <inheritdoc/>
                        public IUUID? Uuid
                        {
                            get => GetEntity<IUUID>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public double Time
                        {
                            get => GetDouble();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public IColor? Color
                        {
                            get => GetEntity<IColor>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public string? Name
                        {
                            get => GetString();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public ICollectionField<IAction> Actions { get; }

                        /// <summary>
                        /// Initializes a new instance of <see cref="PlaybackMarker"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public PlaybackMarker(bool enableCRDT)
                            : base(enableCRDT, () => new Types.PlaybackMarker(enableCRDT))
                        {
                            Actions = CreateCollection<IAction>(nameof(Actions));

                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Uuid) => "uuid__1",
                                nameof(Time) => "time__2",
                                nameof(Color) => "color__3",
                                nameof(Name) => "name__4",
                                nameof(Actions) => "actions__5",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "uuid__1" => nameof(Uuid),
                                "time__2" => nameof(Time),
                                "color__3" => nameof(Color),
                                "name__4" => nameof(Name),
                                "actions__5" => nameof(Actions),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Time) => value as double?,
                                nameof(Name) => value as string,
                                nameof(Uuid) => new UUID(enableCRDT),
                                nameof(Color) => new Color(enableCRDT),
                                nameof(Actions) => new Action(enableCRDT),
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.IMediaTypeUnion"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class MediaTypeUnion : UnionFieldBase<IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType>, IAction.Types.IMediaType.Types.IMediaTypeUnion
                    {
                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.IImage? Image
                        {
                            get => GetEntity<IAction.Types.IMediaType.Types.IImage>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.IVideo? Video
                        {
                            get => GetEntity<IAction.Types.IMediaType.Types.IVideo>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.IAudio? Audio
                        {
                            get => GetEntity<IAction.Types.IMediaType.Types.IAudio>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.IMediaType.Types.ILiveVideo? LiveVideo
                        {
                            get => GetEntity<IAction.Types.IMediaType.Types.ILiveVideo>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="MediaTypeUnion"/>.
                        /// </summary>
                        public MediaTypeUnion()
                            : base(IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Image) => "image__6",
                                nameof(Video) => "video__7",
                                nameof(Audio) => "audio__8",
                                nameof(LiveVideo) => "live_video__9",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "image__6" => nameof(Image),
                                "video__7" => nameof(Video),
                                "audio__8" => nameof(Audio),
                                "live_video__9" => nameof(LiveVideo),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(Image) => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.Image,
                                nameof(Video) => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.Video,
                                nameof(Audio) => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.Audio,
                                nameof(LiveVideo) => IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType.LiveVideo,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Image) => new Types.Image(enableCRDT),
                                nameof(Video) => new Types.Video(enableCRDT),
                                nameof(Audio) => new Types.Audio(enableCRDT),
                                nameof(LiveVideo) => new Types.LiveVideo(enableCRDT),
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.EndBehavior"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum EndBehavior
                    {
                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.EndBehavior.Stop"/>
                        Stop,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.EndBehavior.StopOnBlack"/>
                        StopOnBlack,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.EndBehavior.StopOnClear"/>
                        StopOnClear,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.EndBehavior.FadeToBlack"/>
                        FadeToBlack,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.EndBehavior.FadeToClear"/>
                        FadeToClear,
                    }

                    /// <inheritdoc cref="IAction.Types.IMediaType.Types.PlaybackBehavior"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum PlaybackBehavior
                    {
                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.PlaybackBehavior.Stop"/>
                        Stop,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.PlaybackBehavior.Loop"/>
                        Loop,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.PlaybackBehavior.LoopForCount"/>
                        LoopForCount,

                        /// <inheritdoc cref="IAction.Types.IMediaType.Types.PlaybackBehavior.LoopForTime"/>
                        LoopForTime,
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.ISlideType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class SlideType : EntityBase<IAction.Types.ISlideType>, IAction.Types.ISlideType
            {
                /// <inheritdoc/>
                public IAction.Types.ISlideType.Types.ISlideUnion Slide { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="SlideType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public SlideType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.SlideType(enableCRDT))
                {
                    Slide = CreateUnion<Action.Types.SlideType.Types.SlideUnion, IAction.Types.ISlideType.Types.ISlideUnion.SlideType>(nameof(Slide));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Slide) => "Slide__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "Slide__union" => nameof(Slide),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return default;
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.ISlideType.Types.ISlideUnion"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class SlideUnion : UnionFieldBase<IAction.Types.ISlideType.Types.ISlideUnion.SlideType>, IAction.Types.ISlideType.Types.ISlideUnion
                    {
                        /// <inheritdoc/>
                        public IPresentationSlide? Presentation
                        {
                            get => GetEntity<IPresentationSlide>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IPropSlide? Prop
                        {
                            get => GetEntity<IPropSlide>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="SlideUnion"/>.
                        /// </summary>
                        public SlideUnion()
                            : base(IAction.Types.ISlideType.Types.ISlideUnion.SlideType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Presentation) => "presentation__2",
                                nameof(Prop) => "prop__3",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "presentation__2" => nameof(Presentation),
                                "prop__3" => nameof(Prop),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAction.Types.ISlideType.Types.ISlideUnion.SlideType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(Presentation) => IAction.Types.ISlideType.Types.ISlideUnion.SlideType.Presentation,
                                nameof(Prop) => IAction.Types.ISlideType.Types.ISlideUnion.SlideType.Prop,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Presentation) => new PresentationSlide(enableCRDT),
                                nameof(Prop) => new PropSlide(enableCRDT),
                                _ => default
                            };
                        }
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IBackgroundType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class BackgroundType : EntityBase<IAction.Types.IBackgroundType>, IAction.Types.IBackgroundType
            {
                /// <inheritdoc/>
                public IBackground? Element
                {
                    get => GetEntity<IBackground>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="BackgroundType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public BackgroundType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.BackgroundType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Element) => "element__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "element__1" => nameof(Element),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Element) => new Background(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ITimerType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class TimerType : EntityBase<IAction.Types.ITimerType>, IAction.Types.ITimerType
            {
                /// <inheritdoc/>
                public IAction.Types.ITimerType.Types.TimerAction ActionType
                {
                    get => GetEnum<IAction.Types.ITimerType.Types.TimerAction>();
                    set => SetEnum(value);
                }

                /// <inheritdoc/>
                public ICollectionElementType? TimerIdentification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public ITimer.Types.IConfiguration? TimerConfiguration
                {
                    get => GetEntity<ITimer.Types.IConfiguration>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public double IncrementAmount
                {
                    get => GetDouble();
                    set => SetValue(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="TimerType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public TimerType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.TimerType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(ActionType) => "action_type__2",
                        nameof(TimerIdentification) => "timer_identification__4",
                        nameof(TimerConfiguration) => "timer_configuration__10",
                        nameof(IncrementAmount) => "increment_amount__11",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "action_type__2" => nameof(ActionType),
                        "timer_identification__4" => nameof(TimerIdentification),
                        "timer_configuration__10" => nameof(TimerConfiguration),
                        "increment_amount__11" => nameof(IncrementAmount),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(ActionType) => value is long ? (IAction.Types.ITimerType.Types.TimerAction?)(int)(long)value : null,
                        nameof(TimerIdentification) => new CollectionElementType(enableCRDT),
                        nameof(TimerConfiguration) => new Timer.Types.Configuration(enableCRDT),
                        nameof(IncrementAmount) => value as double?,
                        _ => default
                    };
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum TimerAction
                    {
                        /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction.ActionStart"/>
                        ActionStart,

                        /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction.ActionStop"/>
                        ActionStop,

                        /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction.ActionReset"/>
                        ActionReset,

                        /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction.ActionResetAndStart"/>
                        ActionResetAndStart,

                        /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction.ActionStopAndReset"/>
                        ActionStopAndReset,

                        /// <inheritdoc cref="IAction.Types.ITimerType.Types.TimerAction.ActionIncrement"/>
                        ActionIncrement,
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IClearType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class ClearType : EntityBase<IAction.Types.IClearType>, IAction.Types.IClearType
            {
                /// <inheritdoc/>
                public IAction.Types.IClearType.Types.ClearTargetLayer TargetLayer
                {
                    get => GetEnum<IAction.Types.IClearType.Types.ClearTargetLayer>();
                    set => SetEnum(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ContentDestination ContentDestination
                {
                    get => GetEnum<IAction.Types.ContentDestination>();
                    set => SetEnum(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="ClearType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public ClearType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.ClearType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(TargetLayer) => "target_layer__2",
                        nameof(ContentDestination) => "content_destination__4",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "target_layer__2" => nameof(TargetLayer),
                        "content_destination__4" => nameof(ContentDestination),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(TargetLayer) => value is long ? (IAction.Types.IClearType.Types.ClearTargetLayer?)(int)(long)value : null,
                        nameof(ContentDestination) => value is long ? (IAction.Types.ContentDestination?)(int)(long)value : null,
                        _ => default
                    };
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum ClearTargetLayer
                    {
                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.All"/>
                        All,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.Audio"/>
                        Audio,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.Background"/>
                        Background,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.LiveVideo"/>
                        LiveVideo,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.Prop"/>
                        Prop,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.Slide"/>
                        Slide,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.Logo"/>
                        Logo,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.Messages"/>
                        Messages,

                        /// <inheritdoc cref="IAction.Types.IClearType.Types.ClearTargetLayer.AudioEffects"/>
                        AudioEffects,
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IClearGroupType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class ClearGroupType : EntityBase<IAction.Types.IClearGroupType>, IAction.Types.IClearGroupType
            {
                /// <inheritdoc/>
                public ICollectionElementType? Identification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="ClearGroupType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public ClearGroupType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.ClearGroupType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Identification) => "identification__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "identification__1" => nameof(Identification),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Identification) => new CollectionElementType(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ITransportControlType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class TransportControlType : EntityBase<IAction.Types.ITransportControlType>, IAction.Types.ITransportControlType
            {
                /// <inheritdoc/>
                public IAction.Types.ITransportControlType.Types.ICommandUnion Command { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="TransportControlType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public TransportControlType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.TransportControlType(enableCRDT))
                {
                    Command = CreateUnion<Action.Types.TransportControlType.Types.CommandUnion, IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType>(nameof(Command));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Command) => "Command__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "Command__union" => nameof(Command),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return default;
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.ITransportControlType.Types.IPlay"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Play : EntityBase<IAction.Types.ITransportControlType.Types.IPlay>, IAction.Types.ITransportControlType.Types.IPlay
                    {
                        /// <summary>
                        /// Initializes a new instance of <see cref="Play"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public Play(bool enableCRDT)
                            : base(enableCRDT, () => new Types.Play(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            throw new InvalidOperationException("Unknown property name");
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return null;
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ITransportControlType.Types.IPause"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Pause : EntityBase<IAction.Types.ITransportControlType.Types.IPause>, IAction.Types.ITransportControlType.Types.IPause
                    {
                        /// <summary>
                        /// Initializes a new instance of <see cref="Pause"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public Pause(bool enableCRDT)
                            : base(enableCRDT, () => new Types.Pause(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            throw new InvalidOperationException("Unknown property name");
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return null;
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ITransportControlType.Types.IJumpToTime"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class JumpToTime : EntityBase<IAction.Types.ITransportControlType.Types.IJumpToTime>, IAction.Types.ITransportControlType.Types.IJumpToTime
                    {
                        /// <inheritdoc/>
                        public double Time
                        {
                            get => GetDouble();
                            set => SetValue(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="JumpToTime"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public JumpToTime(bool enableCRDT)
                            : base(enableCRDT, () => new Types.JumpToTime(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Time) => "time__1",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "time__1" => nameof(Time),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Time) => value as double?,
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ITransportControlType.Types.ICommandUnion"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class CommandUnion : UnionFieldBase<IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType>, IAction.Types.ITransportControlType.Types.ICommandUnion
                    {
                        /// <inheritdoc/>
                        public IAction.Types.ITransportControlType.Types.IPlay? Play
                        {
                            get => GetEntity<IAction.Types.ITransportControlType.Types.IPlay>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.ITransportControlType.Types.IPause? Pause
                        {
                            get => GetEntity<IAction.Types.ITransportControlType.Types.IPause>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.ITransportControlType.Types.IJumpToTime? Jumptotime
                        {
                            get => GetEntity<IAction.Types.ITransportControlType.Types.IJumpToTime>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="CommandUnion"/>.
                        /// </summary>
                        public CommandUnion()
                            : base(IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Play) => "play__1",
                                nameof(Pause) => "pause__2",
                                nameof(Jumptotime) => "jumpToTime__3",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "play__1" => nameof(Play),
                                "pause__2" => nameof(Pause),
                                "jumpToTime__3" => nameof(Jumptotime),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(Play) => IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.Play,
                                nameof(Pause) => IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.Pause,
                                nameof(Jumptotime) => IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType.Jumptotime,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Play) => new Types.Play(enableCRDT),
                                nameof(Pause) => new Types.Pause(enableCRDT),
                                nameof(Jumptotime) => new Types.JumpToTime(enableCRDT),
                                _ => default
                            };
                        }
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IStageLayoutType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class StageLayoutType : EntityBase<IAction.Types.IStageLayoutType>, IAction.Types.IStageLayoutType
            {
                /// <inheritdoc/>
                public ICollectionField<IStage.Types.IScreenAssignment> StageScreenAssignments { get; }

                /// <inheritdoc/>
                public IAction.Types.IStageLayoutType.Types.SlideTarget SlideTarget
                {
                    get => GetEnum<IAction.Types.IStageLayoutType.Types.SlideTarget>();
                    set => SetEnum(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="StageLayoutType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public StageLayoutType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.StageLayoutType(enableCRDT))
                {
                    StageScreenAssignments = CreateCollection<IStage.Types.IScreenAssignment>(nameof(StageScreenAssignments));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(StageScreenAssignments) => "stage_screen_assignments__4",
                        nameof(SlideTarget) => "slide_target__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "stage_screen_assignments__4" => nameof(StageScreenAssignments),
                        "slide_target__5" => nameof(SlideTarget),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(StageScreenAssignments) => new Stage.Types.ScreenAssignment(enableCRDT),
                        nameof(SlideTarget) => value is long ? (IAction.Types.IStageLayoutType.Types.SlideTarget?)(int)(long)value : null,
                        _ => default
                    };
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.IStageLayoutType.Types.SlideTarget"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum SlideTarget
                    {
                        /// <inheritdoc cref="IAction.Types.IStageLayoutType.Types.SlideTarget.NoChange"/>
                        NoChange,

                        /// <inheritdoc cref="IAction.Types.IStageLayoutType.Types.SlideTarget.StageOnly"/>
                        StageOnly,

                        /// <inheritdoc cref="IAction.Types.IStageLayoutType.Types.SlideTarget.All"/>
                        All,
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.ISlideDestinationType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class SlideDestinationType : EntityBase<IAction.Types.ISlideDestinationType>, IAction.Types.ISlideDestinationType
            {
                /// <inheritdoc/>
                public IAction.Types.IStageLayoutType.Types.SlideTarget SlideTarget
                {
                    get => GetEnum<IAction.Types.IStageLayoutType.Types.SlideTarget>();
                    set => SetEnum(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="SlideDestinationType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public SlideDestinationType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.SlideDestinationType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(SlideTarget) => "slide_target__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "slide_target__1" => nameof(SlideTarget),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(SlideTarget) => value is long ? (IAction.Types.IStageLayoutType.Types.SlideTarget?)(int)(long)value : null,
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IPropType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class PropType : EntityBase<IAction.Types.IPropType>, IAction.Types.IPropType
            {
                /// <inheritdoc/>
                public ICollectionElementType? Identification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IPropType.Types.ITriggerTypeUnion TriggerType { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="PropType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public PropType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.PropType(enableCRDT))
                {
                    TriggerType = CreateUnion<Action.Types.PropType.Types.TriggerTypeUnion, IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType>(nameof(TriggerType));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Identification) => "identification__3",
                        nameof(TriggerType) => "TriggerType__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "identification__3" => nameof(Identification),
                        "TriggerType__union" => nameof(TriggerType),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Identification) => new CollectionElementType(enableCRDT),
                        _ => default
                    };
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.IPropType.Types.IPropTrigger"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class PropTrigger : EntityBase<IAction.Types.IPropType.Types.IPropTrigger>, IAction.Types.IPropType.Types.IPropTrigger
                    {
                        /// <inheritdoc/>
                        public bool AutoClearEnabled
                        {
                            get => GetBool();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public bool AutoClearFollowsPropDuration
                        {
                            get => GetBool();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public double AutoClearDuration
                        {
                            get => GetDouble();
                            set => SetValue(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="PropTrigger"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public PropTrigger(bool enableCRDT)
                            : base(enableCRDT, () => new Types.PropTrigger(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(AutoClearEnabled) => "auto_clear_enabled__1",
                                nameof(AutoClearFollowsPropDuration) => "auto_clear_follows_prop_duration__2",
                                nameof(AutoClearDuration) => "auto_clear_duration__3",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "auto_clear_enabled__1" => nameof(AutoClearEnabled),
                                "auto_clear_follows_prop_duration__2" => nameof(AutoClearFollowsPropDuration),
                                "auto_clear_duration__3" => nameof(AutoClearDuration),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(AutoClearEnabled) => value as bool?,
                                nameof(AutoClearFollowsPropDuration) => value as bool?,
                                nameof(AutoClearDuration) => value as double?,
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IPropType.Types.IPropClear"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class PropClear : EntityBase<IAction.Types.IPropType.Types.IPropClear>, IAction.Types.IPropType.Types.IPropClear
                    {
                        /// <summary>
                        /// Initializes a new instance of <see cref="PropClear"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public PropClear(bool enableCRDT)
                            : base(enableCRDT, () => new Types.PropClear(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            throw new InvalidOperationException("Unknown property name");
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return null;
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return null;
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.IPropType.Types.ITriggerTypeUnion"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class TriggerTypeUnion : UnionFieldBase<IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType>, IAction.Types.IPropType.Types.ITriggerTypeUnion
                    {
                        /// <inheritdoc/>
                        public IAction.Types.IPropType.Types.IPropTrigger? Trigger
                        {
                            get => GetEntity<IAction.Types.IPropType.Types.IPropTrigger>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.IPropType.Types.IPropClear? Clear
                        {
                            get => GetEntity<IAction.Types.IPropType.Types.IPropClear>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="TriggerTypeUnion"/>.
                        /// </summary>
                        public TriggerTypeUnion()
                            : base(IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Trigger) => "trigger__4",
                                nameof(Clear) => "clear__5",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "trigger__4" => nameof(Trigger),
                                "clear__5" => nameof(Clear),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(Trigger) => IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType.Trigger,
                                nameof(Clear) => IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType.Clear,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Trigger) => new Types.PropTrigger(enableCRDT),
                                nameof(Clear) => new Types.PropClear(enableCRDT),
                                _ => default
                            };
                        }
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IMaskType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class MaskType : EntityBase<IAction.Types.IMaskType>, IAction.Types.IMaskType
            {
                /// <inheritdoc/>
                public ICollectionElementType? Identification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="MaskType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public MaskType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.MaskType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Identification) => "identification__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "identification__3" => nameof(Identification),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Identification) => new CollectionElementType(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IMessageType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class MessageType : EntityBase<IAction.Types.IMessageType>, IAction.Types.IMessageType
            {
                /// <inheritdoc/>
                public ICollectionElementType? MessageIdentificaton
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public ICollectionField<IMessage.Types.ITokenValue> Content { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="MessageType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public MessageType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.MessageType(enableCRDT))
                {
                    Content = CreateCollection<IMessage.Types.ITokenValue>(nameof(Content));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(MessageIdentificaton) => "message_identificaton__1",
                        nameof(Content) => "content__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "message_identificaton__1" => nameof(MessageIdentificaton),
                        "content__3" => nameof(Content),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(MessageIdentificaton) => new CollectionElementType(enableCRDT),
                        nameof(Content) => new Message.Types.TokenValue(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ICommunicationType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class CommunicationType : EntityBase<IAction.Types.ICommunicationType>, IAction.Types.ICommunicationType
            {
                /// <inheritdoc/>
                public ICollectionElementType? DeviceIdentification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public string? Format
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public string? Description
                {
                    get => GetString();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public ICollectionField<IAction.Types.ICommunicationType.Types.ICommand> Commands { get; }

                /// <inheritdoc/>
                public IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion CommandTypeData { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="CommunicationType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public CommunicationType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.CommunicationType(enableCRDT))
                {
                    Commands = CreateCollection<IAction.Types.ICommunicationType.Types.ICommand>(nameof(Commands));
                    CommandTypeData = CreateUnion<Action.Types.CommunicationType.Types.CommandTypeDataUnion, IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType>(nameof(CommandTypeData));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(DeviceIdentification) => "device_identification__1",
                        nameof(Format) => "format__2",
                        nameof(Description) => "description__3",
                        nameof(Commands) => "commands__4",
                        nameof(CommandTypeData) => "CommandTypeData__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "device_identification__1" => nameof(DeviceIdentification),
                        "format__2" => nameof(Format),
                        "description__3" => nameof(Description),
                        "commands__4" => nameof(Commands),
                        "CommandTypeData__union" => nameof(CommandTypeData),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Format) => value as string,
                        nameof(Description) => value as string,
                        nameof(DeviceIdentification) => new CollectionElementType(enableCRDT),
                        nameof(Commands) => new Types.Command(enableCRDT),
                        _ => default
                    };
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.ICommunicationType.Types.ICommand"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class Command : EntityBase<IAction.Types.ICommunicationType.Types.ICommand>, IAction.Types.ICommunicationType.Types.ICommand
                    {
                        /// <inheritdoc/>
                        public string? Name
                        {
                            get => GetString();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public string? Value
                        {
                            get => GetString();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public IIntRange? ReplacementRange
                        {
                            get => GetEntity<IIntRange>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public ICollectionField<string> PossibleValues { get; }

                        /// <summary>
                        /// Initializes a new instance of <see cref="Command"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public Command(bool enableCRDT)
                            : base(enableCRDT, () => new Types.Command(enableCRDT))
                        {
                            PossibleValues = CreateCollection<string>(nameof(PossibleValues));

                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Name) => "name__1",
                                nameof(Value) => "value__2",
                                nameof(ReplacementRange) => "replacement_range__3",
                                nameof(PossibleValues) => "possible_values__4",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "name__1" => nameof(Name),
                                "value__2" => nameof(Value),
                                "replacement_range__3" => nameof(ReplacementRange),
                                "possible_values__4" => nameof(PossibleValues),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Name) => value as string,
                                nameof(Value) => value as string,
                                nameof(PossibleValues) => value as string,
                                nameof(ReplacementRange) => new IntRange(enableCRDT),
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ICommunicationType.Types.IMIDICommand"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class MIDICommand : EntityBase<IAction.Types.ICommunicationType.Types.IMIDICommand>, IAction.Types.ICommunicationType.Types.IMIDICommand
                    {
                        /// <inheritdoc/>
                        public IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State State
                        {
                            get => GetEnum<IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State>();
                            set => SetEnum(value);
                        }

                        /// <inheritdoc/>
                        public uint Channel
                        {
                            get => GetUInt();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public uint Note
                        {
                            get => GetUInt();
                            set => SetValue(value);
                        }

                        /// <inheritdoc/>
                        public uint Intensity
                        {
                            get => GetUInt();
                            set => SetValue(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="MIDICommand"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public MIDICommand(bool enableCRDT)
                            : base(enableCRDT, () => new Action.Types.CommunicationType.Types.MIDICommand(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(State) => "state__1",
                                nameof(Channel) => "channel__2",
                                nameof(Note) => "note__3",
                                nameof(Intensity) => "intensity__4",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "state__1" => nameof(State),
                                "channel__2" => nameof(Channel),
                                "note__3" => nameof(Note),
                                "intensity__4" => nameof(Intensity),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(State) => value is long ? (IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State?)(int)(long)value : null,
                                nameof(Channel) => value is long ? (uint?)(long)value : null,
                                nameof(Note) => value is long ? (uint?)(long)value : null,
                                nameof(Intensity) => value is long ? (uint?)(long)value : null,
                                _ => default
                            };
                        }

                        internal interface Types
                        {
                            /// <inheritdoc cref="IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State"/>
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public enum State
                            {
                                /// <inheritdoc cref="IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State.On"/>
                                On,

                                /// <inheritdoc cref="IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State.Off"/>
                                Off,
                            }
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class CommandTypeDataUnion : UnionFieldBase<IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType>, IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion
                    {
                        /// <inheritdoc/>
                        public IAction.Types.ICommunicationType.Types.IMIDICommand? MidiCommand
                        {
                            get => GetEntity<IAction.Types.ICommunicationType.Types.IMIDICommand>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="CommandTypeDataUnion"/>.
                        /// </summary>
                        public CommandTypeDataUnion()
                            : base(IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(MidiCommand) => "midi_command__5",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "midi_command__5" => nameof(MidiCommand),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(MidiCommand) => IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType.MidiCommand,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(MidiCommand) => new Types.MIDICommand(enableCRDT),
                                _ => default
                            };
                        }
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IMultiScreenType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class MultiScreenType : EntityBase<IAction.Types.IMultiScreenType>, IAction.Types.IMultiScreenType
            {
                /// <inheritdoc/>
                public ICollectionElementType? Identification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="MultiScreenType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public MultiScreenType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.MultiScreenType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Identification) => "identification__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "identification__3" => nameof(Identification),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Identification) => new CollectionElementType(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IDocumentType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class DocumentType : EntityBase<IAction.Types.IDocumentType>, IAction.Types.IDocumentType
            {
                /// <inheritdoc/>
                public IUUID? SelectedArrangement
                {
                    get => GetEntity<IUUID>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ContentDestination ContentDestination
                {
                    get => GetEnum<IAction.Types.ContentDestination>();
                    set => SetEnum(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="DocumentType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public DocumentType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.DocumentType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(SelectedArrangement) => "selected_arrangement__2",
                        nameof(ContentDestination) => "content_destination__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "selected_arrangement__2" => nameof(SelectedArrangement),
                        "content_destination__3" => nameof(ContentDestination),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(SelectedArrangement) => new UUID(enableCRDT),
                        nameof(ContentDestination) => value is long ? (IAction.Types.ContentDestination?)(int)(long)value : null,
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IExternalPresentationType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class ExternalPresentationType : EntityBase<IAction.Types.IExternalPresentationType>, IAction.Types.IExternalPresentationType
            {
                /// <inheritdoc/>
                public IURL? Url
                {
                    get => GetEntity<IURL>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="ExternalPresentationType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public ExternalPresentationType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.ExternalPresentationType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Url) => "url__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "url__1" => nameof(Url),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Url) => new URL(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IAudienceLookType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class AudienceLookType : EntityBase<IAction.Types.IAudienceLookType>, IAction.Types.IAudienceLookType
            {
                /// <inheritdoc/>
                public ICollectionElementType? Identification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="AudienceLookType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public AudienceLookType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.AudienceLookType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Identification) => "identification__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "identification__1" => nameof(Identification),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Identification) => new CollectionElementType(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IAudioInputType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class AudioInputType : EntityBase<IAction.Types.IAudioInputType>, IAction.Types.IAudioInputType
            {
                /// <inheritdoc/>
                public int Index
                {
                    get => GetInt();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public bool OverrideMode
                {
                    get => GetBool();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public IAudioInput.Types.IBehaviorMode? BehaviorMode
                {
                    get => GetEntity<IAudioInput.Types.IBehaviorMode>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public bool OverrideVolume
                {
                    get => GetBool();
                    set => SetValue(value);
                }

                /// <inheritdoc/>
                public double Volume
                {
                    get => GetDouble();
                    set => SetValue(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="AudioInputType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public AudioInputType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.AudioInputType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Index) => "index__1",
                        nameof(OverrideMode) => "override_mode__2",
                        nameof(BehaviorMode) => "behavior_mode__3",
                        nameof(OverrideVolume) => "override_volume__4",
                        nameof(Volume) => "volume__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "index__1" => nameof(Index),
                        "override_mode__2" => nameof(OverrideMode),
                        "behavior_mode__3" => nameof(BehaviorMode),
                        "override_volume__4" => nameof(OverrideVolume),
                        "volume__5" => nameof(Volume),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Index) => value is long ? (int?)(long)value : null,
                        nameof(OverrideMode) => value as bool?,
                        nameof(BehaviorMode) => new AudioInput.Types.BehaviorMode(enableCRDT),
                        nameof(OverrideVolume) => value as bool?,
                        nameof(Volume) => value as double?,
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.IMacroType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class MacroType : EntityBase<IAction.Types.IMacroType>, IAction.Types.IMacroType
            {
                /// <inheritdoc/>
                public ICollectionElementType? Identification
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="MacroType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public MacroType(bool enableCRDT)
                    : base(enableCRDT, () => new Types.MacroType(enableCRDT))
                {
                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Identification) => "identification__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "identification__1" => nameof(Identification),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(Identification) => new CollectionElementType(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ICaptureType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class CaptureType : EntityBase<IAction.Types.ICaptureType>, IAction.Types.ICaptureType
            {
                /// <inheritdoc/>
                public IAction.Types.ICaptureType.Types.ICaptureActionUnion CaptureAction { get; }

                /// <summary>
                /// Initializes a new instance of <see cref="CaptureType"/>.
                /// </summary>
                /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                public CaptureType(bool enableCRDT)
                    : base(enableCRDT, () => new Action.Types.CaptureType(enableCRDT))
                {
                    CaptureAction = CreateUnion<Action.Types.CaptureType.Types.CaptureActionUnion, IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType>(nameof(CaptureAction));

                    FinalizeSetup();
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(CaptureAction) => "CaptureAction__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "CaptureAction__union" => nameof(CaptureAction),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return default;
                }

                internal interface Types
                {
                    /// <inheritdoc cref="IAction.Types.ICaptureType.Types.ICaptureStart"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class CaptureStart : EntityBase<IAction.Types.ICaptureType.Types.ICaptureStart>, IAction.Types.ICaptureType.Types.ICaptureStart
                    {
                        /// <inheritdoc/>
                        public ICollectionElementType? PresetIdentification
                        {
                            get => GetEntity<ICollectionElementType>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="CaptureStart"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public CaptureStart(bool enableCRDT)
                            : base(enableCRDT, () => new Types.CaptureStart(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(PresetIdentification) => "preset_identification__1",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "preset_identification__1" => nameof(PresetIdentification),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(PresetIdentification) => new CollectionElementType(enableCRDT),
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ICaptureType.Types.ICaptureStop"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    internal class CaptureStop : EntityBase<IAction.Types.ICaptureType.Types.ICaptureStop>, IAction.Types.ICaptureType.Types.ICaptureStop
                    {
                        /// <inheritdoc/>
                        public bool ShowsAlertBeforeStopping
                        {
                            get => GetBool();
                            set => SetValue(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="CaptureStop"/>.
                        /// </summary>
                        /// <param name="enableCRDT">Whether to enable conflict resolution.</param>
                        public CaptureStop(bool enableCRDT)
                            : base(enableCRDT, () => new Types.CaptureStop(enableCRDT))
                        {
                            FinalizeSetup();
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(ShowsAlertBeforeStopping) => "shows_alert_before_stopping__1",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "shows_alert_before_stopping__1" => nameof(ShowsAlertBeforeStopping),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(ShowsAlertBeforeStopping) => value as bool?,
                                _ => default
                            };
                        }
                    }

                    /// <inheritdoc cref="IAction.Types.ICaptureType.Types.ICaptureActionUnion"/>
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public class CaptureActionUnion : UnionFieldBase<IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType>, IAction.Types.ICaptureType.Types.ICaptureActionUnion
                    {
                        /// <inheritdoc/>
                        public IAction.Types.ICaptureType.Types.ICaptureStart? Start
                        {
                            get => GetEntity<IAction.Types.ICaptureType.Types.ICaptureStart>();
                            set => SetEntity(value);
                        }

                        /// <inheritdoc/>
                        public IAction.Types.ICaptureType.Types.ICaptureStop? Stop
                        {
                            get => GetEntity<IAction.Types.ICaptureType.Types.ICaptureStop>();
                            set => SetEntity(value);
                        }

                        /// <summary>
                        /// Initializes a new instance of <see cref="CaptureActionUnion"/>.
                        /// </summary>
                        public CaptureActionUnion()
                            : base(IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType.None, "__tag")
                        {
                        }

                        /// <inheritdoc/>
                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Start) => "start__1",
                                nameof(Stop) => "stop__2",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                "start__1" => nameof(Start),
                                "stop__2" => nameof(Stop),
                                _ => null
                            };
                        }

                        /// <inheritdoc/>
                        protected override IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(Start) => IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType.Start,
                                nameof(Stop) => IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType.Stop,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        }

                        /// <inheritdoc/>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                        {
                            return propName switch
                            {
                                nameof(Start) => new Types.CaptureStart(enableCRDT),
                                nameof(Stop) => new Types.CaptureStop(enableCRDT),
                                _ => default
                            };
                        }
                    }
                }
            }

            /// <inheritdoc cref="IAction.Types.IActionTypeDataUnion"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public class ActionTypeDataUnion : UnionFieldBase<IAction.Types.IActionTypeDataUnion.ActionTypeDataType>, IAction.Types.IActionTypeDataUnion
            {
                /// <inheritdoc/>
                public ICollectionElementType? CollectionElement
                {
                    get => GetEntity<ICollectionElementType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IPlaylistItemType? PlaylistItem
                {
                    get => GetEntity<IAction.Types.IPlaylistItemType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IBlendModeType? BlendMode
                {
                    get => GetEntity<IAction.Types.IBlendModeType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ITransitionType? Transition
                {
                    get => GetEntity<IAction.Types.ITransitionType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IMediaType? Media
                {
                    get => GetEntity<IAction.Types.IMediaType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IDoubleType? DoubleItem
                {
                    get => GetEntity<IAction.Types.IDoubleType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IEffectsType? Effects
                {
                    get => GetEntity<IAction.Types.IEffectsType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ISlideType? Slide
                {
                    get => GetEntity<IAction.Types.ISlideType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IBackgroundType? Background
                {
                    get => GetEntity<IAction.Types.IBackgroundType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ITimerType? Timer
                {
                    get => GetEntity<IAction.Types.ITimerType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IClearType? Clear
                {
                    get => GetEntity<IAction.Types.IClearType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IStageLayoutType? Stage
                {
                    get => GetEntity<IAction.Types.IStageLayoutType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IPropType? Prop
                {
                    get => GetEntity<IAction.Types.IPropType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IMaskType? Mask
                {
                    get => GetEntity<IAction.Types.IMaskType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IMessageType? Message
                {
                    get => GetEntity<IAction.Types.IMessageType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ICommunicationType? Communication
                {
                    get => GetEntity<IAction.Types.ICommunicationType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IMultiScreenType? MultiScreen
                {
                    get => GetEntity<IAction.Types.IMultiScreenType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IDocumentType? PresentationDocument
                {
                    get => GetEntity<IAction.Types.IDocumentType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IExternalPresentationType? ExternalPresentation
                {
                    get => GetEntity<IAction.Types.IExternalPresentationType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IAudienceLookType? AudienceLook
                {
                    get => GetEntity<IAction.Types.IAudienceLookType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IAudioInputType? AudioInput
                {
                    get => GetEntity<IAction.Types.IAudioInputType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ISlideDestinationType? SlideDestination
                {
                    get => GetEntity<IAction.Types.ISlideDestinationType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IMacroType? Macro
                {
                    get => GetEntity<IAction.Types.IMacroType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.IClearGroupType? ClearGroup
                {
                    get => GetEntity<IAction.Types.IClearGroupType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ITransportControlType? TransportControl
                {
                    get => GetEntity<IAction.Types.ITransportControlType>();
                    set => SetEntity(value);
                }

                /// <inheritdoc/>
                public IAction.Types.ICaptureType? Capture
                {
                    get => GetEntity<IAction.Types.ICaptureType>();
                    set => SetEntity(value);
                }

                /// <summary>
                /// Initializes a new instance of <see cref="ActionTypeDataUnion"/>.
                /// </summary>
                public ActionTypeDataUnion()
                    : base(IAction.Types.IActionTypeDataUnion.ActionTypeDataType.None, "__tag")
                {
                }

                /// <inheritdoc/>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(CollectionElement) => "collection_element__16",
                        nameof(PlaylistItem) => "playlist_item__17",
                        nameof(BlendMode) => "blend_mode__18",
                        nameof(Transition) => "transition__19",
                        nameof(Media) => "media__20",
                        nameof(DoubleItem) => "double_item__21",
                        nameof(Effects) => "effects__22",
                        nameof(Slide) => "slide__23",
                        nameof(Background) => "background__24",
                        nameof(Timer) => "timer__25",
                        nameof(Clear) => "clear__26",
                        nameof(Stage) => "stage__27",
                        nameof(Prop) => "prop__28",
                        nameof(Mask) => "mask__29",
                        nameof(Message) => "message__30",
                        nameof(Communication) => "communication__32",
                        nameof(MultiScreen) => "multi_screen__33",
                        nameof(PresentationDocument) => "presentation_document__34",
                        nameof(ExternalPresentation) => "external_presentation__36",
                        nameof(AudienceLook) => "audience_look__37",
                        nameof(AudioInput) => "audio_input__38",
                        nameof(SlideDestination) => "slide_destination__39",
                        nameof(Macro) => "macro__40",
                        nameof(ClearGroup) => "clear_group__41",
                        nameof(TransportControl) => "transport_control__42",
                        nameof(Capture) => "capture__43",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                        "collection_element__16" => nameof(CollectionElement),
                        "playlist_item__17" => nameof(PlaylistItem),
                        "blend_mode__18" => nameof(BlendMode),
                        "transition__19" => nameof(Transition),
                        "media__20" => nameof(Media),
                        "double_item__21" => nameof(DoubleItem),
                        "effects__22" => nameof(Effects),
                        "slide__23" => nameof(Slide),
                        "background__24" => nameof(Background),
                        "timer__25" => nameof(Timer),
                        "clear__26" => nameof(Clear),
                        "stage__27" => nameof(Stage),
                        "prop__28" => nameof(Prop),
                        "mask__29" => nameof(Mask),
                        "message__30" => nameof(Message),
                        "communication__32" => nameof(Communication),
                        "multi_screen__33" => nameof(MultiScreen),
                        "presentation_document__34" => nameof(PresentationDocument),
                        "external_presentation__36" => nameof(ExternalPresentation),
                        "audience_look__37" => nameof(AudienceLook),
                        "audio_input__38" => nameof(AudioInput),
                        "slide_destination__39" => nameof(SlideDestination),
                        "macro__40" => nameof(Macro),
                        "clear_group__41" => nameof(ClearGroup),
                        "transport_control__42" => nameof(TransportControl),
                        "capture__43" => nameof(Capture),
                        _ => null
                    };
                }

                /// <inheritdoc/>
                protected override IAction.Types.IActionTypeDataUnion.ActionTypeDataType PropNameToType(string propName)
                {
                    return propName switch
                    {
                        nameof(CollectionElement) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.CollectionElement,
                        nameof(PlaylistItem) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.PlaylistItem,
                        nameof(BlendMode) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.BlendMode,
                        nameof(Transition) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Transition,
                        nameof(Media) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Media,
                        nameof(DoubleItem) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.DoubleItem,
                        nameof(Effects) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Effects,
                        nameof(Slide) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Slide,
                        nameof(Background) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Background,
                        nameof(Timer) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Timer,
                        nameof(Clear) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Clear,
                        nameof(Stage) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Stage,
                        nameof(Prop) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Prop,
                        nameof(Mask) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Mask,
                        nameof(Message) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Message,
                        nameof(Communication) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Communication,
                        nameof(MultiScreen) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.MultiScreen,
                        nameof(PresentationDocument) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.PresentationDocument,
                        nameof(ExternalPresentation) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.ExternalPresentation,
                        nameof(AudienceLook) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.AudienceLook,
                        nameof(AudioInput) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.AudioInput,
                        nameof(SlideDestination) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.SlideDestination,
                        nameof(Macro) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Macro,
                        nameof(ClearGroup) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.ClearGroup,
                        nameof(TransportControl) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.TransportControl,
                        nameof(Capture) => IAction.Types.IActionTypeDataUnion.ActionTypeDataType.Capture,
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                /// <inheritdoc/>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                {
                    return propName switch
                    {
                        nameof(CollectionElement) => new CollectionElementType(enableCRDT),
                        nameof(PlaylistItem) => new Types.PlaylistItemType(enableCRDT),
                        nameof(BlendMode) => new Types.BlendModeType(enableCRDT),
                        nameof(Transition) => new Types.TransitionType(enableCRDT),
                        nameof(Media) => new Types.MediaType(enableCRDT),
                        nameof(DoubleItem) => new Types.DoubleType(enableCRDT),
                        nameof(Effects) => new Types.EffectsType(enableCRDT),
                        nameof(Slide) => new Types.SlideType(enableCRDT),
                        nameof(Background) => new Types.BackgroundType(enableCRDT),
                        nameof(Timer) => new Types.TimerType(enableCRDT),
                        nameof(Clear) => new Types.ClearType(enableCRDT),
                        nameof(Stage) => new Types.StageLayoutType(enableCRDT),
                        nameof(Prop) => new Types.PropType(enableCRDT),
                        nameof(Mask) => new Types.MaskType(enableCRDT),
                        nameof(Message) => new Types.MessageType(enableCRDT),
                        nameof(Communication) => new Types.CommunicationType(enableCRDT),
                        nameof(MultiScreen) => new Types.MultiScreenType(enableCRDT),
                        nameof(PresentationDocument) => new Types.DocumentType(enableCRDT),
                        nameof(ExternalPresentation) => new Types.ExternalPresentationType(enableCRDT),
                        nameof(AudienceLook) => new Types.AudienceLookType(enableCRDT),
                        nameof(AudioInput) => new Types.AudioInputType(enableCRDT),
                        nameof(SlideDestination) => new Types.SlideDestinationType(enableCRDT),
                        nameof(Macro) => new Types.MacroType(enableCRDT),
                        nameof(ClearGroup) => new Types.ClearGroupType(enableCRDT),
                        nameof(TransportControl) => new Types.TransportControlType(enableCRDT),
                        nameof(Capture) => new Types.CaptureType(enableCRDT),
                        _ => default
                    };
                }
            }

            /// <inheritdoc cref="IAction.Types.ActionType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum ActionType
            {
                /// <inheritdoc cref="IAction.Types.ActionType.Unknown"/>
                Unknown,

                /// <inheritdoc cref="IAction.Types.ActionType.StageLayout"/>
                StageLayout,

                /// <inheritdoc cref="IAction.Types.ActionType.Media"/>
                Media,

                /// <inheritdoc cref="IAction.Types.ActionType.Timer"/>
                Timer,

                /// <inheritdoc cref="IAction.Types.ActionType.Communication"/>
                Communication,

                /// <inheritdoc cref="IAction.Types.ActionType.Clear"/>
                Clear,

                /// <inheritdoc cref="IAction.Types.ActionType.Prop"/>
                Prop,

                /// <inheritdoc cref="IAction.Types.ActionType.Mask"/>
                Mask,

                /// <inheritdoc cref="IAction.Types.ActionType.Message"/>
                Message,

                /// <inheritdoc cref="IAction.Types.ActionType.SocialMedia"/>
                SocialMedia,

                /// <inheritdoc cref="IAction.Types.ActionType.Multiscreen"/>
                Multiscreen,

                /// <inheritdoc cref="IAction.Types.ActionType.PresentationSlide"/>
                PresentationSlide,

                /// <inheritdoc cref="IAction.Types.ActionType.ForegroundMedia"/>
                ForegroundMedia,

                /// <inheritdoc cref="IAction.Types.ActionType.BackgroundMedia"/>
                BackgroundMedia,

                /// <inheritdoc cref="IAction.Types.ActionType.PresentationDocument"/>
                PresentationDocument,

                /// <inheritdoc cref="IAction.Types.ActionType.PropSlide"/>
                PropSlide,

                /// <inheritdoc cref="IAction.Types.ActionType.ExternalPresentation"/>
                ExternalPresentation = 17,

                /// <inheritdoc cref="IAction.Types.ActionType.AudienceLook"/>
                AudienceLook,

                /// <inheritdoc cref="IAction.Types.ActionType.AudioInput"/>
                AudioInput,

                /// <inheritdoc cref="IAction.Types.ActionType.AudioBinPlaylist"/>
                AudioBinPlaylist,

                /// <inheritdoc cref="IAction.Types.ActionType.MediaBinPlaylist"/>
                MediaBinPlaylist,

                /// <inheritdoc cref="IAction.Types.ActionType.SlideDestination"/>
                SlideDestination,

                /// <inheritdoc cref="IAction.Types.ActionType.Macro"/>
                Macro,

                /// <inheritdoc cref="IAction.Types.ActionType.ClearGroup"/>
                ClearGroup,

                /// <inheritdoc cref="IAction.Types.ActionType.Capture"/>
                Capture,

                /// <inheritdoc cref="IAction.Types.ActionType.LibraryPlaylist"/>
                LibraryPlaylist,
            }

            /// <inheritdoc cref="IAction.Types.ContentDestination"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum ContentDestination
            {
                /// <inheritdoc cref="IAction.Types.ContentDestination.Global"/>
                Global,

                /// <inheritdoc cref="IAction.Types.ContentDestination.Announcements"/>
                Announcements,
            }

            /// <inheritdoc cref="IAction.Types.LayerType"/>
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum LayerType
            {
                /// <inheritdoc cref="IAction.Types.LayerType.Background"/>
                Background,

                /// <inheritdoc cref="IAction.Types.LayerType.Foreground"/>
                Foreground,

                /// <inheritdoc cref="IAction.Types.LayerType.Fill"/>
                Fill,

                /// <inheritdoc cref="IAction.Types.LayerType.Input"/>
                Input,
            }
        }
    }
}
