/*
 * Keeps a timecode-status data link whose constructor builds no child properties. It is just a
 * LoroMap, a container of linked disposables and a field-change stream behind the standard
 * lifecycle calls. The three map-swap methods share one body, Connect and OnDiff do nothing, and
 * OnChildChanged relays to any attached sink and to WhenFieldChanges.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        internal sealed partial class TimecodeStatus : IDisposable
                        {
                            /// <summary>
                            /// Returns the map currently held; the swap methods below replace it.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Only the field changes, as nothing else holds the map. The identity
                            /// check stops the live map from being disposed when the same instance
                            /// is passed again.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same body as UpdateMap; with no children, an internal update needs
                            /// no separate handling.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same body again: it takes the new map and disposes the previous one
                            /// only if it is a different object.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Shortcut overload: a new, empty LoroMap and no parent.
                            /// </summary>
                            public TimecodeStatus(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler
                            ) : this(
                                valuesFactory,
                                scheduler,
                                new LoroMap()
                            )
                            { }

                            /// <summary>
                            /// The parent argument is taken but neither stored nor used, since no
                            /// property exists to receive it.
                            /// </summary>
                            public TimecodeStatus(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler,
                                LoroMap values,
                                IParent? parent = null
                            )
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _linkedDisposables = new();
                            }

                            /// <summary>
                            /// Empty: there are no children to connect to a parent.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                            }

                            public void Dispose()
                            {
                                // Linked disposables go first and then the map. The field-change
                                // stream is completed last, so observers see completion only after
                                // teardown.
                                _linkedDisposables.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            /// <summary>
                            /// Without children there is nothing to route, so diffs are dropped.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Adds the disposable to _linkedDisposables and returns the handle
                                // produced by LinkedDisposableEntry.Register.
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // true clears the container so it can accept new entries; false
                                // disposes it outright. No child receives the flag.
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
                                // Tells the parent sink before emitting the name. If
                                // __fieldChanges is null the emit is skipped, and Volatile.Read
                                // ensures the latest reference is used.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// Passes __fieldChanges by reference so the helper shares the slot
                            /// that OnChildChanged reads and Dispose completes.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Drops the name and emits Unit per change, for callers that only need
                            /// to know something happened.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                        }
                    }
                }
            }
        }
    }
}
