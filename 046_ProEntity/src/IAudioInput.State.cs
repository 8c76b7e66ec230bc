/*
 * Declares the stored fields of the union case classes under IAudioInput: the four
 * IBehaviorMode.Types.IMode cases and the two ISource cases. Each case keeps a LoroMap, an
 * IEntityScheduler and a ValuesFactory. Each also has one ComplexObservableProperty, named after
 * the case with a leading and trailing underscore, which holds a whole nested entity. The IMode
 * cases wrap IAutoOff, IAutoOn, IOff and IOn, implemented by the classes in
 * IAudioInput.Types.IBehaviorMode.State.cs. A BehaviorMode's Mode_ union reaches those entities
 * through these wrappers.
 */
namespace Pro.Entity;

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                partial interface IMode
                {
                    /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOff"/>.</summary>
                    partial class AutoOff : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This AutoOff is the IMode case, not the entity of the same short name in
                        /// IBehaviorMode.Types. It implements IMode and holds that entity, which
                        /// implements IAutoOff, through _AutoOff_.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff> _AutoOff_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                partial interface IMode
                {
                    /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOn"/>.</summary>
                    partial class AutoOn : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// _AutoOn_ holds the IAutoOn entity. Of the four mode entities, that is
                        /// the only one declaring a property field of its own, LinkedVideoInputs_.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn> _AutoOn_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                partial interface IMode
                {
                    /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.IMode.Off"/>.</summary>
                    partial class Off : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// _Off_ holds an IOff entity. The Off case and the Off entity share a
                        /// short name but live in IMode and IBehaviorMode.Types respectively, so
                        /// only the global:: qualified names tell them apart.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff> _Off_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                partial interface IMode
                {
                    /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.IMode.On"/>.</summary>
                    partial class On : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// _On_ wraps an IOn entity in the same way that Off wraps IOff.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn> _On_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface ISource
        {
            /// <summary>The state of <see cref="IAudioInput.Types.ISource.AudioDevice"/>.</summary>
            partial class AudioDevice : global::Pro.Entity.IAudioInput.Types.ISource, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// _AudioDevice_ holds an IDigitalAudio.Types.IDevice, while the VideoDevice case
                /// holds an IMedia.Types.IVideoDevice. The two ISource cases thus wrap entities
                /// from different parent interfaces.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice> _AudioDevice_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface ISource
        {
            /// <summary>The state of <see cref="IAudioInput.Types.ISource.VideoDevice"/>.</summary>
            partial class VideoDevice : global::Pro.Entity.IAudioInput.Types.ISource, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
                /// <summary>
                /// Fields in each declaration are ordered alphabetically ignoring case. That is why
                /// _VideoDevice_ follows _valuesFactory here while _AudioDevice_ precedes _map.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia.Types.IVideoDevice> _VideoDevice_;
            }
        }
    }
}
