/*
 * Wraps a LoroMap that has no fields, so every operation only manages the map itself, the linked
 * disposables and the change notifications. The map-replacing methods just swap _map and dispose
 * the previous map unless the same instance was passed back. Connect and OnDiff do nothing because
 * there are no children to forward to.
 */
namespace Pro.Entity;

using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;

using Pro.Loro;

/// <summary>
/// Graphics
/// </summary>
internal sealed partial class Graphics : IDisposable
{
    /// <summary>
    /// With no properties to rebind, this only replaces the map. Example: holding M1 and called
    /// with M2, it stores M2 and disposes M1.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;


        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;


        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Nothing is written here, because there are no fields to copy into the new map.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;


        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class Graphics
{
    /// <summary>
    /// Gets the <see cref="LoroMap"/>
    /// </summary>
    public LoroMap LoroMap => _map;
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class Graphics : IDisposable
{
    /// <summary>
    /// Starts on a new, empty, owned LoroMap with no parent.
    /// </summary>
    public Graphics(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {}

    public Graphics(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;


        _linkedDisposables = new();

    }

    /// <summary>
    /// Has no body because there are no child properties to connect.
    /// </summary>
    public void Connect(IParent parent)
    {
    }

    /// <summary>
    /// Releases the linked disposables, then the map, then completes the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();


        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// There are no children, so diffs are ignored.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// If reusable is true the set is cleared for reuse; otherwise it is disposed. No children are
    /// called.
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

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    public void OnChildChanged(string name)
    {
        // OnChildChanged is still present, even though no field of this type attaches to it.
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

}
