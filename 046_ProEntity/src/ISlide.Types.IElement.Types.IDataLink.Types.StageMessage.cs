/*
 * Holds a stage-message data link as a LoroMap with two bound properties, a flash flag and a flash
 * colour, and keeps both pointed at whichever map is current. The three map-swap methods, Connect,
 * OnDiff and Dispose each fan out to both properties in the same order. Changes reported by either
 * property arrive at OnChildChanged, which informs the attached parent sink and emits the
 * property's name on WhenFieldChanges. The constructor must assign _map before it builds the
 * properties, because they receive the map through the LoroMap accessor.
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
                        internal sealed partial class StageMessage : IDisposable
                        {
                            /// <summary>
                            /// Always returns the map currently held; each of the three swap
                            /// methods replaces it.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Swaps in the new map and repoints both properties at it, and only
                            /// then disposes the old map. The old map is therefore never disposed
                            /// while a property still points at it. The ReferenceEquals check
                            /// matters: passing back the map already held must not dispose the map
                            /// that is still live.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                ShouldFlash_.UpdateMap(_map);
                                FlashColor_.UpdateMap(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same swap as UpdateMap, but each property receives
                            /// UpdateMapOnInternalMapUpdate instead. Any difference in behaviour
                            /// between the two paths lives in the properties, not here.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                ShouldFlash_.UpdateMapOnInternalMapUpdate(_map);
                                FlashColor_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same swap again, this time calling each property's WriteInto with
                            /// the new map. The old map is disposed only when a different instance
                            /// was passed.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                ShouldFlash_.WriteInto(_map);
                                FlashColor_.WriteInto(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Convenience overload that starts from a fresh, empty LoroMap and no
                            /// parent.
                            /// </summary>
                            public StageMessage(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler
                            ) : this(
                                valuesFactory,
                                scheduler,
                                new LoroMap()
                            )
                            { }

                            public StageMessage(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler,
                                LoroMap values,
                                IParent? parent = null
                            )
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // This assignment must precede the property construction below,
                                // since each property is handed the map through the LoroMap
                                // accessor, which reads _map.
                                _map = values;
                                // The flash flag is a plain bool property bound by the name
                                // "should_flash". It shares the scheduler, the factory's error
                                // reporter and the optional parent.
                                ShouldFlash_ = new BoolObservableProperty(
                                    "should_flash",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // The colour is stored through the ColorExtension.Deserialize and
                                // Serialize converters, so its map representation is whatever
                                // those two functions produce and accept.
                                FlashColor_ = new AtomicObservableProperty<Color>(
                                    "flash_color",
                                    LoroMap,
                                    ColorExtension.Deserialize,
                                    ColorExtension.Serialize,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                _linkedDisposables = new();
                                // Registers this object as each property's change sink under a
                                // display name. That name is what OnChildChanged later emits, for
                                // example "FlashColor" when the colour changes.
                                ShouldFlash_.AttachChangeSink(this, "ShouldFlash");
                                FlashColor_.AttachChangeSink(this, "FlashColor");
                            }

                            /// <summary>
                            /// Forwards a parent supplied after construction to both properties,
                            /// for instances that were built with parent left null.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                ShouldFlash_.Connect(parent);
                                FlashColor_.Connect(parent);
                            }

                            public void Dispose()
                            {
                                // Linked disposables are released first, then both properties,
                                // then the map they read. The field-change stream is completed
                                // last, so subscribers see completion only after teardown.
                                _linkedDisposables.Dispose();
                                ShouldFlash_.Dispose();
                                FlashColor_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                // Both properties receive every diff unchanged; no routing happens
                                // at this level.
                                ShouldFlash_.OnDiff(path, diff);
                                FlashColor_.OnDiff(path, diff);
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Returns the handle from LinkedDisposableEntry.Register for an
                                // entry added to _linkedDisposables.
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // With true, the container is cleared and stays usable for new
                                // registrations. With false, it is disposed, matching what Dispose
                                // does.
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
                                // Notifies the parent sink before emitting. The emit is skipped
                                // when __fieldChanges is null, and Volatile.Read ensures the
                                // newest reference is seen.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// Works on the same __fieldChanges slot, by reference, that
                            /// OnChildChanged reads and Dispose completes.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Maps every field name to Unit, so subscribers learn only that
                            /// something changed.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                            /// <summary>
                            /// Typed read-only views over the two concrete property fields.
                            /// </summary>
                            public IObservableProperty<bool> ShouldFlash => ShouldFlash_;
                            public IObservableProperty<Color> FlashColor => FlashColor_;
                        }
                    }
                }
            }
        }
    }
}
