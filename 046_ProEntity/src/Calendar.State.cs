/*
 * Declares Calendar's state: the shared entity fields, a bool Active_ property and an Events_
 * collection of ICalendar.Types.IEvent entries.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Calendar"/>.</summary>
partial class Calendar : global::Pro.Entity.ICalendar, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.BoolObservableProperty Active_;
    /// <summary>
    /// Events are a MapCollection rather than an observable property, the same collection type
    /// Timeline uses for its cues.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICalendar.Types.IEvent> Events_;
}
