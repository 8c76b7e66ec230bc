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

internal sealed partial class PlaylistNodeLocal : System.IDisposable
{
    public LoroMap LoroMap
    {
        get { return _map; }
    }

    public void UpdateMap(LoroMap value)
    {
        var preMap = _map;
        _map = value;

        Uuid_.UpdateMap(_map);
        Expanded_.UpdateMap(_map);
        ShellItems_.UpdateMap(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
   }

   public void UpdateMapOnInternalMapUpdate(LoroMap value)
   {
        var preMap = _map;
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Expanded_.UpdateMapOnInternalMapUpdate(_map);
        ShellItems_.UpdateMapOnInternalMapUpdate(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
    }

    public void WriteInto (LoroMap value)
    {
        var preMap = _map;
        _map = value;

        Uuid_.WriteInto(_map);
        Expanded_.WriteInto(_map);
        ShellItems_.WriteInto(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
   }

    public PlaylistNodeLocal(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new(), null)
    {}

    public PlaylistNodeLocal(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent ?parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;

        _map = values;
        Uuid_ = new(key: "uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Expanded_ = new(key: "expanded", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        ShellItems_ = new(LoroMap, "shell_items", _valuesFactory, new SystemGuidCrdtKeySerializer(), _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new CompositeDisposable();

        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Expanded_.AttachChangeSink(this, nameof(Expanded));
        ShellItems_.AttachChangeSink(this, nameof(ShellItems));

    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Expanded_.Connect(parent);
        ShellItems_.Connect(parent);
    }

    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Expanded_.Dispose();
        ShellItems_.Dispose();
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Expanded_.OnDiff(path, diff);
        ShellItems_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        if(reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();

        ShellItems_.ReleaseLinkedDisposables(reusable);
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

    public Properties.IObservableProperty<Guid> Uuid
    {
        get { return Uuid_; }
    }

    public Properties.IObservableProperty<Boolean> Expanded
    {
        get { return Expanded_; }
    }

    public IKeyedCollection<System.Guid, IPlaylistItem > ShellItems
    {
        get { return ShellItems_; }
    }

}
