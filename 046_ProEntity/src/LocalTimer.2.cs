/*
 * Wraps a LoroMap as a local timer holding a Guid Uuid and a nested Configuration entity built by
 * EntityFactory. Both members share the one map. UpdateMap, OnDiff and Dispose call them in turn,
 * and WhenChangeHappens emits whenever either member's stream emits.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class LocalTimer : ILocalTimer
{
    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMap(_map);
        Configuration_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Configuration_.UpdateMapOnInternalMapUpdate(_map);
    }
    public LocalTimer() : this(new LoroMap())
    {}

    public LocalTimer(LoroMap values)
    {
        // Assigned first because LoroMap only returns _map; building the properties before this
        // line would hand them null.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
        Configuration_ = new ComplexObservableProperty<ITimer.Types.IConfiguration>("configuration__2", LoroMap, new EntityFactory());
        _linkedDisposables = new CompositeDisposable();
        // Rx Merge completes only after both sources complete and errors if either one errors, so
        // a failing member ends the merged stream.
        WhenChangeHappens = Observable.Merge(
            Uuid_.WhenChangeHappens,
            Configuration_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Uuid_.Dispose();
        Configuration_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Each member gets the same path and diff; no filtering on the path happens here.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Configuration_.OnDiff(path, diff);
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

    private ComplexObservableProperty<ITimer.Types.IConfiguration> Configuration_;

    public IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration => Configuration_;
}
