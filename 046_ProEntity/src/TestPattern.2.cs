/*
 * Supplies the entity plumbing for a test pattern with no fields of its own. It keeps a LoroMap
 * that both update methods simply replace, and it ignores incoming diffs. Dispose releases the map
 * and then the linked resources. Because its merged change stream has no sources, subscribers
 * never receive a change.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Loro;
using Pro.Common;
using Pro.Common.Standard;
using Pro.Loro.Logger;
using Pro.Entity.Properties;

#pragma warning disable CS9107 // Parameter is captured into the state of the enclosing type and its value is also passed to the base constructor. The value might be captured by the base class as well.

namespace Pro.Entity;

internal sealed partial class TestPattern : ITestPattern, IReceiveMapUpdates
{
    private LoroMap _map;
    private readonly CompositeDisposable _linkedDisposables;

    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        _map = value;
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
    }

    /// <summary>
    /// Owns a fresh empty map, released in Dispose.
    /// </summary>
    public TestPattern() : this(new LoroMap()) { }

    public TestPattern(LoroMap values)
    {
        _map = values;

        _linkedDisposables = [];
        // An empty merge completes immediately and emits nothing.
        WhenChangeHappens = Observable.Merge(
            Array.Empty<IObservable<Unit>>());
    }

    public void Dispose()
    {
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        /* No properties to update */
    }

    /// <summary>
    /// Resources added here are disposed along with the test pattern.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }
}
