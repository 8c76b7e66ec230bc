using System;
using System.Collections.Generic;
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

internal sealed partial class PlaylistNode : System.IDisposable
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
        Name_.UpdateMap(_map);
        Kind_.UpdateMap(_map);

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
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Kind_.UpdateMapOnInternalMapUpdate(_map);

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
        Name_.WriteInto(_map);
        Kind_.WriteInto(_map);

        if(!ReferenceEquals(preMap, value))
        {
            preMap.Dispose();
        }
   }

    public PlaylistNode(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new(), null)
    {}

    public PlaylistNode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent ?parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;

        _map = values;
        Uuid_ = new(key: "uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new(key: "name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Kind_ = new OptionalUnionObservableProperty<IPlaylistNode.Types.IKind>(key: "Kind", LoroMap, new IPlaylistNode.Types.KindFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new CompositeDisposable();

        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Name_.AttachChangeSink(this, nameof(Name));
        Kind_.AttachChangeSink(this, nameof(Kind));

    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        Kind_.Connect(parent);
    }

    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        Kind_.Dispose();
        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        Kind_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        if(reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();

        Kind_.ReleaseLinkedDisposables(reusable);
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

    public Properties.IObservableProperty<String> Name
    {
        get { return Name_; }
    }

    public Properties.IComplexObservableProperty< IPlaylistNode.Types.IKind > ?Kind
    {
        get { return Kind_; }
    }

    /// <summary>
    /// Wires the back-reference used by <see cref="TreeParent"/> and <see cref="TreeChildren"/>.
    /// </summary>
    public void ConnectToTree(ITreeNodeContext<IPlaylistNode> context, TreeId id)
    {
        _treeLink = (context, id);
    }

    public IPlaylistNode ?TreeParent =>
        _treeLink is var (ctx, id) ? ctx.ParentOf(id) : null;

    public IReadOnlyList<IPlaylistNode> TreeChildren =>
        _treeLink is var (ctx, id) ? ctx.ChildrenOf(id) : [];

    public IObservable<IReadOnlyList<IPlaylistNode>> WhenTreeChildrenChange =>
        _treeLink is var (ctx, id)
            ? ctx.WhenChildrenOfChange(id)
            : System.Reactive.Linq.Observable.Empty<IReadOnlyList<IPlaylistNode>>();
}
