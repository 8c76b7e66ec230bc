/*
 * Wraps one CRDT map as the local counterpart of a playlist document. It holds the same enum Type
 * under "type" and a Guid-keyed dictionary of IPlaylistNodeLocal values under "node_states". Map
 * swaps, diffs, connect and dispose calls reach Type first and then NodeStates. Child edits come
 * back through OnChildChanged, which notifies this entity's own sink and then publishes the
 * child's name on WhenFieldChanges. Replacing the map disposes the old handle unless the same
 * instance is passed again.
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
using Pro.Entity.CrdtKeySerializers;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class PlaylistLocalDocument : IDisposable
{
    #region Partial methods

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Re-binds both children before disposing the previous handle; passing the same map again
    /// disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Type_.UpdateMap(_map);
        NodeStates_.UpdateMap(_map);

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
        // Uses the same sequence as UpdateMap, but calls the children's
        // UpdateMapOnInternalMapUpdate variant.
        var oldValue = _map;

        _map = value;

        Type_.UpdateMapOnInternalMapUpdate(_map);
        NodeStates_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    /// <summary>
    /// Differs from UpdateMap only in asking each child to WriteInto the new map.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Type_.WriteInto(_map);
        NodeStates_.WriteInto(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Starts from a new, empty LoroMap owned by this entity.
    /// </summary>
    public PlaylistLocalDocument(ValuesFactory valuesFactory,IEntityScheduler scheduler)
        :this(valuesFactory, scheduler, new LoroMap())
    {}

    public PlaylistLocalDocument(ValuesFactory valuesFactory,IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Uses the enum type declared on IPlaylistDocument, so both document kinds share one set
        // of Type values.
        Type_ = new EnumObservableProperty<IPlaylistDocument.Types.Type>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Entries are keyed by Guid. SystemGuidCrdtKeySerializer converts each Guid to and from
        // the key stored in the map under "node_states".
        NodeStates_ = new MapDictionary<Guid, IPlaylistNodeLocal>(LoroMap, "node_states", _valuesFactory, new SystemGuidCrdtKeySerializer(), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        Type_.AttachChangeSink(this, "Type");
        NodeStates_.AttachChangeSink(this, "NodeStates");
    }

    #endregion

    #region Connection

    public void Connect(IParent parent)
    {
        Type_.Connect(parent);
        NodeStates_.Connect(parent);
    }

    #endregion

    #region Dispose

    /// <inheritdoc />
    public void Dispose()
    {
        // Disposal runs in this order: linked disposables, then both children, then the map, and
        // finally completion of the field-change stream.
        _linkedDisposables.Dispose();
        Type_.Dispose();
        NodeStates_.Dispose();

        LoroMap.Dispose();


        FieldChanges.Complete(ref __fieldChanges);
    }

    #endregion

    #region Loro methods

    /// <summary>
    /// Both children receive every diff with the full path.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Type_.OnDiff(path, diff);
        NodeStates_.OnDiff(path, diff);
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
        // Clear leaves the composite reusable; Dispose closes it, so later additions are disposed
        // at once.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        // NodeStates is the only child that receives the release; Type has no such cascade.
        NodeStates_.ReleaseLinkedDisposables(reusable);
    }

    #endregion

    #region Change Sink and Lifespan

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the parent sink, then publishes the name through one Volatile.Read snapshot.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    #endregion


    #region Child properties

    public IObservableProperty<IPlaylistDocument.Types.Type> Type => Type_;

    public IKeyedCollection<Guid, IPlaylistNodeLocal> NodeStates => NodeStates_;

    #endregion
}
