/*
 * Gives a set of data-link payload classes a common lifecycle. Each class holds a Loro map and,
 * when it has fields, one observable property object per field, all bound to keys in that map. Map
 * swaps, parent connection, incoming diffs and disposal arrive at the class, which updates its own
 * map reference first and then forwards the call to its properties. Change reports flow the other
 * way: every property is attached with its owning class as change sink, so a property change lands
 * in OnChildChanged, which notifies the class's own sink further up and publishes the field name
 * to WhenFieldChanges subscribers. Resources tied to an instance's lifetime are gathered in a
 * CompositeDisposable that can be cleared for reuse or disposed for good.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
namespace Pro.Entity;

public partial interface ISlide : IDisposable
{
    /// <summary>
    /// Types nested in Pro.Entity.ISlide
    /// </summary>
    public partial class Types
    {
        public partial interface IElement : IDisposable
        {
            /// <summary>
            /// Types nested in Pro.Entity.ISlide.IElement
            /// </summary>
            public partial class Types
            {
                public partial interface IDataLink : IDisposable
                {
                    /// <summary>
                    /// Types nested in Pro.Entity.ISlide.IElement.IDataLink
                    /// </summary>
                    public partial class Types
                    {
                        internal sealed partial class RalvaviaText
                            : IDisposable
                        {
                            /// <summary>
                            /// Delegates to LinkedDisposableEntry.Register with this instance's
                            /// collection and returns whatever handle that helper produces; what
                            /// disposing the returned handle does is decided by the helper, not by
                            /// this class.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// The flag picks between two ends of life for the collection. With
                            /// reusable set to true, CompositeDisposable.Clear disposes every
                            /// registered item and empties the collection while leaving it usable,
                            /// so later RegisterLinkedDisposable calls still work. With false, the
                            /// collection itself is disposed, and Rx then disposes anything added
                            /// to it afterwards immediately instead of keeping it.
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
                            /// __changeSink keeps both the upstream sink and the name this instance
                            /// reports under. Notify is later called with no arguments, so anything
                            /// the sink learns about this instance has to come from what is stored
                            /// here.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Entry point for change reports from child properties, which call
                            /// back here with the name they were attached under. The upward
                            /// notification happens first, then the name is pushed to local
                            /// subscribers of WhenFieldChanges.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                // Volatile.Read forces a fresh read of the shared field, so a
                                // stream set up on another thread is seen here. While the field is
                                // still null the null-conditional call skips OnNext and the name
                                // is simply dropped.
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// FieldChanges.Observe is given the backing field by reference, so it
                            /// works on the same slot that OnChildChanged reads and that Dispose
                            /// later passes to FieldChanges.Complete.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Discards the field name and emits Unit.Default once per reported
                            /// change, for callers that only need to know that something changed.
                            /// Because Select passes completion through, this stream ends when
                            /// WhenFieldChanges ends.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        }

                        internal sealed partial class CaptureStatusColor
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // The old reference is captured before the assignment so it can
                                // still be released afterwards. This class has no properties, so
                                // nothing else has to be moved to the new map. Example: holding A
                                // and passing B sets _map to B and disposes A; passing B again
                                // finds old and value identical and disposes nothing.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // The body is the same as UpdateMap here. In classes that have
                                // properties, each of the three swap methods forwards to the
                                // property method of the same name, which is the only place they
                                // differ.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // With no fields to write, this only repoints _map and releases
                                // the previous map. Passing the map already held leaves it alive,
                                // since disposing it would leave _map pointing at a disposed map.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Short form: starts the instance on a fresh, empty LoroMap with no
                            /// parent. That map is owned from the start, because Dispose and any
                            /// later swap to a different map dispose it.
                            /// </summary>
                            public CaptureStatusColor(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// The map passed in becomes owned by this instance: a later swap to a
                            /// different map or Dispose will dispose it, so the caller must not
                            /// keep using it independently. With no properties to create, parent is
                            /// not handed anywhere.
                            /// </summary>
                            public CaptureStatusColor(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // Must be assigned before RegisterLinkedDisposable,
                                // ReleaseLinkedDisposables or Dispose run, since each of them
                                // dereferences this collection without a null check.
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                            }
                            public void Connect(IParent parent)
                            {
                                // No properties to connect
                            }
                            /// <summary>
                            /// Linked disposables are released first, while the map is still alive,
                            /// then the map, and FieldChanges.Complete runs last, after every
                            /// resource of this instance has been released.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                // LoroMap returns _map, so this disposes whichever map was swapped
                                // in most recently. Earlier maps were already disposed by the swap
                                // methods whenever they differed from their replacement.
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                // No properties to diff
                            }
                            /// <summary>
                            /// Same registration path as in RalvaviaText: the handle comes from
                            /// LinkedDisposableEntry.Register, tied to this instance's own
                            /// collection.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Clear keeps the collection usable for later registrations, Dispose
                            /// ends it. With no properties, the flag is not forwarded anywhere.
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
                            /// Stores the upstream sink and this instance's name in __changeSink.
                            /// Because this class has no properties, only external callers of
                            /// OnChildChanged can trigger a notification through it.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Upward notification first, then local publication of the name. A
                            /// null __fieldChanges means nobody has set up the stream yet, and the
                            /// name is discarded.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Shares the __fieldChanges slot with OnChildChanged and Dispose by
                            /// passing it by reference to the FieldChanges helpers.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Unit-valued view of WhenFieldChanges: one element per reported
                            /// change, names removed.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        }

                        internal sealed partial class CaptureStatusText
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // Order matters: _map is assigned first, then TextType_ is moved
                                // to that same map, and only then is the old map disposed, so the
                                // property is never left bound to a map that has already been
                                // released. Example: holding A and passing B moves TextType_ to B,
                                // then disposes A.
                                var old = _map;
                                _map = value;
                                TextType_.UpdateMap(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Same three steps as UpdateMap, but the property is updated
                                // through its own UpdateMapOnInternalMapUpdate, so the matching
                                // entry point is used all the way down.
                                var old = _map;
                                _map = value;
                                TextType_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // TextType_.WriteInto receives the new map before the old one is
                                // disposed. Passing the map already held still calls WriteInto on
                                // it, but disposes nothing.
                                var old = _map;
                                _map = value;
                                TextType_.WriteInto(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Short form: TextType_ ends up bound to a fresh, empty map that this
                            /// instance owns, and it gets no parent until Connect is called.
                            /// </summary>
                            public CaptureStatusText(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// Assignment order is required: the property constructor reads
                            /// LoroMap, which returns _map, so _map must be set before TextType_ is
                            /// created. parent may be null and goes straight to the property.
                            /// Connect can supply it later.
                            /// </summary>
                            public CaptureStatusText(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // TextType_ is bound to the map key "TextType". It receives a
                                // TextTypeFactory built from the same values factory and scheduler
                                // as this instance, and it reports errors to the values factory's
                                // ErrorReporter.
                                TextType_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType>(
                                    "TextType",
                                    LoroMap,
                                    new ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.TextTypeFactory(_valuesFactory, _scheduler),
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Created after the property but before the sink is attached.
                                // Nothing in the constructor registers into it, so the collection
                                // starts empty.
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                // Makes this instance the property's change sink under the name
                                // "TextType". From then on, a TextType change reaches
                                // OnChildChanged with that name. The sink name and the map key are
                                // separate arguments that happen to match here.
                                TextType_.AttachChangeSink(this, "TextType");
                            }
                            /// <summary>
                            /// Hands the parent only to TextType_. The class itself keeps no
                            /// reference to it.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                TextType_.Connect(parent);
                            }
                            /// <summary>
                            /// Tears down from the outside in: linked disposables, then TextType_,
                            /// then the map it was bound to, and last the field-change stream. The
                            /// property is disposed before the map it reads from.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                TextType_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// The same path and diff go unfiltered to TextType_. This class does
                            /// not inspect either one itself.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                TextType_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// After handling its own collection, the instance passes the same flag
                            /// to TextType_. A release for reuse therefore clears both levels, and
                            /// a final release disposes both.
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
                                TextType_.ReleaseLinkedDisposables(reusable);
                            }
                            /// <summary>
                            /// Records where this instance reports its own changes. Those reports
                            /// are driven by the TextType_ property, whose changes come in through
                            /// OnChildChanged.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Reached when TextType_ reports a change, with the name "TextType"
                            /// given at attach time. That name is what WhenFieldChanges subscribers
                            /// receive.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Emits "TextType" for each change that TextType_ reports through
                            /// OnChildChanged, as long as the stream exists at that moment.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Unit-valued view of the same change stream, for callers that ignore
                            /// which field changed.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// TextType property
                            /// </summary>
                            public global::Pro.Entity.Properties.IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType> TextType => TextType_;
                        }

                        internal sealed partial class ChordChart
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // No fields, so a swap only repoints _map and releases the
                                // previous map when it is a different instance. For example,
                                // swapping A for B disposes A, while passing A while holding A
                                // disposes nothing.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Identical body to UpdateMap, because with no properties there is
                                // no property entry point to forward to.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // Only repoints and releases. The ReferenceEquals guard keeps the
                                // current map alive when it is passed in again.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Chains to the full constructor with a fresh empty map that this
                            /// instance now owns.
                            /// </summary>
                            public ChordChart(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// Takes ownership of the given map. parent is accepted for a uniform
                            /// signature, but with no properties to create it is not stored or
                            /// forwarded.
                            /// </summary>
                            public ChordChart(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // The only collection this instance owns apart from the map. Every
                                // disposal path goes through it.
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                            }
                            public void Connect(IParent parent)
                            {
                                // No properties to connect
                            }
                            /// <summary>
                            /// Releases linked disposables first, then the current map, then
                            /// completes the field-change stream after both resources are released.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                // No properties to diff
                            }
                            /// <summary>
                            /// Registration goes through LinkedDisposableEntry with this instance's
                            /// collection, and the helper's handle is returned unchanged.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Clear disposes the registered items but keeps the collection usable,
                            /// while Dispose ends it. No child receives the flag.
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
                            /// Stores the upstream sink and name for later parameterless Notify
                            /// calls.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Notifies upward, then publishes the name if the change stream
                            /// already exists. Otherwise the name is dropped.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Backed by the same __fieldChanges slot that Dispose completes.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Maps every field-change name to Unit.Default.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        }

                        internal sealed partial class ChordProChart
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // Swap with no properties: _map takes the new value, and the
                                // previous map is disposed only when it is a different object.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Same body as UpdateMap, since there is no property whose
                                // internal-update entry point needs calling.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // Repoints and releases only. Passing the current map again is
                                // harmless and disposes nothing.
                                var old = _map;
                                _map = value;
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Default form: owns a new empty LoroMap and starts with no parent.
                            /// </summary>
                            public ChordProChart(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// Stores the values factory and scheduler and adopts the given map as
                            /// owned. parent has nowhere to go in a class without properties.
                            /// </summary>
                            public ChordProChart(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                            }
                            public void Connect(IParent parent)
                            {
                                // No properties to connect
                            }
                            public void Dispose()
                            {
                                // Linked disposables go first, while the map still exists.
                                _linkedDisposables.Dispose();
                                // Disposes the current map through the LoroMap accessor, which
                                // returns _map.
                                LoroMap.Dispose();
                                // Runs after both resources are released, so any completion signal
                                // comes last.
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                // No properties to diff
                            }
                            /// <summary>
                            /// Same delegation to LinkedDisposableEntry.Register as the other
                            /// payload classes.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Clear keeps the collection alive for reuse, Dispose ends it. The
                            /// flag goes no further.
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
                            /// Saves the upstream sink and name in __changeSink.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Upward notification, then optional local publication of the changed
                            /// name.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Observes through the shared __fieldChanges slot.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Name-free change notifications, one per field change.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        }

                        internal sealed partial class ClockText
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // Both properties share the one map, so both are moved to it,
                                // ClockFormatString_ then Format_, before the old map is disposed.
                                // Example: holding A and passing B binds both properties to B and
                                // then disposes A.
                                var old = _map;
                                _map = value;
                                ClockFormatString_.UpdateMap(_map);
                                Format_.UpdateMap(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Same order as UpdateMap, but through each property's
                                // UpdateMapOnInternalMapUpdate.
                                var old = _map;
                                _map = value;
                                ClockFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                Format_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // Each property's WriteInto is given the new map in construction
                                // order, and only afterwards is the previous map released, if it
                                // differs.
                                var old = _map;
                                _map = value;
                                ClockFormatString_.WriteInto(_map);
                                Format_.WriteInto(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Short form: both properties are created on a fresh, empty, owned map
                            /// with no parent.
                            /// </summary>
                            public ClockText(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// _map must be assigned before either property is built, because both
                            /// constructors receive LoroMap, which reads _map. parent may be null
                            /// and is handed unchanged to both properties.
                            /// </summary>
                            public ClockText(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // A plain string property bound to the map key
                                // "clock_format_string". The change-sink name attached below is
                                // "ClockFormatString", and that name, not the key, is what
                                // WhenFieldChanges subscribers see.
                                ClockFormatString_ = new Pro.Entity.Properties.StringObservableProperty(
                                    "clock_format_string",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // A complex property bound to the key "format". Unlike the string
                                // property, it receives the values factory itself as well as its
                                // ErrorReporter.
                                Format_ = new Pro.Entity.Properties.ComplexObservableProperty<IClock.Types.IFormat>(
                                    "format",
                                    LoroMap,
                                    _valuesFactory,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Starts empty. Nothing is registered during construction.
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                // Both attach calls use this instance as sink, so a change in
                                // either property ends up in OnChildChanged, named
                                // "ClockFormatString" or "Format".
                                ClockFormatString_.AttachChangeSink(this, "ClockFormatString");
                                Format_.AttachChangeSink(this, "Format");
                            }
                            /// <summary>
                            /// Forwards the same parent to both properties, in construction order.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                ClockFormatString_.Connect(parent);
                                Format_.Connect(parent);
                            }
                            /// <summary>
                            /// Order: linked disposables, then each property in construction order,
                            /// then the shared map once no property remains, and finally the change
                            /// stream.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                ClockFormatString_.Dispose();
                                Format_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Both properties receive every diff with the same path. This method
                            /// does no routing by path itself.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                ClockFormatString_.OnDiff(path, diff);
                                Format_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// After this instance's own collection is handled, only Format_ is
                            /// given the flag. ClockFormatString_ is not called here.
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
                                Format_.ReleaseLinkedDisposables(reusable);
                            }
                            /// <summary>
                            /// Stores the sink and name that changes from either property will
                            /// propagate to.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Called with "ClockFormatString" or "Format" by the properties. It
                            /// notifies upward before publishing locally.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Emits the sink names "ClockFormatString" and "Format", not the map
                            /// keys.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Unit-valued form of the same stream.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// Returns the same object as ClockFormatString_, typed as the string
                            /// property interface.
                            /// </summary>
                            public global::Pro.Entity.Properties.IObservableProperty<string> ClockFormatString => ClockFormatString_;
                            /// <summary>
                            /// Format property
                            /// </summary>
                            public global::Pro.Entity.Properties.IComplexObservableProperty<IClock.Types.IFormat> Format => Format_;
                        }

                        internal sealed partial class ColorTrigger
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // Time_ and Color_ share the one map, so both are moved to it
                                // before the old map is disposed. If the same map is passed again,
                                // both properties are still updated but nothing is disposed.
                                var old = _map;
                                _map = value;
                                Time_.UpdateMap(_map);
                                Color_.UpdateMap(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Same sequence as UpdateMap, but through each property's
                                // UpdateMapOnInternalMapUpdate.
                                var old = _map;
                                _map = value;
                                Time_.UpdateMapOnInternalMapUpdate(_map);
                                Color_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // Both properties' WriteInto methods run against the new map
                                // before the previous map is released.
                                var old = _map;
                                _map = value;
                                Time_.WriteInto(_map);
                                Color_.WriteInto(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Short form: both properties start on a fresh, owned, empty map with
                            /// no parent.
                            /// </summary>
                            public ColorTrigger(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// Constructor order is required: _map first, because the property
                            /// constructors read LoroMap, then the properties, then the disposable
                            /// collection, and last the sink attachments that refer to the fully
                            /// built instance.
                            /// </summary>
                            public ColorTrigger(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // A double property stored under the map key "time".
                                Time_ = new Pro.Entity.Properties.DoubleObservableProperty(
                                    "time",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // A Color property stored under "color". The first lambda converts
                                // a stored value with ColorExtension.Deserialize, and the second
                                // converts a Color back with ColorExtension.Serialize. The generic
                                // atomic property does no conversion of its own.
                                Color_ = new Pro.Entity.Properties.AtomicObservableProperty<Color>(
                                    "color",
                                    LoroMap,
                                    value => ColorExtension.Deserialize(value),
                                    value => ColorExtension.Serialize(value),
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Begins empty. Nothing is registered during construction.
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                // A change to either property reaches OnChildChanged as "Time" or
                                // "Color", the names given here, not the map keys.
                                Time_.AttachChangeSink(this, "Time");
                                Color_.AttachChangeSink(this, "Color");
                            }
                            /// <summary>
                            /// Gives both properties the same parent, which matters when the
                            /// constructor received null.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                Time_.Connect(parent);
                                Color_.Connect(parent);
                            }
                            /// <summary>
                            /// Disposes in this order: linked disposables, then Time_, then Color_,
                            /// then the shared map, then the change stream.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                Time_.Dispose();
                                Color_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Each diff is passed unchanged to both properties.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                Time_.OnDiff(path, diff);
                                Color_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Neither property receives the flag. Only this instance's own
                            /// collection is cleared or disposed.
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
                            /// Holds the sink that Time and Color changes are relayed to.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Relays upward, then publishes "Time" or "Color" if the stream
                            /// exists.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Shares its slot with OnChildChanged and Dispose.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// The same object as Time_, typed as the double property interface.
                            /// </summary>
                            public global::Pro.Entity.Properties.IObservableProperty<double> Time => Time_;
                            /// <summary>
                            /// The same object as Color_, typed as the Color property interface.
                            /// </summary>
                            public global::Pro.Entity.Properties.IObservableProperty<Color> Color => Color_;
                        }

                        internal sealed partial class FileFeed
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // Url_ is moved to the new map before the old map is disposed.
                                // Passing the current map again only re-applies it to Url_.
                                var old = _map;
                                _map = value;
                                Url_.UpdateMap(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Same steps as UpdateMap, through Url_'s internal-update entry
                                // point.
                                var old = _map;
                                _map = value;
                                Url_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // Url_.WriteInto gets the new map first, and the old map is
                                // released only if it is a different instance.
                                var old = _map;
                                _map = value;
                                Url_.WriteInto(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Short form: Url_ is created on a fresh, owned, empty map with no
                            /// parent.
                            /// </summary>
                            public FileFeed(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// Sets _map before creating Url_, because the property is constructed
                            /// from LoroMap, which reads _map.
                            /// </summary>
                            public FileFeed(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // Stored under the map key "url" and converted through
                                // UrlExtension.Deserialize and Serialize, in the same way
                                // ColorTrigger handles its color.
                                Url_ = new Pro.Entity.Properties.AtomicObservableProperty<Url>(
                                    "url",
                                    LoroMap,
                                    value => UrlExtension.Deserialize(value),
                                    value => UrlExtension.Serialize(value),
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                // URL changes reach OnChildChanged under the name "Url".
                                Url_.AttachChangeSink(this, "Url");
                            }
                            /// <summary>
                            /// The parent goes to Url_, the only property.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                Url_.Connect(parent);
                            }
                            /// <summary>
                            /// Releases linked disposables, then Url_, then the map Url_ was bound
                            /// to, then the change stream.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                Url_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Every diff is forwarded to Url_ unchanged.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                Url_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Affects only this instance's own collection. Url_ is not given the
                            /// flag.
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
                            /// Stores the upstream sink and name for the parameterless Notify.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Notifies upward, then publishes "Url" if the stream exists.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Emits "Url" for each change relayed through OnChildChanged.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>
                            /// Unit-valued form of the same stream.
                            /// </summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// The same object as Url_, typed as the Url property interface.
                            /// </summary>
                            public global::Pro.Entity.Properties.IObservableProperty<Url> Url => Url_;
                        }

                        internal sealed partial class GroupColor
                            : IDisposable
                        {
                            /// <summary>
                            /// Exposes a read-only view of the backing <see cref="LoroMap"/>
                            /// for operations that need direct access.
                            /// </summary>
                            public global::Pro.Loro.LoroMap LoroMap => _map;
                            /// <summary>
                            /// Swaps in a new backing map and disposes the previous one if it differs.
                            /// </summary>
                            public void UpdateMap(global::Pro.Loro.LoroMap value)
                            {
                                // GroupSource_ is moved to the new map before the previous map is
                                // disposed, and nothing is disposed when the same map is passed
                                // again.
                                var old = _map;
                                _map = value;
                                GroupSource_.UpdateMap(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Swaps in a new map that originates from the internal subscription machinery and
                            /// disposes the previous reference.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(global::Pro.Loro.LoroMap value)
                            {
                                // Same steps as UpdateMap, using the property's internal-update
                                // entry point.
                                var old = _map;
                                _map = value;
                                GroupSource_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Writes the property into the given map and releases any previous map instance.
                            /// </summary>
                            public void WriteInto(global::Pro.Loro.LoroMap value)
                            {
                                // The property writes into the new map before the old map, if
                                // different, is released.
                                var old = _map;
                                _map = value;
                                GroupSource_.WriteInto(_map);
                                if (!ReferenceEquals(old, value)) old.Dispose();
                            }
                            /// <summary>
                            /// Short form: a fresh, owned, empty map and no parent.
                            /// </summary>
                            public GroupColor(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                            {
                            }
                            /// <summary>
                            /// _map is assigned before GroupSource_ is built, because the property
                            /// is constructed from LoroMap.
                            /// </summary>
                            public GroupColor(
                                ValuesFactory valuesFactory,
                                global::Pro.Loro.IEntityScheduler scheduler,
                                global::Pro.Loro.LoroMap values,
                                IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // An enum property of GroupSourceType stored under the key
                                // "groupSource". Its change-sink name below is the capitalized
                                // "GroupSource".
                                GroupSource_ = new Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType>(
                                    "groupSource",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Starts empty. Nothing is registered here.
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                // Changes to the enum reach OnChildChanged as "GroupSource".
                                GroupSource_.AttachChangeSink(this, "GroupSource");
                            }
                            /// <summary>
                            /// The parent goes to GroupSource_, the only property.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                GroupSource_.Connect(parent);
                            }
                            /// <summary>
                            /// Releases linked disposables, then GroupSource_, then the map, and
                            /// completes the change stream last.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                GroupSource_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Forwards every diff to GroupSource_ unfiltered.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                            {
                                GroupSource_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Clears or disposes only this instance's collection. The property
                            /// receives no flag.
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
                            /// Keeps the upstream sink and name for later notifications.
                            /// </summary>
                            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Notifies upward, then publishes "GroupSource" if the stream has been
                            /// set up.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            /// <summary>
                            /// Backed by __fieldChanges. Subscribers receive "GroupSource" each
                            /// time that property reports a change through OnChildChanged.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        }
                    }
                }
            }
        }
    }
}
