/*
 * Wraps one CRDT map as a local playlist entry holding a Guid uuid, an expanded flag and a
 * collection of IPlaylistLocal values under "playlists". Map swaps, diffs, connect and dispose
 * calls reach the children in the order Uuid, Expanded, Playlists. Child edits come back through
 * OnChildChanged, which notifies this entry's own sink and then publishes the child's name on
 * WhenFieldChanges. A map swap disposes the previous handle unless the same instance is passed
 * again.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using Pro.Entity.Properties;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class PlaylistLocal : IDisposable
{
    #region Partial methods

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Re-binds all three children to the new map before disposing the old handle. The same
    /// instance passed twice is not disposed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Uuid_.UpdateMap(_map);
        Expanded_.UpdateMap(_map);
        Playlists_.UpdateMap(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    /// <summary>
    /// Called when the crdt map is updated by user behind the scene and handle is replaced.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        // Follows the same sequence as UpdateMap, but calls each child's
        // UpdateMapOnInternalMapUpdate variant.
        var oldValue = _map;

        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Expanded_.UpdateMapOnInternalMapUpdate(_map);
        Playlists_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    /// <summary>
    /// Differs from UpdateMap only in calling WriteInto on the children.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Uuid_.WriteInto(_map);
        Expanded_.WriteInto(_map);
        Playlists_.WriteInto(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Creates a fresh, empty LoroMap that this entry owns and releases in Dispose.
    /// </summary>
    public PlaylistLocal(ValuesFactory valuesFactory,IEntityScheduler scheduler)
        :this(valuesFactory, scheduler, new LoroMap())
    {}

    /// <summary>
    /// Children are built first and sinks attached afterwards; a null parent is passed through
    /// unchanged.
    /// </summary>
    public PlaylistLocal(ValuesFactory valuesFactory,IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Expanded_ = new BoolObservableProperty("expanded", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Holds IPlaylistLocal values under "playlists" in the same map. Unlike the Guid-keyed
        // trees of the playlist document, it is given no key selector.
        Playlists_ = new MapCollection<IPlaylistLocal>(LoroMap, "playlists", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        Uuid_.AttachChangeSink(this, "Uuid");
        Expanded_.AttachChangeSink(this, "Expanded");
        Playlists_.AttachChangeSink(this, "Playlists");
    }

    #endregion

    #region Connection

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Expanded_.Connect(parent);
        Playlists_.Connect(parent);
    }

    #endregion

    #region Dispose

    /// <inheritdoc />
    public void Dispose()
    {
        // Disposal runs in this order: linked disposables, then the children, then the map, and
        // finally completion of the field-change stream.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Expanded_.Dispose();
        Playlists_.Dispose();

        LoroMap.Dispose();


        FieldChanges.Complete(ref __fieldChanges);
    }

    #endregion

    #region Loro methods

    /// <summary>
    /// Each diff goes to all three children without filtering.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Expanded_.OnDiff(path, diff);
        Playlists_.OnDiff(path, diff);
    }

    #endregion

    #region Linked Disposables

    /// <inheritdoc />
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <inheritdoc />
    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear empties the composite and keeps it usable; Dispose closes it for good.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        // Only the nested Playlists collection receives the release, with the same reusable flag.
        Playlists_.ReleaseLinkedDisposables(reusable);
    }

    #endregion

    #region Change Sink and Lifespan

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the parent sink first. A single snapshot of the subject guards the publish, so
    /// nothing is published when it is null.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    /// <summary>
    /// Publishes the names Uuid, Expanded and Playlists as attached in the constructor.
    /// </summary>
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    #endregion


    #region Child properties

    public IObservableProperty<Guid> Uuid => Uuid_;

    public IObservableProperty<bool> Expanded => Expanded_;

    public IComplexCollection<IPlaylistLocal> Playlists => Playlists_;

    #endregion
}
