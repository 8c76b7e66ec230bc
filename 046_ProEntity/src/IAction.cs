/*
 * Binds several nested types of IAction.Types to Loro maps. Each type owns one LoroMap plus a set
 * of child properties or collections, and each child is keyed by a fixed string in that map. Data
 * comes in three ways: through the constructor's map, through UpdateMap,
 * UpdateMapOnInternalMapUpdate or WriteInto when the backing map is replaced, and through OnDiff,
 * which each type forwards to all of its children. Changes travel the other way: a child calls its
 * owner's OnChildChanged with the name it was attached under, and the owner notifies its own
 * attached sink and then the WhenFieldChanges stream. A type disposes any map it replaces, and
 * Dispose tears down linked disposables, children, the map and finally the change stream, in that
 * order.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Pro.Entity
{
    public partial interface IAction : IDisposable
    {
        public partial class Types
        {
            internal sealed partial class MultiScreenType : IDisposable
            {
                /// <summary>
                /// Relays a change reported by a child, identified by the name the child was
                /// attached with. The change goes first to this object's own attached sink, then to
                /// field-change subscribers.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    // The owner's sink is notified before local subscribers, so the change
                    // propagates upward whether or not anything here has subscribed to
                    // WhenFieldChanges.
                    __changeSink.Notify();
                    // Volatile.Read takes the most recently published subject reference, even if
                    // another thread stored it. While __fieldChanges is null, the name is simply
                    // not emitted.
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                /// <summary>
                /// Stream of child names, obtained through FieldChanges.Observe on the same
                /// __fieldChanges field that OnChildChanged reads.
                /// </summary>
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// Drops the name and emits one Unit per child notification; for example, three
                /// child changes in a row produce three Units, not one.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Exposes the backing field only through the complex-property interface, so
                /// callers cannot reassign it.
                /// </summary>
                public Properties.IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            }

            internal sealed partial class PlaylistItemType : IDisposable
            {
                /// <summary>
                /// Always reads _map, so after UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto
                /// it returns the newly adopted map rather than the replaced one.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds this object and all six children to another map. The new map is stored
                /// first so that LoroMap and the children see it. The old map is disposed only
                /// after every child has been moved off it, so no child is left pointing at a
                /// disposed map.
                /// </summary>
                public void UpdateMap(Loro.LoroMap value)
                {
                    // Captured before the overwrite, because after the next line this local is the
                    // only remaining reference to the replaced map.
                    Loro.LoroMap old = _map;
                    _map = value;
                    PlaylistUuid_.UpdateMap(_map);
                    PlaylistName_.UpdateMap(_map);
                    ItemUuid_.UpdateMap(_map);
                    ItemName_.UpdateMap(_map);
                    SelectPlaylist_.UpdateMap(_map);
                    AlwaysRetrigger_.UpdateMap(_map);
                    // Guards the same-instance case. If value were already _map, disposing old
                    // would dispose the map this object and its children have just been rebound
                    // to.
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Same swap-then-dispose sequence as UpdateMap, but each child receives
                /// UpdateMapOnInternalMapUpdate instead, so children get a separate entry point for
                /// this kind of rebind; the disposal rule for the old map is identical.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    PlaylistUuid_.UpdateMapOnInternalMapUpdate(_map);
                    PlaylistName_.UpdateMapOnInternalMapUpdate(_map);
                    ItemUuid_.UpdateMapOnInternalMapUpdate(_map);
                    ItemName_.UpdateMapOnInternalMapUpdate(_map);
                    SelectPlaylist_.UpdateMapOnInternalMapUpdate(_map);
                    AlwaysRetrigger_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Adopts value as the backing map, has each child WriteInto it in declaration
                /// order, then disposes the previous map. Example: an object built over map A that
                /// receives WriteInto(B) ends with _map == B, with all six children handed B, and A
                /// disposed; WriteInto(A) on the same object would dispose nothing.
                /// </summary>
                public void WriteInto(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    PlaylistUuid_.WriteInto(_map);
                    PlaylistName_.WriteInto(_map);
                    ItemUuid_.WriteInto(_map);
                    ItemName_.WriteInto(_map);
                    SelectPlaylist_.WriteInto(_map);
                    AlwaysRetrigger_.WriteInto(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }
                /// <summary>
                /// Convenience constructor that starts from a fresh, empty LoroMap and no parent; a
                /// parent can still be handed to the children later through Connect.
                /// </summary>
                public PlaylistItemType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler)
                    : this(
                        valuesFactory,
                        scheduler,
                        new Loro.LoroMap(),
                        parent: null)
                {
                }
                /// <summary>
                /// Builds one child per key over the given map. _map must be assigned before the
                /// children are created, because each is handed LoroMap, which reads _map; moving
                /// that assignment down would pass null to every child.
                /// </summary>
                public PlaylistItemType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler,
                    Loro.LoroMap values,
                    IParent? parent = null)
                {
                    // The factory is kept because its ErrorReporter is passed to every child
                    // below.
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Map keys are snake_case and differ from the public member names; for
                    // example, the key playlist_uuid backs PlaylistUuid. Each child reports errors
                    // through the factory's ErrorReporter.
                    PlaylistUuid_ = new Properties.OptionalGuidObservableProperty("playlist_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    PlaylistName_ = new Properties.OptionalStringObservableProperty("playlist_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ItemUuid_ = new Properties.OptionalGuidObservableProperty("item_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ItemName_ = new Properties.OptionalStringObservableProperty("item_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // The two bool properties are not optional, unlike the Guid? and string?
                    // properties above.
                    SelectPlaylist_ = new Properties.BoolObservableProperty("select_playlist", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    AlwaysRetrigger_ = new Properties.BoolObservableProperty("always_retrigger", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                    // Created after the children and before AttachChangeSink, so it exists before
                    // RegisterLinkedDisposable or Dispose can use it.
                    _linkedDisposables = new();

                    // Makes this object the change sink of each child. Because nameof yields the
                    // public member name, a change under the key playlist_uuid reaches
                    // OnChildChanged as "PlaylistUuid", not as the map key.
                    PlaylistUuid_.AttachChangeSink(this, nameof(PlaylistUuid));
                    PlaylistName_.AttachChangeSink(this, nameof(PlaylistName));
                    ItemUuid_.AttachChangeSink(this, nameof(ItemUuid));
                    ItemName_.AttachChangeSink(this, nameof(ItemName));
                    SelectPlaylist_.AttachChangeSink(this, nameof(SelectPlaylist));
                    AlwaysRetrigger_.AttachChangeSink(this, nameof(AlwaysRetrigger));
                }
                /// <summary>
                /// Passes the same parent to each of the six children, in the same order they were
                /// created.
                /// </summary>
                public void Connect(IParent parent)
                {
                    PlaylistUuid_.Connect(parent);
                    PlaylistName_.Connect(parent);
                    ItemUuid_.Connect(parent);
                    ItemName_.Connect(parent);
                    SelectPlaylist_.Connect(parent);
                    AlwaysRetrigger_.Connect(parent);
                }
                /// <summary>
                /// Teardown order: linked disposables first, while children and map are still
                /// alive; then each child; then the backing map; and last the field-change stream,
                /// after everything that feeds it has been disposed.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    PlaylistUuid_.Dispose();
                    PlaylistName_.Dispose();
                    ItemUuid_.Dispose();
                    ItemName_.Dispose();
                    SelectPlaylist_.Dispose();
                    AlwaysRetrigger_.Dispose();
                    LoroMap.Dispose();
                    // Completing through the ref field lets FieldChanges act on whatever subject
                    // __fieldChanges currently holds.
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Forwards the path and diff unchanged to all six children in declaration order;
                /// this method does no filtering of its own.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    PlaylistUuid_.OnDiff(path, diff);
                    PlaylistName_.OnDiff(path, diff);
                    ItemUuid_.OnDiff(path, diff);
                    ItemName_.OnDiff(path, diff);
                    SelectPlaylist_.OnDiff(path, diff);
                    AlwaysRetrigger_.OnDiff(path, diff);
                }
                /// <summary>
                /// Ties the disposable's lifetime to this object by registering it in
                /// _linkedDisposables through LinkedDisposableEntry.Register, and returns the
                /// handle Register produces.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// With reusable set, the collection is cleared and stays usable for further
                /// registrations; otherwise it is disposed. Nothing is forwarded here, since all
                /// six children are scalar properties.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                /// <summary>
                /// Records the owner's sink and this object's name in __changeSink; OnChildChanged
                /// later calls Notify on that same field to reach the owner.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Same relay as the other types: sink first, then subscribers. For example, a
                /// change to the item_name key arrives here as "ItemName" and is passed on under
                /// that name.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                /// <summary>
                /// Backed by the same __fieldChanges field that OnChildChanged publishes to and
                /// Dispose completes.
                /// </summary>
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// Emits one Unit for each field-name notification.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// The getters expose the concrete fields only through interfaces. Nullable Guid?
                /// and string? match the Optional property types behind them.
                /// </summary>
                public Properties.IObservableProperty<Guid?> PlaylistUuid => PlaylistUuid_;

                public Properties.IObservableProperty<string?> PlaylistName => PlaylistName_;

                public Properties.IObservableProperty<Guid?> ItemUuid => ItemUuid_;

                public Properties.IObservableProperty<string?> ItemName => ItemName_;

                /// <summary>
                /// Plain bool, backed by the select_playlist key.
                /// </summary>
                public Properties.IObservableProperty<bool> SelectPlaylist => SelectPlaylist_;

                public Properties.IObservableProperty<bool> AlwaysRetrigger => AlwaysRetrigger_;
            }

            internal sealed partial class PropType : IDisposable
            {
                /// <summary>
                /// Reads _map directly, so it tracks every swap made by the three rebind methods
                /// below.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds both children: Identification_ is a complex property and TriggerType_ a
                /// union, yet both follow the same swap-then-dispose rule as the scalar types.
                /// </summary>
                public void UpdateMap(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    Identification_.UpdateMap(_map);
                    TriggerType_.UpdateMap(_map);
                    // Same guard as elsewhere: the map is disposed only if it is a different
                    // instance from the one just adopted.
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Internal-update variant of UpdateMap, delegating to each child's
                /// UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    Identification_.UpdateMapOnInternalMapUpdate(_map);
                    TriggerType_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Writes both children into value after adopting it, then disposes the previous
                /// map unless it is the same instance.
                /// </summary>
                public void WriteInto(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    Identification_.WriteInto(_map);
                    TriggerType_.WriteInto(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }
                /// <summary>
                /// Starts from an empty LoroMap and no parent.
                /// </summary>
                public PropType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler)
                    : this(
                        valuesFactory,
                        scheduler,
                        new Loro.LoroMap(),
                        parent: null)
                {
                }
                /// <summary>
                /// _map is assigned before the children for the same reason as in PlaylistItemType:
                /// both constructors below read LoroMap.
                /// </summary>
                public PropType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler,
                    Loro.LoroMap values,
                    IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Unlike the scalar properties, this complex property also receives the values
                    // factory, in addition to the scheduler and error reporter, under the key
                    // identification.
                    Identification_ = new Properties.ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // The union property gets its own TriggerTypeFactory, built from the same
                    // values factory and scheduler. Its key "TriggerType" is PascalCase, unlike
                    // the snake_case keys used elsewhere, and must match the key stored in the map
                    // exactly.
                    TriggerType_ = new Properties.OptionalUnionObservableProperty<Types.IPropType.Types.ITriggerType>("TriggerType", LoroMap, new Types.IPropType.Types.TriggerTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

                    _linkedDisposables = new();

                    // Attached under the public member names, which are what WhenFieldChanges
                    // emits.
                    Identification_.AttachChangeSink(this, nameof(Identification));
                    TriggerType_.AttachChangeSink(this, nameof(TriggerType));
                }
                /// <summary>
                /// Passes the parent to both children, complex property first.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Identification_.Connect(parent);
                    TriggerType_.Connect(parent);
                }
                /// <summary>
                /// Same teardown order as the other types: linked disposables, then children, then
                /// the map, then the change stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Identification_.Dispose();
                    TriggerType_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// The diff goes to both children unchanged.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    Identification_.OnDiff(path, diff);
                    TriggerType_.OnDiff(path, diff);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// Handles its own collection first, then forwards the same flag to both children,
                /// so a non-reusable release also disposes their linked disposables.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                    // Cascades into the complex property.
                    Identification_.ReleaseLinkedDisposables(reusable);
                    // Cascades into the union property.
                    TriggerType_.ReleaseLinkedDisposables(reusable);
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                /// <summary>
                /// Stream of "Identification" and "TriggerType" names as those children change.
                /// </summary>
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                public Properties.IComplexObservableProperty<ICollectionElementType> Identification => Identification_;

                /// <summary>
                /// Typed through the ITriggerType union interface rather than the concrete property
                /// class.
                /// </summary>
                public Properties.IComplexObservableProperty<Types.IPropType.Types.ITriggerType> TriggerType => TriggerType_;
            }

            internal sealed partial class SlideDestinationType : IDisposable
            {
                /// <summary>
                /// Current backing map, as set by the constructor or the latest rebind.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Only one child to rebind; the old map is still disposed only when it is a
                /// different instance.
                /// </summary>
                public void UpdateMap(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    SlideTarget_.UpdateMap(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Internal-update variant for the single enum child.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    SlideTarget_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Writes the enum child into value, then releases the replaced map.
                /// </summary>
                public void WriteInto(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    SlideTarget_.WriteInto(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }
                /// <summary>
                /// Empty-map, parentless entry point.
                /// </summary>
                public SlideDestinationType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler)
                    : this(
                        valuesFactory,
                        scheduler,
                        new Loro.LoroMap(),
                        parent: null)
                {
                }
                /// <summary>
                /// _map is set before SlideTarget_ is constructed from LoroMap.
                /// </summary>
                public SlideDestinationType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler,
                    Loro.LoroMap values,
                    IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Enum property under the key slide_target. Its enum type comes from
                    // IStageLayoutType, and StageLayoutType binds the same key name in its own
                    // map.
                    SlideTarget_ = new Properties.EnumObservableProperty<Types.IStageLayoutType.Types.SlideTarget>("slide_target", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                    _linkedDisposables = new();

                    // A change to slide_target is reported upward as "SlideTarget".
                    SlideTarget_.AttachChangeSink(this, nameof(SlideTarget));
                }
                /// <summary>
                /// Passes the parent to the single child.
                /// </summary>
                public void Connect(IParent parent)
                {
                    SlideTarget_.Connect(parent);
                }
                /// <summary>
                /// Same teardown order with a single child.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    SlideTarget_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// A single-child forward of the diff.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    SlideTarget_.OnDiff(path, diff);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// Only the local collection is released; the enum child is not forwarded to.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Relays SlideTarget changes to the owner's sink and then to any subscribers.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Read-only view of the enum property.
                /// </summary>
                public Properties.IObservableProperty<Types.IStageLayoutType.Types.SlideTarget> SlideTarget => SlideTarget_;
            }

            internal sealed partial class SlideType : IDisposable
            {
                /// <summary>
                /// Current backing map for the slide union.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds the union child to the new map before disposing the old one.
                /// </summary>
                public void UpdateMap(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    Slide_.UpdateMap(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Same swap sequence, delegating to the child's UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    Slide_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Writes the union into value and releases the previous map if it differs.
                /// </summary>
                public void WriteInto(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    Slide_.WriteInto(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }
                /// <summary>
                /// Empty-map, parentless entry point.
                /// </summary>
                public SlideType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler)
                    : this(
                        valuesFactory,
                        scheduler,
                        new Loro.LoroMap(),
                        parent: null)
                {
                }
                /// <summary>
                /// _map precedes the union property, which is built from LoroMap.
                /// </summary>
                public SlideType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler,
                    Loro.LoroMap values,
                    IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Union property under the key "Slide", resolved through a SlideFactory built
                    // from the same values factory and scheduler; like TriggerType, this key is
                    // PascalCase.
                    Slide_ = new Properties.OptionalUnionObservableProperty<Types.ISlideType.Types.ISlide>("Slide", LoroMap, new Types.ISlideType.Types.SlideFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

                    _linkedDisposables = new();

                    Slide_.AttachChangeSink(this, nameof(Slide));
                }
                public void Connect(IParent parent)
                {
                    Slide_.Connect(parent);
                }
                /// <summary>
                /// Linked disposables, then the union, then the map, then the change stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Slide_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Forwards the diff to the union child.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    Slide_.OnDiff(path, diff);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// After its own collection, forwards the flag to the union child, which takes part
                /// in the release cascade just as TriggerType does in PropType.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                    Slide_.ReleaseLinkedDisposables(reusable);
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Relays a "Slide" change upward, then to subscribers.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Exposed through the complex-property interface over ISlide.
                /// </summary>
                public Properties.IComplexObservableProperty<Types.ISlideType.Types.ISlide> Slide => Slide_;
            }

            internal sealed partial class StageLayoutType : IDisposable
            {
                /// <summary>
                /// Backing map shared by the collection and the enum property.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds the collection first, then the enum property, then disposes the old map
                /// if it is a different instance.
                /// </summary>
                public void UpdateMap(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    StageScreenAssignments_.UpdateMap(_map);
                    SlideTarget_.UpdateMap(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Internal-update variant, applied to both children in the same order.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    StageScreenAssignments_.UpdateMapOnInternalMapUpdate(_map);
                    SlideTarget_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Writes both children into value, then disposes the previous map if it is a
                /// different instance.
                /// </summary>
                public void WriteInto(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    StageScreenAssignments_.WriteInto(_map);
                    SlideTarget_.WriteInto(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }
                /// <summary>
                /// Starts from an empty map with no parent.
                /// </summary>
                public StageLayoutType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler)
                    : this(
                        valuesFactory,
                        scheduler,
                        new Loro.LoroMap(),
                        parent: null)
                {
                }
                /// <summary>
                /// _map must be set before either child reads LoroMap.
                /// </summary>
                public StageLayoutType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler,
                    Loro.LoroMap values,
                    IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The MapCollection constructor takes the map before the key, the reverse of
                    // the property constructors' order. Its key is stage_screen_assignments, and
                    // its elements are IScreenAssignment.
                    StageScreenAssignments_ = new Collections.MapCollection<IStage.Types.IScreenAssignment>(LoroMap, "stage_screen_assignments", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Same key and enum type as SlideDestinationType's slide_target property.
                    SlideTarget_ = new Properties.EnumObservableProperty<Types.IStageLayoutType.Types.SlideTarget>("slide_target", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                    _linkedDisposables = new();

                    // Collection changes are reported as "StageScreenAssignments".
                    StageScreenAssignments_.AttachChangeSink(this, nameof(StageScreenAssignments));
                    SlideTarget_.AttachChangeSink(this, nameof(SlideTarget));
                }
                /// <summary>
                /// Passes the parent to the collection and then to the enum property.
                /// </summary>
                public void Connect(IParent parent)
                {
                    StageScreenAssignments_.Connect(parent);
                    SlideTarget_.Connect(parent);
                }
                /// <summary>
                /// Disposes the collection before the enum property, then the map, then completes
                /// the change stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    StageScreenAssignments_.Dispose();
                    SlideTarget_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Both children receive the same path and diff.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    StageScreenAssignments_.OnDiff(path, diff);
                    SlideTarget_.OnDiff(path, diff);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// Only the collection takes part in the cascade; SlideTarget_ gets no
                /// ReleaseLinkedDisposables call.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                    StageScreenAssignments_.ReleaseLinkedDisposables(reusable);
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Relays changes from either child, under the child's public name.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Exposed as a complex collection of screen assignments.
                /// </summary>
                public Collections.IComplexCollection<IStage.Types.IScreenAssignment> StageScreenAssignments => StageScreenAssignments_;

                public Properties.IObservableProperty<Types.IStageLayoutType.Types.SlideTarget> SlideTarget => SlideTarget_;
            }

            internal sealed partial class TimerType : IDisposable
            {
                /// <summary>
                /// Backing map for the four timer fields.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds all four children in declaration order, then disposes the old map if it
                /// is a different instance.
                /// </summary>
                public void UpdateMap(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    ActionType_.UpdateMap(_map);
                    TimerIdentification_.UpdateMap(_map);
                    TimerConfiguration_.UpdateMap(_map);
                    IncrementAmount_.UpdateMap(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Internal-update variant applied to all four children.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    ActionType_.UpdateMapOnInternalMapUpdate(_map);
                    TimerIdentification_.UpdateMapOnInternalMapUpdate(_map);
                    TimerConfiguration_.UpdateMapOnInternalMapUpdate(_map);
                    IncrementAmount_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }

                /// <summary>
                /// Writes all four children into value, then releases the previous map.
                /// </summary>
                public void WriteInto(Loro.LoroMap value)
                {
                    Loro.LoroMap old = _map;
                    _map = value;
                    ActionType_.WriteInto(_map);
                    TimerIdentification_.WriteInto(_map);
                    TimerConfiguration_.WriteInto(_map);
                    IncrementAmount_.WriteInto(_map);
                    if (!ReferenceEquals(old, value))
                    {
                        old.Dispose();
                    }
                }
                /// <summary>
                /// Empty-map, parentless entry point.
                /// </summary>
                public TimerType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler)
                    : this(
                        valuesFactory,
                        scheduler,
                        new Loro.LoroMap(),
                        parent: null)
                {
                }
                /// <summary>
                /// _map is assigned before the four children are created from LoroMap.
                /// </summary>
                public TimerType(
                    ValuesFactory valuesFactory,
                    Loro.IEntityScheduler scheduler,
                    Loro.LoroMap values,
                    IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Enum property under the key action_type, typed as TimerAction.
                    ActionType_ = new Properties.EnumObservableProperty<Types.ITimerType.Types.TimerAction>("action_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Complex property under the key timer_identification, using the same
                    // ICollectionElementType as Identification in PropType.
                    TimerIdentification_ = new Properties.ComplexObservableProperty<ICollectionElementType>("timer_identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Complex configuration property under the key timer_configuration, typed with
                    // ITimer's IConfiguration.
                    TimerConfiguration_ = new Properties.ComplexObservableProperty<ITimer.Types.IConfiguration>("timer_configuration", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Double property under the key increment_amount.
                    IncrementAmount_ = new Properties.DoubleObservableProperty("increment_amount", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                    _linkedDisposables = new();

                    // Each child reports changes under its public member name, for example
                    // "IncrementAmount" for increment_amount.
                    ActionType_.AttachChangeSink(this, nameof(ActionType));
                    TimerIdentification_.AttachChangeSink(this, nameof(TimerIdentification));
                    TimerConfiguration_.AttachChangeSink(this, nameof(TimerConfiguration));
                    IncrementAmount_.AttachChangeSink(this, nameof(IncrementAmount));
                }
                /// <summary>
                /// Passes the parent to all four children in declaration order.
                /// </summary>
                public void Connect(IParent parent)
                {
                    ActionType_.Connect(parent);
                    TimerIdentification_.Connect(parent);
                    TimerConfiguration_.Connect(parent);
                    IncrementAmount_.Connect(parent);
                }
                /// <summary>
                /// Same teardown order: linked disposables, four children, map, change stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    ActionType_.Dispose();
                    TimerIdentification_.Dispose();
                    TimerConfiguration_.Dispose();
                    IncrementAmount_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Fans the diff out to all four children.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff)
                {
                    ActionType_.OnDiff(path, diff);
                    TimerIdentification_.OnDiff(path, diff);
                    TimerConfiguration_.OnDiff(path, diff);
                    IncrementAmount_.OnDiff(path, diff);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// Forwards the flag only to the two complex children; ActionType_ and
                /// IncrementAmount_ are scalar and get no call.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        _linkedDisposables.Clear();
                    }
                    else
                    {
                        _linkedDisposables.Dispose();
                    }
                    TimerIdentification_.ReleaseLinkedDisposables(reusable);
                    TimerConfiguration_.ReleaseLinkedDisposables(reusable);
                }
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Relays any of the four timer field names upward, then to subscribers.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Enum view of the timer action.
                /// </summary>
                public Properties.IObservableProperty<Types.ITimerType.Types.TimerAction> ActionType => ActionType_;

                public Properties.IComplexObservableProperty<ICollectionElementType> TimerIdentification => TimerIdentification_;

                public Properties.IComplexObservableProperty<ITimer.Types.IConfiguration> TimerConfiguration => TimerConfiguration_;

                /// <summary>
                /// Plain double, not nullable, backed by increment_amount.
                /// </summary>
                public Properties.IObservableProperty<double> IncrementAmount => IncrementAmount_;
            }

            internal sealed partial class TransportControlType : IDisposable
            {
                /// <summary>
                /// Read-through accessor for the backing map of this type.
                /// </summary>
                public Loro.LoroMap LoroMap => _map;
            }
        }
    }
}
