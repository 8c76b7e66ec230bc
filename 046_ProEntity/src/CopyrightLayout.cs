using Pro.Entity.Collections;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Pro.Entity;

internal sealed partial class CopyrightLayout : IDisposable
{
    public LoroMap LoroMap => _map;
    /// <summary>
    /// The collection is rebound to the new map before the old one is disposed, so it never holds a
    /// disposed map. Passing the map already held disposes nothing and only hands the same map on
    /// again.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        TokensV2_.UpdateMap(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        TokensV2_.UpdateMapOnInternalMapUpdate(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        TokensV2_.WriteInto(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public CopyrightLayout(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }
    public CopyrightLayout(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // LoroMap is read here, so _map must be assigned first. The collection keeps its items
        // under "tokens_v2" and serializes each token with TokenExtension.Serialize.
        TokensV2_ = new AtomicMapCollection<ICopyrightLayout.Types.Token>(LoroMap, "tokens_v2", _valuesFactory, ICopyrightLayout.Types.TokenExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        TokensV2_.AttachChangeSink(this, "TokensV2");
    }
    public void Connect(IParent parent)
    {
        TokensV2_.Connect(parent);
    }
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        TokensV2_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        TokensV2_.OnDiff(path, diff);
    }
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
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
        __changeSink.Notify();
        // The sink is told first, then the field name is published. Volatile.Read sees a subject
        // set from another thread, and the null check skips publishing when no subject exists. For
        // example, a token edit arrives here as "TokensV2".
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public Collections.ICollection<ICopyrightLayout.Types.Token> TokensV2 => TokensV2_;
}
