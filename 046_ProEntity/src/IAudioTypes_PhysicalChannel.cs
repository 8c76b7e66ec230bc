/*
 * Represents one physical audio channel stored in a LoroMap as an unsigned index and three boolean
 * enable flags for mute, solo and tone. Every map swap, diff, parent connection and disposal is
 * forwarded to these four properties in the same order, and a replaced map is disposed after they
 * have moved. Property changes come back through OnChildChanged, which informs the attached parent
 * sink and publishes the property's name on WhenFieldChanges.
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
    public partial interface IAudio
    {
        public partial class Types
        {
            internal sealed partial class PhysicalChannel : IDisposable
            {
                /// <summary>
                /// Set only by the constructor and the three map methods; the four properties were
                /// created on the same instance.
                /// </summary>
                public LoroMap LoroMap
                {
                    get;
                    private set;
                }

                /// <summary>
                /// Example: UpdateMap(m2) while holding m1 stores m2, moves all four properties to
                /// m2, then disposes m1; UpdateMap(m1) while holding m1 disposes nothing.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Index_.UpdateMap(LoroMap);
                    MuteEnable_.UpdateMap(LoroMap);
                    SoloEnable_.UpdateMap(LoroMap);
                    ToneEnable_.UpdateMap(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Same as UpdateMap, except the properties get UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Index_.UpdateMapOnInternalMapUpdate(LoroMap);
                    MuteEnable_.UpdateMapOnInternalMapUpdate(LoroMap);
                    SoloEnable_.UpdateMapOnInternalMapUpdate(LoroMap);
                    ToneEnable_.UpdateMapOnInternalMapUpdate(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Swaps to value, asks each property to write into it, and disposes a different
                /// previous map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Index_.WriteInto(LoroMap);
                    MuteEnable_.WriteInto(LoroMap);
                    SoloEnable_.WriteInto(LoroMap);
                    ToneEnable_.WriteInto(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// The new LoroMap created here is owned by this object from the start.
                /// </summary>
                public PhysicalChannel(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// Map keys and sink names differ: "mute_enable" is registered as MuteEnable, and
                /// likewise for the others.
                /// </summary>
                public PhysicalChannel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    LoroMap = values;
                    Index_ = new UintObservableProperty("index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    MuteEnable_ = new BoolObservableProperty("mute_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    SoloEnable_ = new BoolObservableProperty("solo_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ToneEnable_ = new BoolObservableProperty("tone_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new();
                    Index_.AttachChangeSink(this, nameof(Index));
                    MuteEnable_.AttachChangeSink(this, nameof(MuteEnable));
                    SoloEnable_.AttachChangeSink(this, nameof(SoloEnable));
                    ToneEnable_.AttachChangeSink(this, nameof(ToneEnable));
                }

                public void Connect(IParent? parent)
                {
                    Index_.Connect(parent);
                    MuteEnable_.Connect(parent);
                    SoloEnable_.Connect(parent);
                    ToneEnable_.Connect(parent);
                }

                /// <summary>
                /// Disposal runs the linked disposables, the four properties and the map, then
                /// completes the field-change stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Index_.Dispose();
                    MuteEnable_.Dispose();
                    SoloEnable_.Dispose();
                    ToneEnable_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Index_.OnDiff(path, diff);
                    MuteEnable_.OnDiff(path, diff);
                    SoloEnable_.OnDiff(path, diff);
                    ToneEnable_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// There are no child collections, so reusable only decides whether the local set
                /// is cleared for reuse or disposed.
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
                /// The attached sink is notified before the name reaches WhenFieldChanges; a null
                /// __fieldChanges skips the push.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                public IObservableProperty<uint> Index => Index_;

                public IObservableProperty<bool> MuteEnable => MuteEnable_;

                public IObservableProperty<bool> SoloEnable => SoloEnable_;

                public IObservableProperty<bool> ToneEnable => ToneEnable_;
            }
        }
    }
}
