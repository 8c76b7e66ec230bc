/*
 * Holds the private state of TimersLocalDocument: the shared entity fields and one keyed
 * collection of local timers.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="TimersLocalDocument"/>.</summary>
partial class TimersLocalDocument : global::Pro.Entity.ITimersLocalDocument, global::Pro.Entity.IInternalEntity
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Elements are ILocalTimer; MapCollection is the same collection kind PlaylistItems uses for
    /// its items.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ILocalTimer> Timers_;
}
