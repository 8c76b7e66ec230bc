/*
 * Wraps a LoroMap as a group with five observable properties, each bound to its own key in that
 * map. The constructor binds them. UpdateMap and UpdateMapOnInternalMapUpdate store a replacement
 * map and pass it to every property. OnDiff hands each diff unchanged to all five properties.
 * WhenChangeHappens merges their five change streams into one Unit signal. Dispose releases the
 * properties first, then the map, then the linked disposables.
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

internal sealed partial class Group : IGroup,IInternalEntity
{
    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private GuidObservableProperty Uuid_;
    private StringObservableProperty Name_;
    private OptionalAtomicObservableProperty<Color> Color_;
    private ComplexObservableProperty<IHotKey> HotKey_;
    private OptionalGuidObservableProperty ApplicationGroupIdentifier_;

    public LoroMap LoroMap => _map;
    /// <summary>
    /// Each property was built with the constructor's map, so every property gets the replacement
    /// here through its own UpdateMap call.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map=value;
        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Color_.UpdateMap(_map);
        HotKey_.UpdateMap(_map);
        ApplicationGroupIdentifier_.UpdateMap(_map);
    }

    /// <summary>
    /// Same order as UpdateMap, but it calls each property's UpdateMapOnInternalMapUpdate variant.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map=value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Color_.UpdateMapOnInternalMapUpdate(_map);
        HotKey_.UpdateMapOnInternalMapUpdate(_map);
        ApplicationGroupIdentifier_.UpdateMapOnInternalMapUpdate(_map);
    }

    public Group():this(new LoroMap())
    {
    }

    public  Group(LoroMap values)
    {
        // _map must be set first because the property constructors below receive LoroMap, which
        // reads _map; in the other order they would get null.
        _map = values;
        Uuid_= new("uuid__1",LoroMap);
        Name_= new("name__2",LoroMap);
        // Color has no entity of its own, so ColorExtension's Deserialize and Serialize convert
        // between Color and the stored value.
        Color_=new("color__3",LoroMap,ColorExtension.Deserialize,ColorExtension.Serialize);
        // HotKey is a nested entity, and the property gets an EntityFactory for it instead of
        // converter functions.
        HotKey_=new("hotKey__4",LoroMap,new EntityFactory());
        ApplicationGroupIdentifier_= new("application_group_identifier__5",LoroMap);
        _linkedDisposables=new();
        // The merged stream emits when any one of the five properties reports a change; the Unit
        // value does not say which one changed.
        this.WhenChangeHappens=Observable.Merge(Uuid_.WhenChangeHappens,Name_.WhenChangeHappens,Color_.WhenChangeHappens,HotKey_.WhenChangeHappens,ApplicationGroupIdentifier_.WhenChangeHappens);
    }

    public void Dispose()
    {
        Uuid_.Dispose();
        Name_.Dispose();
        Color_.Dispose();
        HotKey_.Dispose();
        ApplicationGroupIdentifier_.Dispose();
        // The map is disposed only after the properties that refer to it.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
        Uuid_.OnDiff(path,diff);
        Name_.OnDiff(path,diff);
        Color_.OnDiff(path,diff);
        HotKey_.OnDiff(path,diff);
        ApplicationGroupIdentifier_.OnDiff(path,diff);
    }
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string> Name => Name_;
    public IObservableProperty<Color> Color => Color_;
    public IComplexObservableProperty<IHotKey> HotKey => HotKey_;
    public IObservableProperty<Guid?> ApplicationGroupIdentifier => ApplicationGroupIdentifier_;
}
#endregion

#region IFactory

#endregion

#region Extension

#endregion
