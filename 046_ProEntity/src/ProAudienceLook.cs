/*
 * Binds the five fields of an audience look (uuid, name, screen looks, original look uuid and
 * transition duration) to keys of one LoroMap and passes every map swap, diff, connect and dispose
 * call to them in one fixed order. Changes travel back up through OnChildChanged, which notifies
 * the parent sink and then the field-change stream. The current map belongs to this object, so it
 * is disposed when replaced or on Dispose.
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

internal sealed partial class ProAudienceLook : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Points every child at the new map before disposing the old one, so no child stays bound to a
    /// disposed map. Passing in the current map again skips disposal, which would otherwise destroy
    /// the live map.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var previous = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        ScreenLooks_.UpdateMap(_map);
        OriginalLookUuid_.UpdateMap(_map);
        TransitionDuration_.UpdateMap(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    /// <summary>
    /// Does the same swap as UpdateMap but uses the children's internal-update variant. The old map
    /// is still disposed only when it is a different instance.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var previous = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        ScreenLooks_.UpdateMapOnInternalMapUpdate(_map);
        OriginalLookUuid_.UpdateMapOnInternalMapUpdate(_map);
        TransitionDuration_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    /// <summary>
    /// Rebinds to the target map and has each child write into it, then disposes the previous map
    /// unless it is the same instance.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var previous = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        ScreenLooks_.WriteInto(_map);
        OriginalLookUuid_.WriteInto(_map);
        TransitionDuration_.WriteInto(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    public ProAudienceLook(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {
    }

    public ProAudienceLook(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // _map must be set before the properties are built, because each one reads it through
        // LoroMap and would otherwise receive null.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new OptionalStringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        ScreenLooks_ = new MapCollection<IProAudienceLook.Types.IProScreenLook>(LoroMap, "screen_looks",  _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        OriginalLookUuid_ = new OptionalGuidObservableProperty("original_look_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        TransitionDuration_ = new DoubleObservableProperty("transition_duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // The sink name is the public property name, so OnChildChanged receives "Uuid", not the
        // key "uuid".
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Name_.AttachChangeSink(this, nameof(Name));
        ScreenLooks_.AttachChangeSink(this, nameof(ScreenLooks));
        OriginalLookUuid_.AttachChangeSink(this, nameof(OriginalLookUuid));
        TransitionDuration_.AttachChangeSink(this, nameof(TransitionDuration));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        ScreenLooks_.Connect(parent);
        OriginalLookUuid_.Connect(parent);
        TransitionDuration_.Connect(parent);
    }

    /// <summary>
    /// Tears down linked disposables first, then the children, then the current map. The
    /// field-change stream completes last, after everything else is released.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        ScreenLooks_.Dispose();
        OriginalLookUuid_.Dispose();
        TransitionDuration_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Passes the same path and diff to all five children without any filtering here.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        ScreenLooks_.OnDiff(path, diff);
        OriginalLookUuid_.OnDiff(path, diff);
        TransitionDuration_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// When reusable is true, Clear disposes the entries but keeps the composite open for new ones.
    /// Otherwise Dispose closes it, and Rx then disposes anything added later at once. Only
    /// ScreenLooks_ gets the call passed on.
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
        ScreenLooks_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
    /// <summary>
    /// The sink is notified before the stream. When the subject field reads null, only the sink
    /// hears the change.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Turns each field name into Unit.Default for callers that only need to know that something
    /// changed.
    /// </summary>
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string> Name => Name_;
    public IComplexCollection<IProAudienceLook.Types.IProScreenLook> ScreenLooks => ScreenLooks_;
    public IObservableProperty<Guid?> OriginalLookUuid => OriginalLookUuid_;
    public IObservableProperty<double> TransitionDuration => TransitionDuration_;
}
