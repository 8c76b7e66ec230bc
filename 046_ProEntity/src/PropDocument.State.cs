/*
 * Holds the private state of PropDocument: the shared entity plumbing (change-sink link,
 * field-change stream, disposable group, map, scheduler, factory) plus a keyed collection of prop
 * collections and a transition of the optional kind.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PropDocument"/>.</summary>
partial class PropDocument : global::Pro.Entity.IPropDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    /// <summary>
    /// Declared nullable, so readers must allow for null; an Rx Subject passes each value only to
    /// observers subscribed at that moment and replays nothing.
    /// </summary>
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IPropDocument.Types.IPropCollection> PropCollections_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
}
