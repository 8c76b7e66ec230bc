/*
 * Defines the four payload objects of the behavior mode, On, Off, AutoOn and AutoOff, each bound
 * to one Loro map. The constructors of On, Off and AutoOff create no child properties. Their swaps
 * therefore only replace and dispose the map, and their Connect and OnDiff bodies are empty.
 * AutoOn builds one property, a uint array stored under "linked_video_inputs", and forwards map
 * swaps, diffs and connection to it. Each class keeps a composite of linked disposables and a
 * field-change subject that OnChildChanged feeds and Dispose hands to FieldChanges.Complete.
 */
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        public partial interface IBehaviorMode : System.IDisposable
        {
            public partial class Types
            {
                internal sealed partial class On : System.IDisposable
                {
                    /// <summary>
                    /// The map currently behind this object; only the three swap methods below
                    /// change it.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// Replaces the map and disposes the old one. The check skips disposal when the
                    /// same map comes back, which would otherwise leave On holding a disposed map.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// With no child property to inform, this does exactly what UpdateMap does.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Nothing is copied: WriteInto here only adopts the new map and disposes the
                    /// old one.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// The default map is empty; unlike the default of the IMode.On wrapper, no
                    /// "__tag" entry is put in.
                    /// </summary>
                    public On(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                    {

                    }

                    /// <summary>
                    /// Stores the factory, scheduler and map, and starts an empty linked-disposable
                    /// composite.
                    /// </summary>
                    public On(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                    }

                    /// <summary>
                    /// On's constructor creates no child property, so there is nothing to connect.
                    /// </summary>
                    public void Connect(Pro.Entity.IParent parent)
                    {
                    }

                    /// <summary>
                    /// Linked disposables go first, then the map, and last the field-change subject
                    /// is handed to FieldChanges.Complete.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// No property is updated here, so every diff is dropped.
                    /// </summary>
                    public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                    {
                    }

                    /// <summary>
                    /// Goes through LinkedDisposableEntry into the same composite that
                    /// ReleaseLinkedDisposables and Dispose act on.
                    /// </summary>
                    public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// True clears the composite and keeps it usable. False disposes it, after
                    /// which Rx disposes any item added later at once.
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
                    /// Stores the sink and name in __changeSink, which OnChildChanged later
                    /// notifies.
                    /// </summary>
                    public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Tells the sink first, then publishes the name if a field-change subject
                    /// exists; Volatile.Read gives a fresh read of a field that may still be null.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        global::System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    /// <summary>
                    /// Each field name becomes one Unit, so two names in a row give two Unit
                    /// values.
                    /// </summary>
                    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => global::System.Reactive.Unit.Default);
                }

                internal sealed partial class Off : System.IDisposable
                {
                    /// <summary>
                    /// Backing map, replaced only by the swap methods.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// Same swap rule as On: the old map is disposed unless the very same map is
                    /// passed in again.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Identical to UpdateMap, because Off creates no child to inform.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Only adopts the map; nothing is written into it.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Starts from an empty map with no tag in it.
                    /// </summary>
                    public Off(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                    {

                    }

                    /// <summary>
                    /// Stores the factory, scheduler and map, and starts an empty linked-disposable
                    /// composite.
                    /// </summary>
                    public Off(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                    }

                    /// <summary>
                    /// Empty, because Off's constructor creates no child property to connect.
                    /// </summary>
                    public void Connect(Pro.Entity.IParent parent)
                    {
                    }

                    /// <summary>
                    /// The composite, then the map, then the field-change subject, in that order.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Diffs have nowhere to go in Off and are ignored.
                    /// </summary>
                    public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                    {
                    }

                    public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Clear keeps the composite open for new items; Dispose closes it for good.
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

                    public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Notifies the sink, then publishes the name when a field-change subject
                    /// exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        global::System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Subscribers see field names here; WhenChangeHappens reduces each one to
                    /// Unit.
                    /// </summary>
                    public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => global::System.Reactive.Unit.Default);
                }

                internal sealed partial class AutoOn : System.IDisposable
                {
                    /// <summary>
                    /// This map is shared with the LinkedVideoInputs property, which reads and
                    /// writes it under "linked_video_inputs".
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// The property is moved to the new map before the old one is disposed, so it
                    /// is not left pointing at a disposed map. The same map passed twice is not
                    /// disposed.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        LinkedVideoInputs_.UpdateMap(_map);

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// As UpdateMap, but the property is told through its internal-update path.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        LinkedVideoInputs_.UpdateMapOnInternalMapUpdate(_map);

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// As UpdateMap, but the property writes its array into the new map.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        LinkedVideoInputs_.WriteInto(_map);

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// The default map is empty, so the property starts with nothing stored under
                    /// its key.
                    /// </summary>
                    public AutoOn(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                    {

                    }

                    public AutoOn(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The array property is built on this object's map under
                        // "linked_video_inputs", with errors going to the factory's ErrorReporter.
                        LinkedVideoInputs_ = new global::Pro.Entity.Properties.UintArrayObservableProperty("linked_video_inputs", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                        // Done after the composite is created; AutoOn becomes the property's sink
                        // under the name "LinkedVideoInputs".
                        LinkedVideoInputs_.AttachChangeSink(this, "LinkedVideoInputs");
                    }

                    /// <summary>
                    /// The array property is the only child built here, so connecting it connects
                    /// the whole object.
                    /// </summary>
                    public void Connect(Pro.Entity.IParent parent)
                    {
                        LinkedVideoInputs_.Connect(parent);
                    }

                    /// <summary>
                    /// Linked items, then the property, then the map, then the field-change
                    /// subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LinkedVideoInputs_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Every diff is passed to the array property unfiltered.
                    /// </summary>
                    public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                    {
                        LinkedVideoInputs_.OnDiff(path, diff);
                    }

                    public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Unlike BehaviorMode, no child release is passed on here; only the composite
                    /// is affected.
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

                    public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Same two-step report as the other variants: the sink first, then the name on
                    /// the subject if one exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        global::System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => global::System.Reactive.Unit.Default);
                    /// <summary>
                    /// Exposes the property through IObservableProperty over an immutable uint
                    /// array.
                    /// </summary>
                    public global::Pro.Entity.Properties.IObservableProperty<global::System.Collections.Immutable.ImmutableArray<uint>> LinkedVideoInputs => LinkedVideoInputs_;
                }

                internal sealed partial class AutoOff : System.IDisposable
                {
                    /// <summary>
                    /// Backing map, replaced only by the swap methods.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap => _map;

                    /// <summary>
                    /// The old map is disposed unless the same one is passed again.
                    /// </summary>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// There is nothing to forward, so this matches UpdateMap.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// No fields are written; the map is only swapped.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;

                        if (oldMap != value)
                        {
                            oldMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Empty default map, with no tag.
                    /// </summary>
                    public AutoOff(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
                    {

                    }

                    public AutoOff(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                    }

                    /// <summary>
                    /// Nothing to connect, because AutoOff's constructor creates no child property.
                    /// </summary>
                    public void Connect(Pro.Entity.IParent parent)
                    {
                    }

                    /// <summary>
                    /// Same teardown order as On and Off: composite, map, field-change subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// AutoOff updates no property, so diffs are ignored.
                    /// </summary>
                    public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                    {
                    }

                    public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Clears for reuse or disposes for good, depending on reusable.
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

                    public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Sink first, then the name on the field-change subject when one is present.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        global::System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    /// <summary>
                    /// One Unit for each field name published.
                    /// </summary>
                    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => global::System.Reactive.Unit.Default);
                }
            }
        }
    }

}
