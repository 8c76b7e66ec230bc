/*
 * Describes an audio output setup held in a LoroMap: a Guid, one nested device, a keyed collection
 * of logical channels, two doubles for delay and master level, and a keyed collection of physical
 * channels. Map swaps, diffs, parent connection and disposal go to all six children in that order,
 * and a replaced map is disposed once the children have moved. Children report changes through
 * OnChildChanged to the parent sink and WhenFieldChanges. When linked disposables are released,
 * the nested device and both collections also receive the reusable flag.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IAudio
    {
        public partial class Types
        {
            internal sealed partial class OutputSetup : IDisposable
            {
                /// <summary>
                /// Backing map shared by the six children, disposed by Dispose.
                /// </summary>
                public LoroMap LoroMap
                {
                    get;
                    private set;
                }

                /// <summary>
                /// value is stored before any child is updated; the old map is disposed only
                /// afterwards, and only if it is a different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Uuid_.UpdateMap(LoroMap);
                    AudioDevice_.UpdateMap(LoroMap);
                    LogicalChannels_.UpdateMap(LoroMap);
                    AudioDelay_.UpdateMap(LoroMap);
                    MasterLevel_.UpdateMap(LoroMap);
                    PhysicalChanels_.UpdateMap(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Identical to UpdateMap apart from the child method called.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Uuid_.UpdateMapOnInternalMapUpdate(LoroMap);
                    AudioDevice_.UpdateMapOnInternalMapUpdate(LoroMap);
                    LogicalChannels_.UpdateMapOnInternalMapUpdate(LoroMap);
                    AudioDelay_.UpdateMapOnInternalMapUpdate(LoroMap);
                    MasterLevel_.UpdateMapOnInternalMapUpdate(LoroMap);
                    PhysicalChanels_.UpdateMapOnInternalMapUpdate(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Points the object at value, lets each child write into it in declaration order,
                /// then disposes a replaced map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    Uuid_.WriteInto(LoroMap);
                    AudioDevice_.WriteInto(LoroMap);
                    LogicalChannels_.WriteInto(LoroMap);
                    AudioDelay_.WriteInto(LoroMap);
                    MasterLevel_.WriteInto(LoroMap);
                    PhysicalChanels_.WriteInto(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                public OutputSetup(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// The key strings are used exactly as written, so "physical_chanels" must keep
                /// this spelling to reach the same map entry.
                /// </summary>
                public OutputSetup(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    LoroMap = values;
                    Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // The explicit cast to IInternalValueFactory<IAudio.Types.IDevice> throws
                    // InvalidCastException if the supplied ValuesFactory does not implement it.
                    AudioDevice_ = new ComplexObservableProperty<IAudio.Types.IDevice>("audio_device", LoroMap, (IInternalValueFactory<IAudio.Types.IDevice>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    LogicalChannels_ = new MapCollection<IAudio.Types.ILogicalChannel>(LoroMap, "logical_channels", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    AudioDelay_ = new DoubleObservableProperty("audio_delay", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    MasterLevel_ = new DoubleObservableProperty("master_level", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    PhysicalChanels_ = new MapCollection<IAudio.Types.IPhysicalChannel>(LoroMap, "physical_chanels", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new();
                    Uuid_.AttachChangeSink(this, nameof(Uuid));
                    AudioDevice_.AttachChangeSink(this, nameof(AudioDevice));
                    LogicalChannels_.AttachChangeSink(this, nameof(LogicalChannels));
                    AudioDelay_.AttachChangeSink(this, nameof(AudioDelay));
                    MasterLevel_.AttachChangeSink(this, nameof(MasterLevel));
                    PhysicalChanels_.AttachChangeSink(this, nameof(PhysicalChanels));
                }

                public void Connect(IParent? parent)
                {
                    Uuid_.Connect(parent);
                    AudioDevice_.Connect(parent);
                    LogicalChannels_.Connect(parent);
                    AudioDelay_.Connect(parent);
                    MasterLevel_.Connect(parent);
                    PhysicalChanels_.Connect(parent);
                }

                /// <summary>
                /// The complex and collection children are disposed alongside the scalars before
                /// the shared map is released; completing the field-change stream is the last step.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Uuid_.Dispose();
                    AudioDevice_.Dispose();
                    LogicalChannels_.Dispose();
                    AudioDelay_.Dispose();
                    MasterLevel_.Dispose();
                    PhysicalChanels_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Diffs are not filtered here; each of the six children gets every diff along with
                /// its path.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    AudioDevice_.OnDiff(path, diff);
                    LogicalChannels_.OnDiff(path, diff);
                    AudioDelay_.OnDiff(path, diff);
                    MasterLevel_.OnDiff(path, diff);
                    PhysicalChanels_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// reusable true clears local registrations and keeps the set usable, while false
                /// disposes it. The flag is then forwarded to the device and both collections, and
                /// the scalar properties are skipped.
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

                    AudioDevice_.ReleaseLinkedDisposables(reusable);
                    LogicalChannels_.ReleaseLinkedDisposables(reusable);
                    PhysicalChanels_.ReleaseLinkedDisposables(reusable);
                }

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Notifies the attached sink, then pushes the name if __fieldChanges, read with
                /// Volatile.Read, is non-null.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// Maps each field name to Unit.
                /// </summary>
                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                public IObservableProperty<System.Guid> Uuid => Uuid_;

                public IComplexObservableProperty<IAudio.Types.IDevice> AudioDevice => AudioDevice_;

                public IComplexCollection<IAudio.Types.ILogicalChannel> LogicalChannels => LogicalChannels_;

                public IObservableProperty<double> AudioDelay => AudioDelay_;

                public IObservableProperty<double> MasterLevel => MasterLevel_;

                public IComplexCollection<IAudio.Types.IPhysicalChannel> PhysicalChanels => PhysicalChanels_;
            }
        }
    }
}
