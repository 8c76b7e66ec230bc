/*
 * Wraps a LoroMap as a library with two properties: a Url stored as an atomic value, and a child
 * type held as a union. UpdateMap and UpdateMapOnInternalMapUpdate pass a replacement map to both
 * properties. OnDiff hands every diff to both. WhenChangeHappens merges their two change streams
 * into one. Dispose releases the properties, then the map, then the linked disposables.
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

internal sealed class Library : ILibrary,IInternalEntity
{
    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private AtomicObservableProperty<Url> Url_;
    private UnionObservableProperty<ILibrary.Types.IChildType> ChildType_;

    public LoroMap LoroMap => _map;
    public void UpdateMap(LoroMap value)
    {
        _map=value;
        Url_.UpdateMap(_map);
        ChildType_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map=value;
        Url_.UpdateMapOnInternalMapUpdate(_map);
        ChildType_.UpdateMapOnInternalMapUpdate(_map);
    }

    public Library():this(new LoroMap())
    {
    }

    public  Library(LoroMap values)
    {
        // _map must be assigned before the properties because both receive LoroMap, which reads
        // _map.
        _map = values;
        // Url is stored as one atomic value, converted by UrlExtension's Deserialize and Serialize
        // functions.
        Url_=new("url__1",LoroMap,UrlExtension.Deserialize,UrlExtension.Serialize);
        // The child type is a union under the key ChildType__union, built with the union's own
        // ChildTypeFactory.
        ChildType_=new("ChildType__union",LoroMap,new ILibrary.Types.ChildTypeFactory());
        _linkedDisposables=new();
        this.WhenChangeHappens=Observable.Merge(Url_.WhenChangeHappens,ChildType_.WhenChangeHappens);
    }

    public void Dispose()
    {
        Url_.Dispose();
        ChildType_.Dispose();
        // The map is disposed after both properties that are bound to it.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
        Url_.OnDiff(path,diff);
        ChildType_.OnDiff(path,diff);
    }
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    public IObservableProperty<Url> Url => Url_;
    public IComplexObservableProperty<ILibrary.Types.IChildType> ChildType => ChildType_;
}
#endregion

#region IFactory

#endregion

#region Extension

#endregion
