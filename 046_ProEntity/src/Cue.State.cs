/*
 * Declares the fields behind Cue: the shared map, scheduler, values factory, change-sink link,
 * field-change subject and disposables, and one property wrapper per member, whose type sets how
 * each value is stored and whether it may be absent.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Cue"/>.</summary>
partial class Cue : global::Pro.Entity.ICue, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    /// <summary>
    /// Nullable, so code that raises field changes must allow for it being unset.
    /// </summary>
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction> Actions_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICue.Types.CompletionActionType> CompletionActionType_;
    /// <summary>
    /// Completion settings pair an enum kind with an optional Guid, once for the action and once
    /// for the target, so a kind can be set while its id is absent.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty CompletionActionUuid_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ICue.Types.CompletionTargetType> CompletionTargetType_;
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty CompletionTargetUuid_;
    private global::Pro.Entity.Properties.DoubleObservableProperty CompletionTime_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IHotKey> HotKey_;
    private global::Pro.Entity.Properties.BoolObservableProperty IsEnabled_;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty Name_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
