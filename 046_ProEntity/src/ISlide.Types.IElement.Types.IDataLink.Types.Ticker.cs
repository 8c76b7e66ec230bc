/*
 * Keeps a ticker data link whose constructor creates no child properties. It holds only a LoroMap,
 * a set of linked disposables and a field-change stream, and it supports the same lifecycle calls
 * as the other data links. All three map-swap methods do the same thing here, and Connect and
 * OnDiff are empty. OnChildChanged still relays to an attached sink and to WhenFieldChanges.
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
                        internal sealed partial class Ticker : IDisposable
                        {
                            /// <summary>
                            /// Returns the map currently held; each swap method replaces it.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// With no children to repoint, only _map changes. The old map is
                            /// disposed unless the caller passed the same instance back, which
                            /// would otherwise dispose the live map.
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
                            /// Body identical to UpdateMap, since there are no children that could
                            /// treat an internal update differently.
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
                            /// Also identical to UpdateMap: it takes the new map and disposes the
                            /// previous one when it is a different instance.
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
                            /// Convenience overload: a fresh, empty LoroMap and no parent.
                            /// </summary>
                            public Ticker(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler
                            ) : this(
                                valuesFactory,
                                scheduler,
                                new LoroMap()
                            )
                            { }

                            /// <summary>
                            /// The parent argument is accepted but not stored or used, as there are
                            /// no properties to pass it to.
                            /// </summary>
                            public Ticker(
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
                            /// Empty because there are no children to connect.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                            }

                            public void Dispose()
                            {
                                // Releases linked disposables, then the map, and completes the
                                // field-change stream last so subscribers see completion after
                                // teardown.
                                _linkedDisposables.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            /// <summary>
                            /// No children, so incoming diffs are ignored.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Registers into _linkedDisposables and returns the handle
                                // LinkedDisposableEntry.Register gives back.
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // true clears the container for reuse; false disposes it as
                                // Dispose would. There are no children to cascade to.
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
                                // Sink first, then the named event. The null-conditional skips the
                                // emit when no subject is held, and Volatile.Read sees the newest
                                // reference.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// Shares the __fieldChanges slot by reference with OnChildChanged and
                            /// Dispose.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Reduces each field name to Unit, keeping only the fact that a change
                            /// occurred.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                        }
                    }
                }
            }
        }
    }
}
