/*
 * Declares the stored fields of union cases nested one level deeper, inside the Types scopes of
 * ICommunicationType, IMediaType, IPropType and ISlideType. Each case class implements the union
 * interface it is nested in, together with IInternalEntity. Each keeps one
 * ComplexObservableProperty for its payload alongside a LoroMap, an IEntityScheduler and a
 * ValuesFactory. Clear and Prop reuse names already used by IActionTypeData cases, and IMediaType
 * reuses its own name inside its Types scope. Every type reference is therefore qualified from
 * global::, so lookup starts at the root namespace and resolves to one type.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface ICommunicationType
        {
            partial class Types
            {
                partial interface ICommandTypeData
                {
                    /// <summary>The state of <see cref="IAction.Types.ICommunicationType.Types.ICommandTypeData.MidiCommand"/>.</summary>
                    partial class MidiCommand : global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// MidiCommand's payload type, IMidiCommand, is nested inside
                        /// ICommandTypeData itself, the same interface this class implements.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand> _MidiCommand_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IMediaType
        {
            partial class Types
            {
                partial interface IMediaType
                {
                    /// <summary>The state of <see cref="IAction.Types.IMediaType.Types.IMediaType.Audio"/>.</summary>
                    partial class Audio : global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Audio implements the inner IMediaType,
                        /// IAction.Types.IMediaType.Types.IMediaType, not the outer one, and the
                        /// global:: path makes that explicit. Its payload, IAudio, lives in the
                        /// outer IMediaType's Types scope.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IMediaType.Types.IAudio> _Audio_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IPropType
        {
            partial class Types
            {
                partial interface ITriggerType
                {
                    /// <summary>The state of <see cref="IAction.Types.IPropType.Types.ITriggerType.Clear"/>.</summary>
                    partial class Clear : global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This Clear is the trigger case under IPropType.Types.ITriggerType and
                        /// holds an IPropClear complex property. IActionTypeData.Clear is
                        /// different: it holds an atomic ClearType property and a
                        /// CompositeDisposable.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IPropType.Types.IPropClear> _Clear_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IPropType
        {
            partial class Types
            {
                partial interface ITriggerType
                {
                    /// <summary>The state of <see cref="IAction.Types.IPropType.Types.ITriggerType.Trigger"/>.</summary>
                    partial class Trigger : global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Trigger holds an IPropTrigger. The payload follows _scheduler because
                        /// "Trigger" sorts after "scheduler" when case is ignored.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IPropType.Types.IPropTrigger> _Trigger_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ISlideType
        {
            partial class Types
            {
                partial interface ISlide
                {
                    /// <summary>The state of <see cref="IAction.Types.ISlideType.Types.ISlide.Presentation"/>.</summary>
                    partial class Presentation : global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The Presentation slide case wraps IPresentationSlide, which sits
                        /// directly in Pro.Entity rather than under IAction like the other payload
                        /// types in this file.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPresentationSlide> _Presentation_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ISlideType
        {
            partial class Types
            {
                partial interface ISlide
                {
                    /// <summary>The state of <see cref="IAction.Types.ISlideType.Types.ISlide.Prop"/>.</summary>
                    partial class Prop : global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// This Prop, the ISlide case, wraps IPropSlide from Pro.Entity and is
                        /// distinct from IActionTypeData.Prop, which wraps IPropType.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPropSlide> _Prop_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}
