/*
 * Wraps one LoroMap as an item with a single Url property, which is converted by UrlExtension's
 * Deserialize and Serialize. Map swaps, diffs and disposal are all passed on to that property, and
 * its change stream is exposed as WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class LibraryItem : ILibraryItem
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// The map field and Url_ are switched together, so the property ends up on the same map that
    /// LoroMap returns.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map = value;
        Url_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Url_.UpdateMapOnInternalMapUpdate(_map);
    }
    public LibraryItem() : this(new LoroMap())
    {}

    public LibraryItem(LoroMap values)
    {
        // _map must be set first: LoroMap returns _map, and the property below is built from it.
        _map = values;
        Url_ = new AtomicObservableProperty<Url>("url__1", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
        _linkedDisposables = new CompositeDisposable();
        WhenChangeHappens = Observable.Merge(
            Url_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Url_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Url_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;

    private AtomicObservableProperty<Url> Url_;
    public IObservableProperty<Url> Url => Url_;
}
