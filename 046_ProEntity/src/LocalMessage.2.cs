/*
 * Wraps a LoroMap as a local message with a Guid Uuid and a keyed collection of IMessage token
 * values, both built on the same map. Map swaps, diffs and disposal reach both members in the same
 * order, Uuid_ before TokenValues_, and their change streams are merged into one
 * WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class LocalMessage : ILocalMessage
{
    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMap(_map);
        TokenValues_.UpdateMap(_map);
    }

    /// <summary>
    /// Rebinds the members the same way UpdateMap does, but tells each one through its
    /// UpdateMapOnInternalMapUpdate variant.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        TokenValues_.UpdateMapOnInternalMapUpdate(_map);
    }
    public LocalMessage() : this(new LoroMap())
    {}

    public LocalMessage(LoroMap values)
    {
        // Set before the members are built, since they receive the map through LoroMap.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
        TokenValues_ = new MapCollection<IMessage.Types.ITokenValue>(LoroMap, "token_values__2", new EntityFactory());
        _linkedDisposables = new CompositeDisposable();
        WhenChangeHappens = Observable.Merge(
            Uuid_.WhenChangeHappens,
            TokenValues_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Uuid_.Dispose();
        TokenValues_.Dispose();
        // The wrapped map is disposed after its members and before any disposables registered
        // through RegisterLinkedDisposable.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        TokenValues_.OnDiff(path, diff);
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

    private MapCollection<IMessage.Types.ITokenValue> TokenValues_;

    public IComplexCollection<IMessage.Types.ITokenValue> TokenValues => TokenValues_;
}
