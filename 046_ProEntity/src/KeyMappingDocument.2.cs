/*
 * Holds three collections of key mappings in one LoroMap: a general one, one for macOS and one for
 * Windows. Each is a MapCollection bound to its own key and built with an EntityFactory for its
 * items. Map swaps, diffs and disposal go to all three collections. WhenChangeHappens merges their
 * streams, so an edit to any collection shows up as one Unit signal with no hint of which
 * collection changed.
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

internal sealed class KeyMappingDocument : IKeyMappingDocument,IInternalEntity
{
    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private MapCollection<IKeyMapping> Keymappings_;
    private MapCollection<IKeyMapping> MacosKeymappings_;
    private MapCollection<IKeyMapping> WindowsKeymappings_;

    public LoroMap LoroMap => _map;
    public void UpdateMap(LoroMap value)
    {
        // All three collections were built on the constructor's map, so each one gets the
        // replacement here.
        _map=value;
        Keymappings_.UpdateMap(_map);
        MacosKeymappings_.UpdateMap(_map);
        WindowsKeymappings_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map=value;
        Keymappings_.UpdateMapOnInternalMapUpdate(_map);
        MacosKeymappings_.UpdateMapOnInternalMapUpdate(_map);
        WindowsKeymappings_.UpdateMapOnInternalMapUpdate(_map);
    }

    public KeyMappingDocument():this(new LoroMap())
    {
    }

    public  KeyMappingDocument(LoroMap values)
    {
        // _map is set before the collections are created because they receive LoroMap, which reads
        // _map.
        _map = values;
        // MapCollection takes the map first and the key second, the reverse of the property
        // constructors in the other entities.
        Keymappings_=new(LoroMap,"keymappings__2",new EntityFactory());
        MacosKeymappings_=new(LoroMap,"macos_keymappings__3",new EntityFactory());
        WindowsKeymappings_=new(LoroMap,"windows_keymappings__4",new EntityFactory());
        _linkedDisposables=new();
        this.WhenChangeHappens=Observable.Merge(Keymappings_.WhenChangeHappens,MacosKeymappings_.WhenChangeHappens,WindowsKeymappings_.WhenChangeHappens);
    }

    public void Dispose()
    {
        Keymappings_.Dispose();
        MacosKeymappings_.Dispose();
        WindowsKeymappings_.Dispose();
        // The map is disposed only after the three collections that refer to it.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
        Keymappings_.OnDiff(path,diff);
        MacosKeymappings_.OnDiff(path,diff);
        WindowsKeymappings_.OnDiff(path,diff);
    }
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    /// <summary>
    /// Callers see only the IComplexCollection interface; the MapCollection type stays private.
    /// </summary>
    public IComplexCollection<IKeyMapping> Keymappings => Keymappings_;
    public IComplexCollection<IKeyMapping> MacosKeymappings => MacosKeymappings_;
    public IComplexCollection<IKeyMapping> WindowsKeymappings => WindowsKeymappings_;
}
#endregion

#region IFactory

#endregion

#region Extension

#endregion
