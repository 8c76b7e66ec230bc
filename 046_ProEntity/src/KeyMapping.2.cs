/*
 * Wraps a LoroMap as one key mapping with three parts: a computer keyboard entry, a MIDI entry,
 * and a target identifier held as a union. UpdateMap and UpdateMapOnInternalMapUpdate repoint all
 * three properties at a replacement map. OnDiff gives every diff to each of them.
 * WhenChangeHappens merges their three change streams. Dispose releases the properties, then the
 * map, then the linked disposables.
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

internal sealed class KeyMapping : IKeyMapping,IInternalEntity
{
    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private ComplexObservableProperty<IKeyMapping.Types.IComputerKeyboard> Keyboard_;
    private ComplexObservableProperty<IKeyMapping.Types.IMidiKeyboard> Midi_;
    /// <summary>
    /// The target identifier is a union property, built with its own TargetIdentifierFactory
    /// instead of the EntityFactory that the two nested entries use.
    /// </summary>
    private UnionObservableProperty<IKeyMapping.Types.ITargetIdentifier> TargetIdentifier_;

    public LoroMap LoroMap => _map;
    public void UpdateMap(LoroMap value)
    {
        _map=value;
        Keyboard_.UpdateMap(_map);
        Midi_.UpdateMap(_map);
        TargetIdentifier_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map=value;
        Keyboard_.UpdateMapOnInternalMapUpdate(_map);
        Midi_.UpdateMapOnInternalMapUpdate(_map);
        TargetIdentifier_.UpdateMapOnInternalMapUpdate(_map);
    }

    public KeyMapping():this(new LoroMap())
    {
    }

    public  KeyMapping(LoroMap values)
    {
        // _map is assigned before the properties because each one receives LoroMap, which reads
        // _map.
        _map = values;
        Keyboard_=new("keyboard__1",LoroMap,new EntityFactory());
        Midi_=new("midi__2",LoroMap,new EntityFactory());
        // The union is stored under a key ending in __union, not under a numbered field key like
        // keyboard__1 and midi__2.
        TargetIdentifier_=new("TargetIdentifier__union",LoroMap,new IKeyMapping.Types.TargetIdentifierFactory());
        _linkedDisposables=new();
        this.WhenChangeHappens=Observable.Merge(Keyboard_.WhenChangeHappens,Midi_.WhenChangeHappens,TargetIdentifier_.WhenChangeHappens);
    }

    public void Dispose()
    {
        Keyboard_.Dispose();
        Midi_.Dispose();
        TargetIdentifier_.Dispose();
        // The map is disposed after all three properties that are bound to it.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
        Keyboard_.OnDiff(path,diff);
        Midi_.OnDiff(path,diff);
        TargetIdentifier_.OnDiff(path,diff);
    }
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    public IComplexObservableProperty<IKeyMapping.Types.IComputerKeyboard> Keyboard => Keyboard_;
    public IComplexObservableProperty<IKeyMapping.Types.IMidiKeyboard> Midi => Midi_;
    /// <summary>
    /// The concrete union property is exposed through the same IComplexObservableProperty interface
    /// as the two nested entries.
    /// </summary>
    public IComplexObservableProperty<IKeyMapping.Types.ITargetIdentifier> TargetIdentifier => TargetIdentifier_;
}
#endregion

#region IFactory

#endregion

#region Extension

#endregion
