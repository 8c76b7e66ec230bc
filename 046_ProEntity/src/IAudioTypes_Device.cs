/*
 * Holds one audio device entry stored in a LoroMap: two string fields, two unsigned channel counts
 * and a keyed collection of formats, each a child object bound to a key of that same map. Map
 * swaps, diffs, parent connection and disposal are passed from here to all five children in one
 * fixed order, and a replaced map is disposed once the children have moved. Children report
 * changes back through OnChildChanged, which notifies the attached parent sink and then publishes
 * the child's name on WhenFieldChanges.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IAudio : IDisposable
    {
        public partial class Types
        {
            internal sealed partial class Device : IDisposable
            {
                /// <summary>
                /// The map every child was built on; only the constructor and the three map methods
                /// below assign it, and Dispose releases whichever instance is current.
                /// </summary>
                public LoroMap LoroMap
                {
                    get;
                    private set;
                }

                public void UpdateMap(LoroMap value)
                {
                    // The old reference is kept so it can be released after the children have
                    // moved to the new map, not before.
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Name_.UpdateMap(LoroMap);
                    RenderId_.UpdateMap(LoroMap);
                    InputChannelCount_.UpdateMap(LoroMap);
                    OutputChannelCount_.UpdateMap(LoroMap);
                    Formats_.UpdateMap(LoroMap);

                    // Reference equality: passing the map already held leaves it alive, since
                    // disposing it would leave this object and every child on a disposed map. A
                    // different old map is disposed here, so callers must not use it afterwards.
                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Same swap-then-release sequence as UpdateMap, but each child gets
                /// UpdateMapOnInternalMapUpdate; keep the child list here in step with the other
                /// two map methods.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Name_.UpdateMapOnInternalMapUpdate(LoroMap);
                    RenderId_.UpdateMapOnInternalMapUpdate(LoroMap);
                    InputChannelCount_.UpdateMapOnInternalMapUpdate(LoroMap);
                    OutputChannelCount_.UpdateMapOnInternalMapUpdate(LoroMap);
                    Formats_.UpdateMapOnInternalMapUpdate(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Also swaps maps and disposes a different old one, but calls WriteInto on each
                /// child against the new map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Name_.WriteInto(LoroMap);
                    RenderId_.WriteInto(LoroMap);
                    InputChannelCount_.WriteInto(LoroMap);
                    OutputChannelCount_.WriteInto(LoroMap);
                    Formats_.WriteInto(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// The fresh empty LoroMap created here belongs to this instance from the start and
                /// is released by Dispose or by a later map swap.
                /// </summary>
                public Device(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// All children share one map and parent. The key strings are snake_case map keys,
                /// while the names given to AttachChangeSink are the C# property names, e.g.
                /// "input_channel_count" pairs with InputChannelCount.
                /// </summary>
                public Device(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    LoroMap = values;
                    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    RenderId_ = new StringObservableProperty("renderID", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    InputChannelCount_ = new UintObservableProperty("input_channel_count", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    OutputChannelCount_ = new UintObservableProperty("output_channel_count", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Formats_ = new MapCollection<IAudio.Types.IDevice.Types.IFormat>(LoroMap, "formats", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new();
                    Name_.AttachChangeSink(this, nameof(Name));
                    RenderId_.AttachChangeSink(this, nameof(RenderId));
                    InputChannelCount_.AttachChangeSink(this, nameof(InputChannelCount));
                    OutputChannelCount_.AttachChangeSink(this, nameof(OutputChannelCount));
                    Formats_.AttachChangeSink(this, nameof(Formats));
                }

                /// <summary>
                /// Hands a parent to every child after construction, for an instance built without
                /// one or moved under a new parent.
                /// </summary>
                public void Connect(IParent? parent)
                {
                    Name_.Connect(parent);
                    RenderId_.Connect(parent);
                    InputChannelCount_.Connect(parent);
                    OutputChannelCount_.Connect(parent);
                    Formats_.Connect(parent);
                }

                /// <summary>
                /// Linked disposables go first, then the five children, then the map they were all
                /// built on; the field-change stream is completed last.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Name_.Dispose();
                    RenderId_.Dispose();
                    InputChannelCount_.Dispose();
                    OutputChannelCount_.Dispose();
                    Formats_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Name_.OnDiff(path, diff);
                    RenderId_.OnDiff(path, diff);
                    InputChannelCount_.OnDiff(path, diff);
                    OutputChannelCount_.OnDiff(path, diff);
                    Formats_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// reusable true empties the registered set with Clear so it can take new
                /// registrations; false disposes it. Only Formats_ is passed the flag, as it is the
                /// one child that is a collection.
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

                    Formats_.ReleaseLinkedDisposables(reusable);
                }

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// The parent sink is notified first; Volatile.Read then takes the current
                /// __fieldChanges, and while it is null nothing is pushed.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// Drops the field name and emits Unit once per field change, for subscribers that
                /// only need to know something changed.
                /// </summary>
                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                public IObservableProperty<string> Name => Name_;

                public IObservableProperty<string> RenderId => RenderId_;

                public IObservableProperty<uint> InputChannelCount => InputChannelCount_;

                public IObservableProperty<uint> OutputChannelCount => OutputChannelCount_;

                public IComplexCollection<IAudio.Types.IDevice.Types.IFormat> Formats => Formats_;
            }
        }
    }
}
