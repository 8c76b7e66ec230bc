/*
 * Keeps a timecode-text data link whose constructor creates no child properties. It carries a
 * LoroMap, a container of linked disposables and a field-change stream, and exposes the same
 * lifecycle surface as the other data links. The three map-swap methods are identical here,
 * Connect and OnDiff are no-ops, and OnChildChanged forwards to any attached sink and to
 * WhenFieldChanges.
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
                        internal sealed partial class TimecodeText : IDisposable
                        {
                            /// <summary>
                            /// Returns the map currently held; each swap method replaces it.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Nothing besides this field holds the map, so the swap is a single
                            /// assignment. The old map is disposed only when a different instance
                            /// arrives; passing the current map must not dispose it.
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
                            /// Same as UpdateMap, since there are no children for which an internal
                            /// update could differ.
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
                            /// Same as UpdateMap: store the new map, then dispose the previous one
                            /// if it is a different object.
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
                            /// Convenience overload that starts from a fresh, empty LoroMap with no
                            /// parent.
                            /// </summary>
                            public TimecodeText(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler
                            ) : this(
                                valuesFactory,
                                scheduler,
                                new LoroMap()
                            )
                            { }

                            /// <summary>
                            /// The parent argument is accepted but unused, because no property is
                            /// created to receive it.
                            /// </summary>
                            public TimecodeText(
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
                            /// No children, so there is nothing to connect.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                            }

                            public void Dispose()
                            {
                                // Linked disposables first, then the map. Completing the
                                // field-change stream comes last, so observers see completion
                                // after everything is released.
                                _linkedDisposables.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            /// <summary>
                            /// With no children, diffs have nowhere to go and are ignored.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Registers into _linkedDisposables and returns the handle
                                // LinkedDisposableEntry.Register yields.
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // true clears the container and keeps it usable; false disposes
                                // it. There are no children to pass the flag to.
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
                                // The parent sink hears first, then the name is emitted. The emit
                                // is skipped while __fieldChanges is null, and Volatile.Read
                                // observes the newest reference.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// Uses the same __fieldChanges slot, by reference, that OnChildChanged
                            /// reads and Dispose completes.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Turns each field name into Unit, so subscribers learn only that a
                            /// change happened.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                        }
                    }
                }
            }
        }
    }
}
