using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.CrdtKeySerializers;

#if IOS
using ObjCRuntime;
#else
#endif

namespace Pro.Entity;

internal sealed partial class PlaylistTemplate : System.IDisposable
{
    public LoroMap LoroMap
    {
        get { return _map; }
    }

    public void UpdateMap(LoroMap value)
    {
        var preMap = _map;
        _map = value;

        Templates_.UpdateMap(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
   }

   public void UpdateMapOnInternalMapUpdate(LoroMap value)
   {
        var preMap = _map;
        _map = value;

        Templates_.UpdateMapOnInternalMapUpdate(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
    }

    public void WriteInto (LoroMap value)
    {
        var preMap = _map;
        _map = value;

        Templates_.WriteInto(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
   }

    public PlaylistTemplate(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new(), null)
    {}

    public PlaylistTemplate(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent ?parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;

        _map = values;
        Templates_ = new(LoroMap, "templates", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new CompositeDisposable();

        Templates_.AttachChangeSink(this, nameof(Templates));

    }

    public void Connect(IParent parent)
    {
        Templates_.Connect(parent);
    }

    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Templates_.Dispose();
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Templates_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        if(reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();

        Templates_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
        => __changeSink.Attach(sink, name);

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);

    public Pro.Entity.Collections.IComplexCollection<IPlaylistTemplate.Types.ITemplate > Templates
    {
        get { return Templates_; }
    }

}
