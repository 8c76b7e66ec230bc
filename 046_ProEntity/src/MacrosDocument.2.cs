/*
 * Wraps a LoroMap as a document whose only member is a keyed collection of macro collections.
 * UpdateMap, OnDiff and Dispose forward to that collection, and its change stream becomes
 * WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class MacrosDocument : IMacrosDocument
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both switches happen together, so LoroMap and the collection point at the same map
    /// afterwards.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map = value;
        MacroCollections_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        MacroCollections_.UpdateMapOnInternalMapUpdate(_map);
    }
    public MacrosDocument() : this(new LoroMap())
    {}

    public MacrosDocument(LoroMap values)
    {
        // Must come before MacroCollections_ is built, because the collection takes the map
        // through LoroMap.
        _map = values;
        MacroCollections_ = new MapCollection<IMacrosDocument.Types.IMacroCollection>(LoroMap, "macro_collections__3", new EntityFactory());
        _linkedDisposables = new CompositeDisposable();
        WhenChangeHappens = Observable.Merge(
            MacroCollections_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        MacroCollections_.Dispose();
        // Teardown order is the collection, then the map, then whatever RegisterLinkedDisposable
        // added.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        MacroCollections_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;

    private MapCollection<IMacrosDocument.Types.IMacroCollection> MacroCollections_;

    public IComplexCollection<IMacrosDocument.Types.IMacroCollection> MacroCollections => MacroCollections_;
}
