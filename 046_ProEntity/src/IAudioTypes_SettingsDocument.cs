/*
 * Top-level audio settings object over a LoroMap: a nested output setup, a nested monitor device
 * and a boolean for monitoring on the mains. It forwards map swaps, diffs, parent connection and
 * disposal to those three children, and disposes a replaced map once they have moved. Changes
 * reported by either nested object or by the flag pass through OnChildChanged to the parent sink
 * and WhenFieldChanges. Releasing linked disposables cascades into both nested objects.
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
            internal sealed partial class SettingsDocument : IDisposable
            {
                /// <summary>
                /// Root map for this object; the two nested properties and the flag are all bound
                /// to it.
                /// </summary>
                public LoroMap LoroMap
                {
                    get;
                    private set;
                }

                /// <summary>
                /// The children see the new map before the old one is disposed; a repeat call with
                /// the current map leaves it alive.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    OutputSetup_.UpdateMap(LoroMap);
                    MonitorDevice_.UpdateMap(LoroMap);
                    MonitorOnMains_.UpdateMap(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Same shape as UpdateMap; only the child method differs.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    OutputSetup_.UpdateMapOnInternalMapUpdate(LoroMap);
                    MonitorDevice_.UpdateMapOnInternalMapUpdate(LoroMap);
                    MonitorOnMains_.UpdateMapOnInternalMapUpdate(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Rebinds to value, has the output setup, monitor device and flag each write into
                /// it, then disposes a replaced map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldMap = LoroMap;
                    LoroMap = value;

                    OutputSetup_.WriteInto(LoroMap);
                    MonitorDevice_.WriteInto(LoroMap);
                    MonitorOnMains_.WriteInto(LoroMap);

                    if (!object.ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                public SettingsDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// Both nested properties cast the factory to IInternalValueFactory for their own
                /// type, so a ValuesFactory lacking either interface makes this constructor throw
                /// InvalidCastException.
                /// </summary>
                public SettingsDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    LoroMap = values;
                    OutputSetup_ = new ComplexObservableProperty<IAudio.Types.IOutputSetup>("output_setup", LoroMap, (IInternalValueFactory<IAudio.Types.IOutputSetup>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    MonitorDevice_ = new ComplexObservableProperty<IAudio.Types.IDevice>("monitor_device", LoroMap, (IInternalValueFactory<IAudio.Types.IDevice>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    MonitorOnMains_ = new BoolObservableProperty("monitor_on_mains", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new();
                    OutputSetup_.AttachChangeSink(this, nameof(OutputSetup));
                    MonitorDevice_.AttachChangeSink(this, nameof(MonitorDevice));
                    MonitorOnMains_.AttachChangeSink(this, nameof(MonitorOnMains));
                }

                public void Connect(IParent? parent)
                {
                    OutputSetup_.Connect(parent);
                    MonitorDevice_.Connect(parent);
                    MonitorOnMains_.Connect(parent);
                }

                /// <summary>
                /// The map is disposed after the nested objects that were built on it, and
                /// FieldChanges.Complete comes last.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    OutputSetup_.Dispose();
                    MonitorDevice_.Dispose();
                    MonitorOnMains_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    OutputSetup_.OnDiff(path, diff);
                    MonitorDevice_.OnDiff(path, diff);
                    MonitorOnMains_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// reusable clears or disposes the local set and is then forwarded to OutputSetup_
                /// and MonitorDevice_; MonitorOnMains_ is a plain flag and is not asked.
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

                    OutputSetup_.ReleaseLinkedDisposables(reusable);
                    MonitorDevice_.ReleaseLinkedDisposables(reusable);
                }

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// The parent sink is notified first; the name is then pushed only if
                /// __fieldChanges, read with Volatile.Read, is non-null.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// A Unit-per-change view of WhenFieldChanges.
                /// </summary>
                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                public IComplexObservableProperty<IAudio.Types.IOutputSetup> OutputSetup => OutputSetup_;

                public IComplexObservableProperty<IAudio.Types.IDevice> MonitorDevice => MonitorDevice_;

                public IObservableProperty<bool> MonitorOnMains => MonitorOnMains_;
            }
        }
    }
}
