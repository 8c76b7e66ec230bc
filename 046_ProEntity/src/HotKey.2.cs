/*
 * Wraps a LoroMap as a hot key with one enum-typed property, Code, stored under its own key. Map
 * swaps, diffs and disposal all go to that single property. WhenChangeHappens is the property's
 * change stream wrapped in a one-source merge.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

#region IEntity

internal sealed partial class HotKey : IHotKey,IInternalEntity
{
    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private EnumObservableProperty<KeyCode> Code_;

    public LoroMap LoroMap => _map;
    public void UpdateMap(LoroMap value)
    {
        _map=value;
        Code_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map=value;
        Code_.UpdateMapOnInternalMapUpdate(_map);
    }

    public HotKey():this(new LoroMap())
    {
    }

    public  HotKey(LoroMap values)
    {
        // _map is assigned before Code_ is built because the LoroMap getter reads _map; in the
        // other order the property would get null.
        _map = values;
        Code_= new("code__1",LoroMap);
        _linkedDisposables=new();
        this.WhenChangeHappens=Observable.Merge(Code_.WhenChangeHappens);
    }

    public void Dispose()
    {
        Code_.Dispose();
        // Code_ is disposed before the map it is bound to.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
        Code_.OnDiff(path,diff);
    }
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    public IObservableProperty<KeyCode> Code => Code_;
}
#endregion

#region IFactory

#endregion

#region Extension

#endregion
