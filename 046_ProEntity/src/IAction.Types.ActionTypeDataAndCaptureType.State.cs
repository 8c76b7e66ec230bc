/*
 * Declares the stored fields behind several IActionTypeData union cases and the capture types.
 * Each IActionTypeData case class is nested inside the interface it implements and also implements
 * IInternalEntity. Each one keeps a single ComplexObservableProperty typed by its case payload,
 * next to a LoroMap, an IEntityScheduler and a ValuesFactory. CaptureStart and CaptureStop also
 * implement IChangeSink, adding a ChangeSinkLink, a nullable Subject<string> of field changes and
 * a CompositeDisposable, plus one data property each. CaptureActionFactory implements no interface
 * and holds only the scheduler and values factory.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.AudioInput"/>.</summary>
            partial class AudioInput : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// The case payload sits in a field named after the case with an underscore on each
                /// side; AudioInput wraps IAudioInputType. Within each class, fields are listed
                /// alphabetically ignoring case, so where the property falls among _map, _scheduler
                /// and _valuesFactory depends on its name, not its role.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IAudioInputType> _AudioInput_;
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
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Capture"/>.</summary>
            partial class Capture : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ICaptureType> _Capture_;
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
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.ClearGroup"/>.</summary>
            partial class ClearGroup : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IClearGroupType> _ClearGroup_;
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
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Macro"/>.</summary>
            partial class Macro : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IMacroType> _Macro_;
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
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.SlideDestination"/>.</summary>
            partial class SlideDestination : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                /// <summary>
                /// The property lands after _scheduler here only because "SlideDestination" sorts
                /// after "scheduler"; the four fields are the same set as in the other cases.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ISlideDestinationType> _SlideDestination_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ICaptureType.Types.CaptureActionFactory"/>.</summary>
                partial class CaptureActionFactory
                {
                    /// <summary>
                    /// CaptureActionFactory has no LoroMap and no property, and keeps only the
                    /// scheduler and values factory that the entity classes also carry.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ICaptureType.Types.CaptureStart"/>.</summary>
                partial class CaptureStart : global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The IChangeSink link; in this file only CaptureStart and CaptureStop
                    /// implement IChangeSink and carry this field.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Declared nullable, so any code reading it has to allow for null. As an Rx
                    /// Subject&lt;string&gt; it both receives strings and republishes them to its
                    /// subscribers.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Disposing an Rx CompositeDisposable disposes every item added to it at once,
                    /// and an item added after disposal is disposed immediately.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The only data field of CaptureStart, an OptionalComplexObservableProperty
                    /// over ICollectionElementType rather than the plain ComplexObservableProperty
                    /// the union cases use.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ICollectionElementType> PresetIdentification_;
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ICaptureType.Types.CaptureStop"/>.</summary>
                partial class CaptureStop : global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// CaptureStop's single data field is a BoolObservableProperty; its
                    /// change-sink, subject and disposables fields match CaptureStart, and only
                    /// this last field differs.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty ShowsAlertBeforeStopping_;
                }
            }
        }
    }
}
