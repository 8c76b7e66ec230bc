/*
 * Binds a timer to a LoroMap with two observable children, a Guid under "uuid" and a string under
 * "name". Map rebinding, diffs, parent connection and disposal are forwarded to both children,
 * uuid first. Changes from either child come back through OnChildChanged, which notifies the
 * attached sink and publishes "Uuid" or "Name" on the field-change stream. A map passed to any
 * rebinding method becomes owned by the timer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Properties;

namespace Pro.Entity;

#nullable enable
#pragma warning disable CS1573
internal sealed partial class Timer : IDisposable
{
    private LoroMap _map;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both children are rebound before the old map is disposed. Passing the current map again
    /// leaves it undisposed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _Uuid.UpdateMap(_map);
        _Name.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Same order as UpdateMap, through the children's internal-update entry point.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _Uuid.UpdateMapOnInternalMapUpdate(_map);
        _Name.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Copies the current loro state of this entity into the supplied map.
    /// For each child: calls child.WriteInto(value) with the child's own key.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        // The timer also switches to value as its own map, so the caller loses ownership of it.
        var oldMap = _map;
        _map = value;
        _Uuid.WriteInto(_map);
        _Name.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Creates a new instance using a fresh LoroMap.
    /// </summary>
    public Timer(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// Creates a new instance bound to an existing LoroMap.
    /// </summary>
    public Timer(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // LoroMap returns _map, which was assigned just above; reversing that order would hand the
        // children a null map.
        _Uuid = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _Name = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // These registrations route child changes to OnChildChanged under the public property
        // names.
        _Uuid.AttachChangeSink(this, nameof(Uuid));
        _Name.AttachChangeSink(this, nameof(Name));
    }

    public void Connect(IParent parent)
    {
        _Uuid.Connect(parent);
        _Name.Connect(parent);
    }

    /// <summary>
    /// Linked items go first, then both children, then the current map, then the field-change
    /// stream is completed.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        _Uuid.Dispose();
        _Name.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Both children receive the same path and diff unchanged.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _Uuid.OnDiff(path, diff);
        _Name.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Only this timer's own composite is affected; neither child is told.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the sink, then publishes the name if the subject field is set.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    private CompositeDisposable _linkedDisposables;
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;
        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);    private GuidObservableProperty _Uuid;
    public IObservableProperty<Guid> Uuid => _Uuid;

    private StringObservableProperty _Name;
    public IObservableProperty<string> Name => _Name;

    private ValuesFactory _valuesFactory;
    private IEntityScheduler _scheduler;
#pragma warning restore CS1573
#nullable restore
}
