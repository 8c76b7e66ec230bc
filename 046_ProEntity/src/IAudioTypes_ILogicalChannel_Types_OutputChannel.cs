/*
 * Wraps a single output channel entry whose only field is an unsigned index stored under the
 * "index" key of its LoroMap. Map swaps hand the new map to the index property and release a
 * replaced map, while diffs and parent connection are passed straight through. Dispose tears down
 * linked disposables, the property and the map in turn. The index property is registered as a
 * child under the name Index, and its reports reach OnChildChanged, which feeds the parent sink
 * and WhenFieldChanges.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IAudio
    {
        public partial class Types
        {
            public partial interface ILogicalChannel : IDisposable
            {
                public partial class Types
                {
                    internal sealed partial class OutputChannel : IDisposable
                    {
                        /// <summary>
                        /// Shared with Index_, which was constructed on the same instance.
                        /// </summary>
                        public LoroMap LoroMap
                        {
                            get;
                            private set;
                        }

                        public void UpdateMap(LoroMap value)
                        {
                            // The previous map is disposed only after Index_ has moved, and a call
                            // with the map already held disposes nothing.
                            LoroMap oldMap = LoroMap;
                            LoroMap = value;

                            Index_.UpdateMap(LoroMap);

                            if (!object.ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap oldMap = LoroMap;
                            LoroMap = value;

                            Index_.UpdateMapOnInternalMapUpdate(LoroMap);

                            if (!object.ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Binds to value and asks Index_ to write into it; a replaced map is
                        /// disposed just as in UpdateMap.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap oldMap = LoroMap;
                            LoroMap = value;

                            Index_.WriteInto(LoroMap);

                            if (!object.ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        public OutputChannel(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                        {
                        }

                        /// <summary>
                        /// _valuesFactory is used only for its ErrorReporter here, because this
                        /// class has no collection or complex children.
                        /// </summary>
                        public OutputChannel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            LoroMap = values;
                            Index_ = new UintObservableProperty("index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new();
                            Index_.AttachChangeSink(this, nameof(Index));
                        }

                        public void Connect(IParent? parent)
                        {
                            Index_.Connect(parent);
                        }

                        /// <summary>
                        /// FieldChanges.Complete runs only after the property and the map have been
                        /// disposed.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            Index_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            Index_.OnDiff(path, diff);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// With no child collections there is nothing to cascade; reusable only
                        /// chooses between clearing and disposing the local set.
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

                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                        /// <summary>
                        /// Emits Unit for each name on WhenFieldChanges.
                        /// </summary>
                        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                        public IObservableProperty<uint> Index => Index_;
                    }
                }
            }
        }
    }
}
