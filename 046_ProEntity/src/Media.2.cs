/*
 * Wraps a LoroMap as a media entity made of three members on the same map: a Guid Uuid, a nested
 * Metadata entity built by EntityFactory, and TypeProperties, a union property whose variants come
 * from TypePropertiesFactory. Map swaps, diffs and disposal reach the three members in the same
 * order, and their change streams are merged into WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class Media : IMedia
{
    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMap(_map);
        Metadata_.UpdateMap(_map);
        TypeProperties_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Metadata_.UpdateMapOnInternalMapUpdate(_map);
        TypeProperties_.UpdateMapOnInternalMapUpdate(_map);
    }
    public Media() : this(new LoroMap())
    {}

    public Media(LoroMap values)
    {
        // Set before the members are built, because they get the map through LoroMap.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
        Metadata_ = new ComplexObservableProperty<IMedia.Types.IMetadata>("metadata__3", LoroMap, new EntityFactory());
        // The union field is exposed below only as IComplexObservableProperty, so callers use it
        // the same way as Metadata.
        TypeProperties_ = new UnionObservableProperty<IMedia.Types.ITypeProperties>("TypeProperties__union", LoroMap, new IMedia.Types.TypePropertiesFactory());
        _linkedDisposables = new CompositeDisposable();
        WhenChangeHappens = Observable.Merge(
            Uuid_.WhenChangeHappens,
            Metadata_.WhenChangeHappens,
            TypeProperties_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Uuid_.Dispose();
        Metadata_.Dispose();
        TypeProperties_.Dispose();
        // The map is disposed only after all three members; linked disposables are released last.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Passes the same path and diff to all three members in turn, with no filtering here.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Metadata_.OnDiff(path, diff);
        TypeProperties_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;

    private GuidObservableProperty Uuid_;
    public IObservableProperty<Guid> Uuid => Uuid_;

    private ComplexObservableProperty<IMedia.Types.IMetadata> Metadata_;

    public IComplexObservableProperty<IMedia.Types.IMetadata> Metadata => Metadata_;

    private UnionObservableProperty<IMedia.Types.ITypeProperties> TypeProperties_;

    public IComplexObservableProperty<IMedia.Types.ITypeProperties> TypeProperties => TypeProperties_;
}
