/*
 * Wraps one CRDT map as a playlist document entity with three children: an enum Type property
 * stored under "type" and two Guid-keyed trees of playlist nodes stored under "playlists" and
 * "live_video_playlist_nodes". Map swaps, diffs, connect and dispose calls fan out to the children
 * in a fixed order: Type, Playlists, LiveVideoPlaylistNodes. Each child is attached to this entity
 * as its change sink, so an edit to a child arrives in OnChildChanged. That method notifies this
 * entity's own sink and publishes the child's name on WhenFieldChanges. All children share the
 * single current map, and each swap method disposes the previous handle unless the same instance
 * is passed again.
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

internal sealed partial class PlaylistDocument : IDisposable
{
    #region Partial methods

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Points this entity and each child at a new map, and disposes the old handle only after all
    /// three children have been given the new one. If the current map is passed again, the children
    /// are re-bound and nothing is disposed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Type_.UpdateMap(_map);
        Playlists_.UpdateMap(_map);
        LiveVideoPlaylistNodes_.UpdateMap(_map);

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
        // Uses the same swap-then-dispose sequence as UpdateMap, except that each child receives
        // its UpdateMapOnInternalMapUpdate variant. How a handle replacement differs from an
        // ordinary update is decided inside each child.
        var oldValue = _map;

        _map = value;

        Type_.UpdateMapOnInternalMapUpdate(_map);
        Playlists_.UpdateMapOnInternalMapUpdate(_map);
        LiveVideoPlaylistNodes_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    /// <summary>
    /// Differs from UpdateMap only in calling WriteInto on each child. It keeps the same child
    /// order and the same old-handle disposal, and what each child does with the target map is up
    /// to that child.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Type_.WriteInto(_map);
        Playlists_.WriteInto(_map);
        LiveVideoPlaylistNodes_.WriteInto(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Starts from a new, empty LoroMap that no other object references, so this entity's Dispose
    /// is what releases it.
    /// </summary>
    public PlaylistDocument(ValuesFactory valuesFactory,IEntityScheduler scheduler)
        :this(valuesFactory, scheduler, new LoroMap())
    {}

    /// <summary>
    /// Builds all children against the given map and parent; parent may be null and is passed on
    /// unchanged. Change sinks are attached only after every child exists, under the names that
    /// later appear on WhenFieldChanges.
    /// </summary>
    public PlaylistDocument(ValuesFactory valuesFactory,IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        Type_ = new EnumObservableProperty<IPlaylistDocument.Types.Type>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Nodes are keyed by their Uuid. The first lambda reads the key from a node's Uuid value
        // and the second writes a key back into Uuid, so a node's tree key and its Uuid stay the
        // same value.
        Playlists_ = new TreeCollection<Guid, IPlaylistNode>(LoroMap, "playlists", _valuesFactory, node => node.Uuid.Value, (node, key) => node.Uuid.Set(key), _scheduler, _valuesFactory.ErrorReporter, parent);
        // Uses the same Uuid key mapping as Playlists but a separate map key, so the two trees
        // hold independent node sets.
        LiveVideoPlaylistNodes_ = new TreeCollection<Guid, IPlaylistNode>(LoroMap, "live_video_playlist_nodes", _valuesFactory, node => node.Uuid.Value, (node, key) => node.Uuid.Set(key), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        Type_.AttachChangeSink(this, "Type");
        Playlists_.AttachChangeSink(this, "Playlists");
        LiveVideoPlaylistNodes_.AttachChangeSink(this, "LiveVideoPlaylistNodes");
    }

    #endregion

    #region Connection

    /// <summary>
    /// Hands the parent to every child; the entity keeps no reference to it here.
    /// </summary>
    public void Connect(IParent parent)
    {
        Type_.Connect(parent);
        Playlists_.Connect(parent);
        LiveVideoPlaylistNodes_.Connect(parent);
    }

    #endregion

    #region Dispose

    /// <inheritdoc />
    public void Dispose()
    {
        // Disposal runs in this order: linked disposables, then the children, then the map they
        // were bound to. Completing the field-change stream last means WhenFieldChanges
        // subscribers see completion after every release.
        _linkedDisposables.Dispose();
        Type_.Dispose();
        Playlists_.Dispose();
        LiveVideoPlaylistNodes_.Dispose();

        LoroMap.Dispose();


        FieldChanges.Complete(ref __fieldChanges);
    }

    #endregion

    #region Loro methods

    /// <summary>
    /// Every diff goes to all three children without filtering, and each child receives the full
    /// path.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Type_.OnDiff(path, diff);
        Playlists_.OnDiff(path, diff);
        LiveVideoPlaylistNodes_.OnDiff(path, diff);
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
        // CompositeDisposable.Clear disposes the registered items but leaves the composite open
        // for new registrations. Dispose closes it, so anything added afterwards is disposed at
        // once.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        // The Type property is left out of this cascade. Only the two trees receive the same
        // reusable flag.
        Playlists_.ReleaseLinkedDisposables(reusable);
        LiveVideoPlaylistNodes_.ReleaseLinkedDisposables(reusable);
    }

    #endregion

    #region Change Sink and Lifespan

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// A child reaches this method through the sink attached in the constructor. The parent sink is
    /// notified first, then the name is published. Volatile.Read takes one snapshot of the field,
    /// so the null check and OnNext use the same instance; when the field is null, nothing is
    /// published.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Drops the field name, so each child change yields one Unit.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    #endregion


    #region Child properties

    public IObservableProperty<IPlaylistDocument.Types.Type> Type => Type_;

    public IKeyedTree<Guid, IPlaylistNode> Playlists => Playlists_;

    public IKeyedTree<Guid, IPlaylistNode> LiveVideoPlaylistNodes => LiveVideoPlaylistNodes_;

    #endregion
}
