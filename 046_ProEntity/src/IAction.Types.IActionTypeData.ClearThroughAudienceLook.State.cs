/*
 * Declares the stored fields of more IActionTypeData union cases, from AudienceLook through Stage.
 * Every case implements both IActionTypeData and IInternalEntity, and pairs one observable
 * property holding its payload with a LoroMap, an IEntityScheduler and a ValuesFactory. Clear has
 * a different shape: its payload is an AtomicObservableProperty over ClearType instead of a
 * ComplexObservableProperty over an interface, and only Clear carries a CompositeDisposable. None
 * of these cases implements IChangeSink.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.AudienceLook"/>.</summary>
            partial class AudienceLook : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// AudienceLook holds its IAudienceLookType payload in a complex property. The
                /// field takes the case name with a leading and trailing underscore.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IAudienceLookType> _AudienceLook_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Clear"/>.</summary>
            partial class Clear : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IAction.Types.ClearType> _Clear_;
                /// <summary>
                /// Only Clear among the cases in this file has a CompositeDisposable; disposing it
                /// disposes everything added to it together.
                /// </summary>
                private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Communication"/>.</summary>
            partial class Communication : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Communication wraps ICommunicationType, whose Types scope contains
                /// ICommandTypeData and its MidiCommand case.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ICommunicationType> _Communication_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.ExternalPresentation"/>.</summary>
            partial class ExternalPresentation : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IExternalPresentationType> _ExternalPresentation_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Message"/>.</summary>
            partial class Message : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Here _map sorts before the payload field because fields are ordered
                /// alphabetically ignoring case, and "map" comes before "message"; the order
                /// carries no meaning.
                /// </summary>
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IMessageType> _Message_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.PresentationDocument"/>.</summary>
            partial class PresentationDocument : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IDocumentType> _PresentationDocument_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Prop"/>.</summary>
            partial class Prop : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// This is IActionTypeData.Prop, wrapping IPropType. A different Prop class, under
                /// ISlideType.Types.ISlide, wraps IPropSlide, and only the nesting path tells the
                /// two apart.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IPropType> _Prop_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Stage"/>.</summary>
            partial class Stage : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                /// <summary>
                /// Stage keeps an IStageLayoutType payload, another case whose name differs from
                /// its payload type.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IStageLayoutType> _Stage_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}
