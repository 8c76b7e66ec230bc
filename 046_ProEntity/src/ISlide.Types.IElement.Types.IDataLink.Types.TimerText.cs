/*
 * Binds a timer-text data link's LoroMap to five children: an optional timer id, an optional timer
 * name, a complex timer format, a format string and a map collection of colour triggers. The three
 * map swaps, Connect, OnDiff and Dispose all fan out to the five children in the same order.
 * ReleaseLinkedDisposables cascades only to the format and the collection. Child changes reach
 * OnChildChanged, which alerts the attached parent sink and emits the child's name on
 * WhenFieldChanges. The constructor must set _map before creating the children, which receive it
 * through the LoroMap accessor.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Collections;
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
                        internal sealed partial class TimerText : IDisposable
                        {
                            /// <summary>
                            /// Returns the map currently held; each swap method replaces it.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// Repoints all five children at the new map before disposing the old
                            /// one, so no child is left holding a disposed map. The ReferenceEquals
                            /// check prevents disposing the live map when the same instance is
                            /// passed again.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                TimerUuid_.UpdateMap(_map);
                                TimerName_.UpdateMap(_map);
                                TimerFormat_.UpdateMap(_map);
                                TimerFormatString_.UpdateMap(_map);
                                ColorTriggers_.UpdateMap(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same swap as UpdateMap, but every child receives
                            /// UpdateMapOnInternalMapUpdate. Any behavioural difference between the
                            /// two paths sits inside the children.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                TimerUuid_.UpdateMapOnInternalMapUpdate(_map);
                                TimerName_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                ColorTriggers_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same swap, calling each child's WriteInto with the new map. The old
                            /// map is disposed only when it is a different instance.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                TimerUuid_.WriteInto(_map);
                                TimerName_.WriteInto(_map);
                                TimerFormat_.WriteInto(_map);
                                TimerFormatString_.WriteInto(_map);
                                ColorTriggers_.WriteInto(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Convenience overload: a fresh, empty LoroMap and no parent.
                            /// </summary>
                            public TimerText(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler
                            ) : this(
                                valuesFactory,
                                scheduler,
                                new LoroMap()
                            )
                            { }

                            public TimerText(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler,
                                LoroMap values,
                                IParent? parent = null
                            )
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // Must come before the children are built, because each is handed
                                // the map through the LoroMap accessor, which reads _map.
                                _map = values;
                                // Exposed below as Guid?, so an absent value reads as null. It is
                                // bound by the name "timer_uuid".
                                TimerUuid_ = new OptionalGuidObservableProperty(
                                    "timer_uuid",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Nullable string counterpart of the id, bound by the name
                                // "timer_name".
                                TimerName_ = new OptionalStringObservableProperty(
                                    "timer_name",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Unlike the scalar properties, the format also receives the
                                // ValuesFactory, alongside the scheduler, error reporter and
                                // parent.
                                TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>(
                                    "timer_format",
                                    LoroMap,
                                    valuesFactory,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Non-nullable string, in contrast to the optional timer name
                                // above.
                                TimerFormatString_ = new StringObservableProperty(
                                    "timer_format_string",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // The collection takes the map before its name, the reverse of the
                                // properties' argument order. It also receives the ValuesFactory.
                                ColorTriggers_ = new MapCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>(
                                    LoroMap,
                                    "color_triggers",
                                    _valuesFactory,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent
                                    );
                                _linkedDisposables = new();
                                // Registers this object as each child's sink under a display name.
                                // That name is what OnChildChanged emits, so a format-string
                                // change surfaces as "TimerFormatString".
                                TimerUuid_.AttachChangeSink(this, "TimerUuid");
                                TimerName_.AttachChangeSink(this, "TimerName");
                                TimerFormat_.AttachChangeSink(this, "TimerFormat");
                                TimerFormatString_.AttachChangeSink(this, "TimerFormatString");
                                ColorTriggers_.AttachChangeSink(this, "ColorTriggers");
                            }

                            /// <summary>
                            /// Hands a parent supplied after construction to all five children, for
                            /// instances built with parent left null.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                TimerUuid_.Connect(parent);
                                TimerName_.Connect(parent);
                                TimerFormat_.Connect(parent);
                                TimerFormatString_.Connect(parent);
                                ColorTriggers_.Connect(parent);
                            }

                            public void Dispose()
                            {
                                // Linked disposables first, then the five children, then the map
                                // they read. The field-change stream is completed last, so
                                // observers see completion only after teardown.
                                _linkedDisposables.Dispose();
                                TimerUuid_.Dispose();
                                TimerName_.Dispose();
                                TimerFormat_.Dispose();
                                TimerFormatString_.Dispose();
                                ColorTriggers_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                // Every child gets the same unmodified path and diff, in
                                // declaration order; no filtering happens here.
                                TimerUuid_.OnDiff(path, diff);
                                TimerName_.OnDiff(path, diff);
                                TimerFormat_.OnDiff(path, diff);
                                TimerFormatString_.OnDiff(path, diff);
                                ColorTriggers_.OnDiff(path, diff);
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Registers into this object's own _linkedDisposables and returns
                                // the handle LinkedDisposableEntry.Register provides.
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // true clears this object's container so it can be reused; false
                                // disposes it.
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }
                                // The same flag then goes only to TimerFormat_ and ColorTriggers_;
                                // the three scalar properties are not called.
                                TimerFormat_.ReleaseLinkedDisposables(reusable);
                                ColorTriggers_.ReleaseLinkedDisposables(reusable);
                            }

                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }

                            public void OnChildChanged(string name)
                            {
                                // Sink first, then the named event. Volatile.Read gets the newest
                                // __fieldChanges reference, and the null check skips the emit
                                // while none is held.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// Passes __fieldChanges by reference so the helper shares the slot
                            /// that OnChildChanged reads and Dispose completes.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Reduces each field name to Unit for callers that only need to know
                            /// some child changed.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                            /// <summary>
                            /// Typed read-only views over the concrete children. The collection is
                            /// exposed as IComplexCollection.
                            /// </summary>
                            public IObservableProperty<Guid?> TimerUuid => TimerUuid_;
                            public IObservableProperty<string?> TimerName => TimerName_;
                            public IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;
                            public IObservableProperty<string> TimerFormatString => TimerFormatString_;
                            public IComplexCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers => ColorTriggers_;
                        }
                    }
                }
            }
        }
    }
}
