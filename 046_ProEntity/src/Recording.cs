/*
 * Wraps a LoroMap with no observable properties of its own, keeping only linked disposables and
 * the change notification plumbing that the other entities share. The three map-replacement
 * methods come down to swapping _map and disposing the previous map when it differs. Connect and
 * OnDiff do nothing.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class Recording : IDisposable
{
    public LoroMap LoroMap => _map;
    
    /// <summary>
    /// With no properties to repoint, only the swap remains. Passing the current map again leaves
    /// it alive instead of disposing it.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;
        _map = value;
        if (old != value) old.Dispose();
    }
    
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;
        _map = value;
        if (old != value) old.Dispose();
    }
    
    public void WriteInto(LoroMap value)
    {
        var old = _map;
        _map = value;
        if (old != value) old.Dispose();
    }

    public Recording(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
/// <summary>
/// The parent argument is accepted but not used.
/// </summary>
public Recording(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
    }

    public void Connect(IParent parent)
    {
    }

    /// <summary>
    /// Linked disposables are released before the map is disposed, and the field change stream is
    /// completed last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Clear keeps the container reusable for new registrations; Dispose closes it for good.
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

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

}
