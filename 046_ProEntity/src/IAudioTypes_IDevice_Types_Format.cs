/*
 * Represents one audio format entry of a device as three children over a single LoroMap: sample
 * rate and bit depth as unsigned integers and a type held as an enum. Each lifecycle call, whether
 * a map swap, diff, connect or dispose, is forwarded to those three in the order sample rate, bit
 * depth, type. Changes flow up from a child into OnChildChanged, which notifies this object's own
 * sink and publishes the child's name on WhenFieldChanges.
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
            public partial interface IDevice : IDisposable
            {
                public partial class Types
                {
                    internal sealed partial class Format : IDisposable
                    {
                        /// <summary>
                        /// Current backing map; replaced only inside the three map methods and
                        /// disposed together with this object.
                        /// </summary>
                        public LoroMap LoroMap
                        {
                            get;
                            private set;
                        }

                        public void UpdateMap(LoroMap value)
                        {
                            // The old reference is held so it is released only after all three
                            // children point at the new map.
                            LoroMap oldMap = LoroMap;
                            LoroMap = value;

                            SampleRate_.UpdateMap(LoroMap);
                            BitDepth_.UpdateMap(LoroMap);
                            Type_.UpdateMap(LoroMap);

                            // Re-applying the current map disposes nothing; any other old map is
                            // disposed here, so a caller must not keep using it.
                            if (!object.ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Mirrors UpdateMap step for step; only the child call differs.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap oldMap = LoroMap;
                            LoroMap = value;

                            SampleRate_.UpdateMapOnInternalMapUpdate(LoroMap);
                            BitDepth_.UpdateMapOnInternalMapUpdate(LoroMap);
                            Type_.UpdateMapOnInternalMapUpdate(LoroMap);

                            if (!object.ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Rebinds this object to value and has each child write into it; like the
                        /// other two map methods, it disposes a replaced map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap oldMap = LoroMap;
                            LoroMap = value;

                            SampleRate_.WriteInto(LoroMap);
                            BitDepth_.WriteInto(LoroMap);
                            Type_.WriteInto(LoroMap);

                            if (!object.ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Starts on a new empty map with no parent.
                        /// </summary>
                        public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                        {
                        }

                        /// <summary>
                        /// parent defaults to null and is passed unchanged to each child; Connect
                        /// can supply one later.
                        /// </summary>
                        public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            LoroMap = values;
                            SampleRate_ = new UintObservableProperty("sample_rate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            BitDepth_ = new UintObservableProperty("bit_depth", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Type_ = new EnumObservableProperty<IAudio.Types.IDevice.Types.IFormat.Types.Type>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new();
                            SampleRate_.AttachChangeSink(this, nameof(SampleRate));
                            BitDepth_.AttachChangeSink(this, nameof(BitDepth));
                            Type_.AttachChangeSink(this, nameof(Type));
                        }

                        public void Connect(IParent? parent)
                        {
                            SampleRate_.Connect(parent);
                            BitDepth_.Connect(parent);
                            Type_.Connect(parent);
                        }

                        /// <summary>
                        /// The children are disposed before the map they were built on, and
                        /// FieldChanges.Complete runs as the very last step.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            SampleRate_.Dispose();
                            BitDepth_.Dispose();
                            Type_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            SampleRate_.OnDiff(path, diff);
                            BitDepth_.OnDiff(path, diff);
                            Type_.OnDiff(path, diff);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// Format has no collection children, so releasing stops at its own
                        /// registered set.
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
                        /// The attached sink is notified before the name is pushed to
                        /// WhenFieldChanges; a null __fieldChanges skips the push.
                        /// </summary>
                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                        /// <summary>
                        /// One Unit per field change, with the name discarded.
                        /// </summary>
                        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                        public IObservableProperty<uint> SampleRate => SampleRate_;

                        public IObservableProperty<uint> BitDepth => BitDepth_;

                        public IObservableProperty<IAudio.Types.IDevice.Types.IFormat.Types.Type> Type => Type_;
                    }

                    public partial interface IFormat : IDisposable
                    {
                        public partial class Types
                        {
                        }
                    }
                }
            }
        }
    }
}
