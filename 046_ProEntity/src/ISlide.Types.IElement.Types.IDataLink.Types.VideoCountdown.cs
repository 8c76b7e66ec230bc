/*
 * Binds a video-countdown data link's LoroMap to five children: a complex timer format, a format
 * string, a map collection of colour triggers, a flag for ignoring looping videos and an enum
 * countdown source. The three map swaps, Connect, OnDiff and Dispose all fan out to the five
 * children in one fixed order. ReleaseLinkedDisposables cascades only to the format and the
 * collection. Child changes arrive at OnChildChanged, which informs the attached parent sink and
 * emits the child's name on WhenFieldChanges. _map must be assigned before the children are
 * created, since they get it through the LoroMap accessor.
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
                        internal sealed partial class VideoCountdown : IDisposable
                        {
                            /// <summary>
                            /// Returns the map currently held; each of the three swap methods
                            /// replaces it.
                            /// </summary>
                            public LoroMap LoroMap => _map;

                            /// <summary>
                            /// All five children are moved to the new map before the old one is
                            /// disposed, so none keeps a disposed map. The identity check avoids
                            /// disposing the live map when the same instance is passed back.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                TimerFormat_.UpdateMap(_map);
                                TimerFormatString_.UpdateMap(_map);
                                ColorTriggers_.UpdateMap(_map);
                                IgnoreLoopingVideos_.UpdateMap(_map);
                                VideoCountdownSource_.UpdateMap(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same swap as UpdateMap, but each child receives
                            /// UpdateMapOnInternalMapUpdate. Whatever distinguishes an internal
                            /// update is handled inside the children.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                TimerFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                ColorTriggers_.UpdateMapOnInternalMapUpdate(_map);
                                IgnoreLoopingVideos_.UpdateMapOnInternalMapUpdate(_map);
                                VideoCountdownSource_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Same swap again, calling WriteInto on every child with the new map.
                            /// The previous map is disposed only if it is a different object.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                LoroMap oldMap = _map;
                                _map = value;
                                TimerFormat_.WriteInto(_map);
                                TimerFormatString_.WriteInto(_map);
                                ColorTriggers_.WriteInto(_map);
                                IgnoreLoopingVideos_.WriteInto(_map);
                                VideoCountdownSource_.WriteInto(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Shortcut overload: a new, empty LoroMap and no parent.
                            /// </summary>
                            public VideoCountdown(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler
                            ) : this(
                                valuesFactory,
                                scheduler,
                                new LoroMap()
                            )
                            { }

                            public VideoCountdown(
                                ValuesFactory valuesFactory,
                                IEntityScheduler scheduler,
                                LoroMap values,
                                IParent? parent = null
                            )
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // Has to precede the child construction below, because each child
                                // reads the map through the LoroMap accessor.
                                _map = values;
                                // The format is the only property here that also receives the
                                // ValuesFactory.
                                TimerFormat_ = new ComplexObservableProperty<ITimer.Types.IFormat>(
                                    "timer_format",
                                    LoroMap,
                                    valuesFactory,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                TimerFormatString_ = new StringObservableProperty(
                                    "timer_format_string",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // The collection's arguments put the map before the name, reversed
                                // from the properties. It receives the ValuesFactory as well.
                                ColorTriggers_ = new MapCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>(
                                    LoroMap,
                                    "color_triggers",
                                    _valuesFactory,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent
                                    );
                                // Plain bool bound by the name "ignore_looping_videos".
                                IgnoreLoopingVideos_ = new BoolObservableProperty(
                                    "ignore_looping_videos",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                // Enum-typed property over VideoCountdownSource, bound by the name
                                // "video_countdown_source".
                                VideoCountdownSource_ = new EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource>(
                                    "video_countdown_source",
                                    LoroMap,
                                    _scheduler,
                                    _valuesFactory.ErrorReporter,
                                    parent);
                                _linkedDisposables = new();
                                // Registers this object as each child's sink under a display name.
                                // OnChildChanged emits that name, so a change to the flag surfaces
                                // as "IgnoreLoopingVideos".
                                TimerFormat_.AttachChangeSink(this, "TimerFormat");
                                TimerFormatString_.AttachChangeSink(this, "TimerFormatString");
                                ColorTriggers_.AttachChangeSink(this, "ColorTriggers");
                                IgnoreLoopingVideos_.AttachChangeSink(this, "IgnoreLoopingVideos");
                                VideoCountdownSource_.AttachChangeSink(this, "VideoCountdownSource");
                            }

                            /// <summary>
                            /// Passes a parent supplied after construction to every child, for
                            /// instances built with parent left null.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                TimerFormat_.Connect(parent);
                                TimerFormatString_.Connect(parent);
                                ColorTriggers_.Connect(parent);
                                IgnoreLoopingVideos_.Connect(parent);
                                VideoCountdownSource_.Connect(parent);
                            }

                            public void Dispose()
                            {
                                // Order: linked disposables, the five children, then the map. The
                                // field-change stream is completed last, so observers see
                                // completion after everything is released.
                                _linkedDisposables.Dispose();
                                TimerFormat_.Dispose();
                                TimerFormatString_.Dispose();
                                ColorTriggers_.Dispose();
                                IgnoreLoopingVideos_.Dispose();
                                VideoCountdownSource_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                // Each child receives the same path and diff, unchanged and in
                                // declaration order; nothing is filtered at this level.
                                TimerFormat_.OnDiff(path, diff);
                                TimerFormatString_.OnDiff(path, diff);
                                ColorTriggers_.OnDiff(path, diff);
                                IgnoreLoopingVideos_.OnDiff(path, diff);
                                VideoCountdownSource_.OnDiff(path, diff);
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                // Adds the disposable to this object's _linkedDisposables and
                                // returns the handle produced by LinkedDisposableEntry.Register.
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // true clears this object's container for reuse; false disposes
                                // it.
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }
                                // The flag is then passed only to TimerFormat_ and ColorTriggers_.
                                // The format string, flag and source properties are not called.
                                TimerFormat_.ReleaseLinkedDisposables(reusable);
                                ColorTriggers_.ReleaseLinkedDisposables(reusable);
                            }

                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }

                            public void OnChildChanged(string name)
                            {
                                // Parent sink first, then the name. The emit is skipped while
                                // __fieldChanges is null, and Volatile.Read sees the latest
                                // reference.
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            /// <summary>
                            /// Shares __fieldChanges by reference with OnChildChanged and Dispose.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            /// <summary>
                            /// Maps each field name to Unit, so subscribers learn only that a
                            /// change occurred.
                            /// </summary>
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                            /// <summary>
                            /// Typed read-only views over the concrete children. The colour
                            /// triggers are exposed as IComplexCollection.
                            /// </summary>
                            public IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;
                            public IObservableProperty<string> TimerFormatString => TimerFormatString_;
                            public IComplexCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers => ColorTriggers_;
                            public IObservableProperty<bool> IgnoreLoopingVideos => IgnoreLoopingVideos_;
                        }
                    }
                }
            }
        }
    }
}
