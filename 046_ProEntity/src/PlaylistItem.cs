/*
 * Wraps one CRDT map as a playlist item with four children: a Guid uuid, a string name, a bool
 * is_hidden flag and an optional union ItemType built through an item-type factory. Map swaps,
 * diffs, connect and dispose calls fan out in the order Uuid, Name, IsHidden, ItemType. Each child
 * reports edits back through OnChildChanged, which notifies this item's own sink and then
 * publishes the child's name on WhenFieldChanges. Replacing the map disposes the old handle unless
 * the same instance is passed again.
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

internal sealed partial class PlaylistItem : IDisposable
{
    #region Partial methods

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Re-points all four children before disposing the previous handle. Passing the current map
    /// again re-binds the children and disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        IsHidden_.UpdateMap(_map);
        ItemType_.UpdateMap(_map);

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
        // Follows the same swap-then-dispose sequence as UpdateMap, but each child receives its
        // UpdateMapOnInternalMapUpdate variant.
        var oldValue = _map;

        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        IsHidden_.UpdateMapOnInternalMapUpdate(_map);
        ItemType_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    /// <summary>
    /// Differs from UpdateMap only in calling WriteInto on each child; the child order and the
    /// old-handle disposal are the same.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldValue = _map;

        _map = value;

        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        IsHidden_.WriteInto(_map);
        ItemType_.WriteInto(_map);

        if (!ReferenceEquals(oldValue, value))
        {
            oldValue.Dispose();
        }
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Starts from a new, empty LoroMap owned by this item, which its Dispose releases.
    /// </summary>
    public PlaylistItem(ValuesFactory valuesFactory,IEntityScheduler scheduler)
        :this(valuesFactory, scheduler, new LoroMap())
    {}

    /// <summary>
    /// Builds all children against the given map; parent may be null and is passed on unchanged.
    /// Sinks are attached after every child exists.
    /// </summary>
    public PlaylistItem(ValuesFactory valuesFactory,IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        IsHidden_ = new BoolObservableProperty("is_hidden", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // ItemType is the only child built with a factory, which receives the values factory and
        // scheduler. Its map key is "ItemType", while the other three children use snake_case
        // keys.
        ItemType_ = new OptionalUnionObservableProperty<IPlaylistItem.Types.IItemType>("ItemType", LoroMap, new IPlaylistItem.Types.ItemTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();

        Uuid_.AttachChangeSink(this, "Uuid");
        Name_.AttachChangeSink(this, "Name");
        IsHidden_.AttachChangeSink(this, "IsHidden");
        ItemType_.AttachChangeSink(this, "ItemType");
    }

    #endregion

    #region Connection

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        IsHidden_.Connect(parent);
        ItemType_.Connect(parent);
    }

    #endregion

    #region Dispose

    /// <inheritdoc />
    public void Dispose()
    {
        // Disposal runs in this order: linked disposables, then the children, then the map, and
        // finally the completion of the field-change stream.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        IsHidden_.Dispose();
        ItemType_.Dispose();

        LoroMap.Dispose();


        FieldChanges.Complete(ref __fieldChanges);
    }

    #endregion

    #region Loro methods

    /// <summary>
    /// Every diff goes to all four children unfiltered, with the full path.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        IsHidden_.OnDiff(path, diff);
        ItemType_.OnDiff(path, diff);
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
        // Clear disposes the registered items and keeps the composite usable. Dispose closes it,
        // so later additions are disposed immediately.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        // Of the four children, only ItemType is asked to release linked disposables, using the
        // same flag.
        ItemType_.ReleaseLinkedDisposables(reusable);
    }

    #endregion

    #region Change Sink and Lifespan

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// The parent sink is notified before the name is published. The single Volatile.Read snapshot
    /// keeps the null check and OnNext on the same instance.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Emits one Unit per child change and drops the field name.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    #endregion


    #region Child properties

    public IObservableProperty<Guid> Uuid => Uuid_;

    public IObservableProperty<string> Name => Name_;

    public IObservableProperty<bool> IsHidden => IsHidden_;

    public IComplexObservableProperty<IPlaylistItem.Types.IItemType> ItemType => ItemType_;

    #endregion
}
