/*
 * Timeline Cue entity: a trigger time as a double, a required name, and an optional trigger-info
 * union whose variant TriggerInfoFactory chooses from a "__tag" entry. Like the other entities, it
 * swaps maps by repointing all three children before disposing the old one. It fans diffs out to
 * every child and routes child changes to a parent sink and a stream of field names. Releasing
 * linked disposables also cascades into the trigger-info union.
 */
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Threading;

namespace Pro.Entity 
{
    public partial interface IPresentation
        : IDisposable
    {
        public partial class Types
        {
            public partial interface ITimeline 
                : IDisposable
            {
                public partial class Types
                {
                    public partial interface ICue 
                        : IDisposable
                    {
                        public partial class Types
                        {
                        }
                    }
                    internal sealed partial class Cue : IDisposable
                    {
                        /// <summary>
                        /// Returns the map the cue's three children are bound to.
                        /// </summary>
                        public LoroMap LoroMap
                        {
                            get => _map;
                        }
                        
                        /// <summary>
                        /// Repoints trigger time, name and trigger info, then disposes the replaced
                        /// map if it is a different instance.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            TriggerTime_.UpdateMap(_map);
                            Name_.UpdateMap(_map);
                            TriggerInfo_.UpdateMap(_map);
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            TriggerTime_.UpdateMapOnInternalMapUpdate(_map);
                            Name_.UpdateMapOnInternalMapUpdate(_map);
                            TriggerInfo_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            TriggerTime_.WriteInto(_map);
                            Name_.WriteInto(_map);
                            TriggerInfo_.WriteInto(_map);
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                        {
                        }

                        /// <summary>
                        /// Trigger time is a double under "trigger_time" and name a required string
                        /// under "name". TriggerInfo is an OptionalUnionObservableProperty under
                        /// "trigger_info" that may hold null.
                        /// </summary>
                        public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            TriggerTime_ = new DoubleObservableProperty("trigger_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // The union gets its own TriggerInfoFactory, built from this cue's
                            // values factory and scheduler.
                            TriggerInfo_ = new OptionalUnionObservableProperty<IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo>("trigger_info", LoroMap, new IPresentation.Types.ITimeline.Types.ICue.Types.TriggerInfoFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                            TriggerTime_.AttachChangeSink(this, "TriggerTime");
                            Name_.AttachChangeSink(this, "Name");
                            TriggerInfo_.AttachChangeSink(this, "TriggerInfo");
                        }

                        public void Connect(IParent parent)
                        {
                            TriggerTime_.Connect(parent);
                            Name_.Connect(parent);
                            TriggerInfo_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the linked set, the three children and the map, and completes
                        /// the field stream last.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            TriggerTime_.Dispose();
                            Name_.Dispose();
                            TriggerInfo_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            TriggerTime_.OnDiff(path, diff);
                            Name_.OnDiff(path, diff);
                            TriggerInfo_.OnDiff(path, diff);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                        /// <summary>
                        /// After clearing or disposing its own set, the cue passes the same flag to
                        /// TriggerInfo_, its only complex child.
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
                            TriggerInfo_.ReleaseLinkedDisposables(reusable);
                        }
                        
                        /**

                            Child Changes
                            
                        **/

                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                        /// <summary>
                        /// Notifies the parent sink, then emits the field name, such as
                        /// "TriggerTime", if a subject exists.
                        /// </summary>
                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public IObservable<string> WhenFieldChanges =>
                            FieldChanges.Observe(ref __fieldChanges);

                        public IObservable<Unit> WhenChangeHappens =>
                            WhenFieldChanges.Select(_ => Unit.Default);

                        public IObservableProperty<double> TriggerTime { get => TriggerTime_; }
                        public IObservableProperty<string> Name { get => Name_; }
                        public IComplexObservableProperty<IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo?> TriggerInfo { get => TriggerInfo_; }
                    }
                }
            }
        }
    }
}
