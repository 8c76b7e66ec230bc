/*
 * Binds a mask's base slide and name to the "base_slide" and "name" keys of one LoroMap. Map
 * swaps, diffs, connect and dispose calls go to both children in that order. Their changes come
 * back under the public names BaseSlide and Name, then go to a parent sink and a field-change
 * stream. The current map belongs to this object and is disposed when replaced or on Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading;
using System.Runtime.CompilerServices;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Loro;
namespace Pro.Entity;

internal sealed partial class ProMask : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both children move to the new map before the old one is disposed. Reusing the same instance
    /// skips disposal, which would otherwise destroy the live map.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var previous = _map;
        _map = value;
        BaseSlide_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    /// <summary>
    /// Uses the same swap-then-dispose pattern, but each child gets the internal-update call
    /// instead of UpdateMap.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var previous = _map;
        _map = value;
        BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    /// <summary>
    /// Both children write into the target map, which becomes current. The earlier map is disposed
    /// only when it is a different object.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var previous = _map;
        _map = value;
        BaseSlide_.WriteInto(_map);
        Name_.WriteInto(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    public ProMask(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {
    }

    public ProMask(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Has to precede the property construction, because both properties read the map through
        // LoroMap.
        _map = values;
        BaseSlide_ = new ComplexObservableProperty<ISlide>("base_slide", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        BaseSlide_.AttachChangeSink(this, nameof(BaseSlide));
        Name_.AttachChangeSink(this, nameof(Name));
    }

    public void Connect(IParent parent)
    {
        BaseSlide_.Connect(parent);
        Name_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables, then the slide, the name and the map. The field-change stream completes
    /// last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        BaseSlide_.Dispose();
        Name_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        BaseSlide_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Reusable clears the composite and keeps it usable, while non-reusable disposes it. Only
    /// BaseSlide_ receives the call, and Name_ is never asked.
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
        BaseSlide_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
    /// <summary>
    /// Notifies the sink before publishing the name. When no subject exists, only the sink is told.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Each changed field name becomes Unit.Default, leaving only the fact that a change happened.
    /// </summary>
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public IComplexObservableProperty<ISlide> BaseSlide => BaseSlide_;
    public IObservableProperty<string> Name => Name_;
}
