/*
 * Models timer settings as observable objects backed by LoroMap instances. There is a
 * configuration with an overrun flag and an optional timer-type union, a display format with four
 * style enums and three flags, and three payload shapes (countdown, countdown to a time of day,
 * elapsed time) that a "__tag" entry selects between. Each object owns its current map, gives that
 * same map to every property it creates, and forwards map swaps, incoming diffs, parent connection
 * and disposal to those properties in declaration order. Each property is attached to its owner as
 * a change sink under a field name, and the owner's OnChildChanged passes the change up to its own
 * sink and emits that name on a field-change stream. TimerTypeFactory reads the tag to build the
 * matching union wrapper, and each wrapper delegates almost everything to one complex property
 * that holds its payload.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
namespace Pro.Entity;

public partial interface ITimer : IDisposable
{
    public partial class Types
    {
        internal sealed partial class Configuration : IDisposable
        {
            /// <summary>
            /// Returns whatever map _map holds right now, so after an UpdateMap,
            /// UpdateMapOnInternalMapUpdate or WriteInto call it returns the new map, not the one
            /// given to the constructor.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Swaps in a new backing map. Both properties are re-pointed to it first, and only
            /// then is the old map disposed, so no property still refers to the old map when it
            /// goes away.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                AllowsOverrun_.UpdateMap(_map);
                TimerType_.UpdateMap(_map);
                // The identity check matters when the current map is passed back in: without it
                // the object would dispose the very map it has just kept as _map.
                if (previousMap != value) previousMap.Dispose();
            }
            /// <summary>
            /// Has the same shape as UpdateMap, but calls the properties'
            /// UpdateMapOnInternalMapUpdate variant. The swap-then-dispose order and the same-map
            /// guard are the same.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                AllowsOverrun_.UpdateMapOnInternalMapUpdate(_map);
                TimerType_.UpdateMapOnInternalMapUpdate(_map);
                if (previousMap != value) previousMap.Dispose();
            }
            /// <summary>
            /// Makes value the backing map and asks each property to write itself into it, in the
            /// order AllowsOverrun, then TimerType. The old map is disposed afterwards unless it is
            /// the same object.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                AllowsOverrun_.WriteInto(_map);
                TimerType_.WriteInto(_map);
                if (previousMap != value) previousMap.Dispose();
            }
            /// <summary>
            /// Convenience constructor that starts from a fresh empty LoroMap and no parent, then
            /// runs the full constructor below.
            /// </summary>
            public Configuration(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }
            /// <summary>
            /// _map is assigned before any property is created because the properties receive
            /// LoroMap, which reads _map. Creating them earlier would hand them an unset map.
            /// </summary>
            public Configuration(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // The stored key is "allows_overrun", while the name attached as change sink below
                // is "AllowsOverrun". The stored key and the reported field name are separate
                // strings and must be kept in step by hand.
                AllowsOverrun_ = new Properties.BoolObservableProperty("allows_overrun", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // TimerType gets its own TimerTypeFactory built from the same values factory and
                // scheduler, so union variants it creates share this object's scheduler and error
                // reporter.
                TimerType_ = new Properties.OptionalUnionObservableProperty<ITimer.Types.IConfiguration.Types.ITimerType>("TimerType", LoroMap, new ITimer.Types.IConfiguration.Types.TimerTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                // Created after the properties and before the sinks are attached.
                // RegisterLinkedDisposable and ReleaseLinkedDisposables depend on this collection
                // existing.
                _linkedDisposables = new CompositeDisposable();
                // Attaching this object as sink under a field name is what later makes
                // OnChildChanged receive "AllowsOverrun" or "TimerType" when a property changes.
                AllowsOverrun_.AttachChangeSink(this, "AllowsOverrun");
                TimerType_.AttachChangeSink(this, "TimerType");
            }
            /// <summary>
            /// Passes the parent on to both properties. This is the way to give them a parent when
            /// the constructor was called without one.
            /// </summary>
            public void Connect(IParent parent)
            {
                AllowsOverrun_.Connect(parent);
                TimerType_.Connect(parent);
            }
            /// <summary>
            /// Tears down in order: linked disposables, then each property, then the backing map,
            /// and finally the field-change stream is completed so subscribers get OnCompleted
            /// after everything else is released.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                AllowsOverrun_.Dispose();
                TimerType_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Hands the same path and diff to every property in turn. This class does no filtering
            /// of its own, so any routing by path happens inside the properties.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                AllowsOverrun_.OnDiff(path, diff);
                TimerType_.OnDiff(path, diff);
            }
            /// <summary>
            /// Adds the given disposable to _linkedDisposables through LinkedDisposableEntry. The
            /// entry's lifetime is then tied to ReleaseLinkedDisposables and Dispose below.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            /// <summary>
            /// Unlike the sibling classes, this one does not return early. Both the reusable and
            /// the final path go on to release TimerType's linked disposables too, so the nested
            /// union variant is cleaned up along with this object.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                // With reusable true, CompositeDisposable.Clear disposes and removes the current
                // entries but leaves the collection usable for new ones. Otherwise the collection
                // itself is disposed, and Rx disposes anything added to it afterwards straight
                // away.
                if (reusable) _linkedDisposables.Clear();
                else _linkedDisposables.Dispose();
                TimerType_.ReleaseLinkedDisposables(reusable);
            }
            /// <summary>
            /// Lets a parent attach this object as its child, so its changes travel further up
            /// under the name the parent chooses.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
            /// <summary>
            /// Runs when one of this object's properties reports a change. The outer sink is
            /// notified first, then the field name is published locally.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // Volatile.Read takes one fresh snapshot of the field. If nobody has subscribed
                // yet and the field is still null, the null-conditional call drops the name
                // instead of failing.
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            /// <summary>
            /// The stream of changed field names is built on __fieldChanges through
            /// FieldChanges.Observe. Dispose completes this same field.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            /// <summary>
            /// Keeps the timing of WhenFieldChanges but drops which field changed. For example,
            /// changes to AllowsOverrun and then TimerType produce two Unit values.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// The public views expose the properties through interfaces, while the underscore
            /// fields keep the concrete types needed for map updates, diffs and disposal.
            /// </summary>
            public Pro.Entity.Properties.IObservableProperty<bool> AllowsOverrun => AllowsOverrun_;
            public Pro.Entity.Properties.IComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerType> TimerType => TimerType_;
        }
        internal sealed partial class Format : IDisposable
        {
            /// <summary>
            /// The current backing map, shared with all seven format properties.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Re-points the four style properties and the three flags to the new map, in
            /// declaration order, before disposing the old map when it is a different object.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Hour_.UpdateMap(_map);
                Minute_.UpdateMap(_map);
                Second_.UpdateMap(_map);
                Millisecond_.UpdateMap(_map);
                IsWallClockTime_.UpdateMap(_map);
                Is24HourTime_.UpdateMap(_map);
                ShowMillisecondsUnderMinuteOnly_.UpdateMap(_map);
                // Skipping disposal when value is the current map keeps a re-applied map alive.
                if (previousMap != value) previousMap.Dispose();
            }
            /// <summary>
            /// Same sequence as UpdateMap, using each property's internal-update variant.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Hour_.UpdateMapOnInternalMapUpdate(_map);
                Minute_.UpdateMapOnInternalMapUpdate(_map);
                Second_.UpdateMapOnInternalMapUpdate(_map);
                Millisecond_.UpdateMapOnInternalMapUpdate(_map);
                IsWallClockTime_.UpdateMapOnInternalMapUpdate(_map);
                Is24HourTime_.UpdateMapOnInternalMapUpdate(_map);
                ShowMillisecondsUnderMinuteOnly_.UpdateMapOnInternalMapUpdate(_map);
                if (previousMap != value) previousMap.Dispose();
            }
            /// <summary>
            /// Adopts value as the backing map and has each of the seven properties write into it.
            /// The previous map is released afterwards unless it is the same map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Hour_.WriteInto(_map);
                Minute_.WriteInto(_map);
                Second_.WriteInto(_map);
                Millisecond_.WriteInto(_map);
                IsWallClockTime_.WriteInto(_map);
                Is24HourTime_.WriteInto(_map);
                ShowMillisecondsUnderMinuteOnly_.WriteInto(_map);
                if (previousMap != value) previousMap.Dispose();
            }
            /// <summary>
            /// Starts from an empty map with no parent.
            /// </summary>
            public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }
            /// <summary>
            /// _map has to be set before the properties are built, since each one is passed
            /// LoroMap.
            /// </summary>
            public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Hour, Minute, Second and Millisecond all share the Style enum, stored under the
                // keys "hour", "minute", "second" and "millisecond".
                Hour_ = new Pro.Entity.Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("hour", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Minute_ = new Pro.Entity.Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("minute", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Second_ = new Pro.Entity.Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("second", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Millisecond_ = new Pro.Entity.Properties.EnumObservableProperty<ITimer.Types.IFormat.Types.Style>("millisecond", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The three flags are stored under snake_case keys and reported as field names in
                // PascalCase, such as "is_wall_clock_time" and "IsWallClockTime".
                IsWallClockTime_ = new Pro.Entity.Properties.BoolObservableProperty("is_wall_clock_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Is24HourTime_ = new Pro.Entity.Properties.BoolObservableProperty("is_24_hour_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                ShowMillisecondsUnderMinuteOnly_ = new Pro.Entity.Properties.BoolObservableProperty("show_milliseconds_under_minute_only", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The collection of linked disposables starts empty; entries arrive only through
                // RegisterLinkedDisposable.
                _linkedDisposables = new CompositeDisposable();
                // Each property reports to this object under the name given here, and that name is
                // what WhenFieldChanges emits. Renaming one string changes what subscribers see.
                Hour_.AttachChangeSink(this, "Hour");
                Minute_.AttachChangeSink(this, "Minute");
                Second_.AttachChangeSink(this, "Second");
                Millisecond_.AttachChangeSink(this, "Millisecond");
                IsWallClockTime_.AttachChangeSink(this, "IsWallClockTime");
                Is24HourTime_.AttachChangeSink(this, "Is24HourTime");
                ShowMillisecondsUnderMinuteOnly_.AttachChangeSink(this, "ShowMillisecondsUnderMinuteOnly");
            }
            /// <summary>
            /// Hands the parent on to all seven properties.
            /// </summary>
            public void Connect(IParent parent)
            {
                Hour_.Connect(parent);
                Minute_.Connect(parent);
                Second_.Connect(parent);
                Millisecond_.Connect(parent);
                IsWallClockTime_.Connect(parent);
                Is24HourTime_.Connect(parent);
                ShowMillisecondsUnderMinuteOnly_.Connect(parent);
            }
            /// <summary>
            /// Linked disposables go first, then the seven properties, then the map, and the
            /// field-change stream is completed last.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Hour_.Dispose();
                Minute_.Dispose();
                Second_.Dispose();
                Millisecond_.Dispose();
                IsWallClockTime_.Dispose();
                Is24HourTime_.Dispose();
                ShowMillisecondsUnderMinuteOnly_.Dispose();
                LoroMap.Dispose();
                // Completing through the ref field lets FieldChanges act on the shared stored
                // stream, not on a copy of the reference.
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Every property sees every diff, and this object does no filtering of its own.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
                Hour_.OnDiff(path, diff);
                Minute_.OnDiff(path, diff);
                Second_.OnDiff(path, diff);
                Millisecond_.OnDiff(path, diff);
                IsWallClockTime_.OnDiff(path, diff);
                Is24HourTime_.OnDiff(path, diff);
                ShowMillisecondsUnderMinuteOnly_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            /// <summary>
            /// Only this object's collection is affected. Format has no union child that needs
            /// forwarding.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clearing disposes the current entries but keeps the collection open for more.
                // Otherwise the collection itself is disposed.
                if (reusable) { _linkedDisposables.Clear(); return; }
                _linkedDisposables.Dispose();
            }
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
            /// <summary>
            /// A property change first notifies the sink this Format was attached to, then
            /// publishes the field name to local subscribers.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // Volatile.Read gives a fresh read of the field, and the null check means names
                // are not emitted while no field-change stream exists.
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            /// <summary>
            /// Emits names such as "Hour" or "Is24HourTime" as the matching property changes.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// Read-only interface views over the concrete property fields.
            /// </summary>
            public IObservableProperty<Pro.Entity.ITimer.Types.IFormat.Types.Style> Hour => Hour_;
            public IObservableProperty<Pro.Entity.ITimer.Types.IFormat.Types.Style> Minute => Minute_;
            public IObservableProperty<Pro.Entity.ITimer.Types.IFormat.Types.Style> Second => Second_;
            public IObservableProperty<Pro.Entity.ITimer.Types.IFormat.Types.Style> Millisecond => Millisecond_;
            public IObservableProperty<System.Boolean> IsWallClockTime => IsWallClockTime_;
            public IObservableProperty<System.Boolean> Is24HourTime => Is24HourTime_;
            public IObservableProperty<System.Boolean> ShowMillisecondsUnderMinuteOnly => ShowMillisecondsUnderMinuteOnly_;
        }

        public partial interface IConfiguration : IDisposable
        {
            public partial class Types
            {
            }
        }
        public partial interface IFormat : IDisposable
        {
            public partial class Types
            {
            }
        }
        public partial interface IConfiguration
        {
            public partial class Types
            {
                internal sealed partial class TimerTypeCountdown : IDisposable
                {
                    /// <summary>
                    /// The map holding this countdown payload's "duration" entry.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Re-points Duration to the new map, then disposes the previous one if it is
                    /// not the same instance.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Duration_.UpdateMap(_map);
                        // The guard keeps the map alive when the same map is applied again.
                        if (previousMap != value) previousMap.Dispose();
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Duration_.UpdateMapOnInternalMapUpdate(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Duration_.WriteInto(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    /// <summary>
                    /// Builds the payload over a new empty map. Unlike the union wrappers further
                    /// down, this map gets no "__tag" entry.
                    /// </summary>
                    public TimerTypeCountdown(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }
                    /// <summary>
                    /// _map is set before Duration is created, because Duration receives LoroMap.
                    /// </summary>
                    public TimerTypeCountdown(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The duration is kept as a double under the key "duration".
                        Duration_ = new Pro.Entity.Properties.DoubleObservableProperty("duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        // Changes to the duration reach OnChildChanged as the field name
                        // "Duration".
                        Duration_.AttachChangeSink(this, "Duration");
                    }
                    public void Connect(IParent parent)
                    {
                        Duration_.Connect(parent);
                    }
                    /// <summary>
                    /// Releases linked disposables, then Duration, then the map, and completes the
                    /// field-change stream last.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Duration_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        Duration_.OnDiff(path, diff);
                    }
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    /// <summary>
                    /// Reusable release clears the entries and keeps the collection. The final
                    /// release disposes it.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable) { _linkedDisposables.Clear(); return; }
                        _linkedDisposables.Dispose();
                    }
                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    /// <summary>
                    /// Notifies the outer sink, then emits "Duration" if a field-change stream has
                    /// been created.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Read-only view of the countdown length.
                    /// </summary>
                    public IObservableProperty<System.Double> Duration => Duration_;
                }
                internal sealed partial class TimerTypeCountdownToTime : IDisposable
                {
                    /// <summary>
                    /// The map holding "time_of_day" and "period" for this payload.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Both properties are moved to the new map before the old map is disposed, and
                    /// only when the two maps differ.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        TimeOfDay_.UpdateMap(_map);
                        Period_.UpdateMap(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        TimeOfDay_.UpdateMapOnInternalMapUpdate(_map);
                        Period_.UpdateMapOnInternalMapUpdate(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        TimeOfDay_.WriteInto(_map);
                        Period_.WriteInto(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    /// <summary>
                    /// Starts from an empty map with no tag and no parent.
                    /// </summary>
                    public TimerTypeCountdownToTime(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }
                    public TimerTypeCountdownToTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The time of day is stored as a double under "time_of_day".
                        TimeOfDay_ = new Pro.Entity.Properties.DoubleObservableProperty("time_of_day", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        // Period is an enum property under "period". Together with TimeOfDay it
                        // describes the target time.
                        Period_ = new Pro.Entity.Properties.EnumObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod>("period", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        TimeOfDay_.AttachChangeSink(this, "TimeOfDay");
                        Period_.AttachChangeSink(this, "Period");
                    }
                    public void Connect(IParent parent)
                    {
                        TimeOfDay_.Connect(parent);
                        Period_.Connect(parent);
                    }
                    /// <summary>
                    /// Order of teardown: linked disposables, TimeOfDay, Period, the map, then
                    /// completion of the field-change stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        TimeOfDay_.Dispose();
                        Period_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        TimeOfDay_.OnDiff(path, diff);
                        Period_.OnDiff(path, diff);
                    }
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    /// <summary>
                    /// Reusable release clears the collection in place. Otherwise the collection is
                    /// disposed.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable) { _linkedDisposables.Clear(); return; }
                        _linkedDisposables.Dispose();
                    }
                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    /// <summary>
                    /// Passes the change to the attached sink, then emits "TimeOfDay" or "Period"
                    /// when someone is listening.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Read-only views of the target time and its period.
                    /// </summary>
                    public IObservableProperty<System.Double> TimeOfDay => TimeOfDay_;
                    public IObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod> Period => Period_;
                }
                internal sealed partial class TimerTypeElapsedTime : IDisposable
                {
                    /// <summary>
                    /// The map holding the "start_time", "end_time" and "has_end_time" entries.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Re-points the three properties in declaration order, then disposes the old
                    /// map when it differs from the new one.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        StartTime_.UpdateMap(_map);
                        EndTime_.UpdateMap(_map);
                        HasEndTime_.UpdateMap(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        StartTime_.UpdateMapOnInternalMapUpdate(_map);
                        EndTime_.UpdateMapOnInternalMapUpdate(_map);
                        HasEndTime_.UpdateMapOnInternalMapUpdate(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    public void WriteInto(LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        StartTime_.WriteInto(_map);
                        EndTime_.WriteInto(_map);
                        HasEndTime_.WriteInto(_map);
                        if (previousMap != value) previousMap.Dispose();
                    }
                    /// <summary>
                    /// Builds the payload over a fresh, untagged map with no parent.
                    /// </summary>
                    public TimerTypeElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }
                    public TimerTypeElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The start and end times are doubles stored under "start_time" and
                        // "end_time".
                        StartTime_ = new Pro.Entity.Properties.DoubleObservableProperty("start_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        EndTime_ = new Pro.Entity.Properties.DoubleObservableProperty("end_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        // The end-time flag is a separate boolean under "has_end_time", next to
                        // the EndTime value itself.
                        HasEndTime_ = new Pro.Entity.Properties.BoolObservableProperty("has_end_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        StartTime_.AttachChangeSink(this, "StartTime");
                        EndTime_.AttachChangeSink(this, "EndTime");
                        HasEndTime_.AttachChangeSink(this, "HasEndTime");
                    }
                    public void Connect(IParent parent)
                    {
                        StartTime_.Connect(parent);
                        EndTime_.Connect(parent);
                        HasEndTime_.Connect(parent);
                    }
                    /// <summary>
                    /// Linked disposables are released before the three properties, the map is
                    /// disposed after them, and the change stream is completed last.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        StartTime_.Dispose();
                        EndTime_.Dispose();
                        HasEndTime_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        StartTime_.OnDiff(path, diff);
                        EndTime_.OnDiff(path, diff);
                        HasEndTime_.OnDiff(path, diff);
                    }
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    /// <summary>
                    /// The same choice as in the other payloads: clear to reuse, or dispose for
                    /// good.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable) { _linkedDisposables.Clear(); return; }
                        _linkedDisposables.Dispose();
                    }
                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    /// <summary>
                    /// Each change goes first to the outer sink and then appears on
                    /// WhenFieldChanges as "StartTime", "EndTime" or "HasEndTime".
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Read-only views of the elapsed-time fields.
                    /// </summary>
                    public IObservableProperty<System.Double> StartTime => StartTime_;
                    public IObservableProperty<System.Double> EndTime => EndTime_;
                    public IObservableProperty<System.Boolean> HasEndTime => HasEndTime_;
                }
                internal partial class TimerTypeFactory
                {
                    /// <summary>
                    /// Keeps the values factory and scheduler so every variant it creates shares
                    /// them.
                    /// </summary>
                    public TimerTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }
                    /// <summary>
                    /// Picks the union variant from the map's "__tag" string and builds it directly
                    /// over the given map. The payload is not copied.
                    /// </summary>
                    public ITimer.Types.IConfiguration.Types.ITimerType CreateInstance(LoroMap map, IParent? parent = null)
                    {
                        // The tag is read as a string through ToStringValue and then compared
                        // against six literal tags.
                        switch (map.Read<System.String>("__tag", entry => entry.ToStringValue()))
                        {
                            // Each variant accepts two tags: a plain one and one with a numbered
                            // suffix. For example, "countdown" and "countdown__1" both produce a
                            // Countdown over the same map.
                            case "countdown":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.Countdown(_valuesFactory, _scheduler, map, parent);
                            // The suffixed tag leads to the same constructor and map as the plain
                            // tag.
                            case "countdown__1":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.Countdown(_valuesFactory, _scheduler, map, parent);
                            case "countdown_to_time":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.CountdownToTime(_valuesFactory, _scheduler, map, parent);
                            case "countdown_to_time__2":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.CountdownToTime(_valuesFactory, _scheduler, map, parent);
                            case "elapsed_time":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.ElapsedTime(_valuesFactory, _scheduler, map, parent);
                            case "elapsed_time__3":
                                return new ITimer.Types.IConfiguration.Types.ITimerType.ElapsedTime(_valuesFactory, _scheduler, map, parent);
                            // Any tag not listed above, such as "pause", returns null instead of a
                            // variant.
                            default: return null;
                        }
                    }
                    /// <summary>
                    /// The map key CreateInstance switches on and CreateDefault writes. The two
                    /// must stay the same string.
                    /// </summary>
                    public string SelectionKey => "__tag";
                    /// <summary>
                    /// Builds a default Countdown over the given map without writing to the map
                    /// straight away. The tag write is instead added to the pre-commit hook handed
                    /// back through updatedPreCommitHook.
                    /// </summary>
                    public ITimer.Types.IConfiguration.Types.ITimerType CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
                    {
                        // The new hook wraps the caller's hook, so whoever runs it performs both
                        // the earlier steps and the tag write.
                        updatedPreCommitHook = new Action(() =>
                        {
                            // The earlier hook runs first, and a null hook is skipped. With no
                            // earlier hook, the new hook only writes the tag.
                            preCommitHook?.Invoke();
                            // Writes "countdown", the plain tag that CreateInstance maps back to
                            // Countdown, so a map read again later resolves to the same variant.
                            map.Insert("__tag", "countdown".ToLoroValueLike());
                        });
                        // The variant exists before its tag is in the map, so the map carries no
                        // "__tag" until updatedPreCommitHook is run.
                        return new ITimer.Types.IConfiguration.Types.ITimerType.Countdown(_valuesFactory, _scheduler, map, parent);
                    }
                }
            }
        }
        public partial interface IConfiguration
        {
            public partial class Types
            {
                public partial interface ITimerTypeCountdownToTime : IDisposable
                {
                    public partial class Types
                    {
                    }
                }
                public partial interface ITimerType : IDisposable
                {
                    internal partial class Countdown : IDisposable
                    {
                        /// <summary>
                        /// The union map, holding both the "__tag" entry and the "countdown"
                        /// payload entry.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        /// <summary>
                        /// Re-points the payload property to the new map, then disposes the old map
                        /// if it is a different instance.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _Countdown_.UpdateMap(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _Countdown_.UpdateMapOnInternalMapUpdate(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        public void WriteInto(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _Countdown_.WriteInto(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        /// <summary>
                        /// Makes a map that already carries the "countdown" tag, so a wrapper built
                        /// without a map is recognised by TimerTypeFactory.CreateInstance.
                        /// </summary>
                        static LoroMap InitializeMap()
                        {
                            var res = new LoroMap();
                            // This tag must match the "countdown" case in
                            // TimerTypeFactory.CreateInstance.
                            res.Insert("__tag", "countdown".ToLoroValueLike());
                            return res;
                        }
                        /// <summary>
                        /// Builds a standalone variant whose map is tagged before the payload
                        /// property is created.
                        /// </summary>
                        public Countdown(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// Used by TimerTypeFactory with a map that is already tagged. This
                        /// constructor writes no tag itself.
                        /// </summary>
                        public Countdown(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload is a complex property under the key "countdown", built
                            // through the values factory. Unlike the payload classes, the wrapper
                            // attaches no change sink here.
                            _Countdown_ = new Pro.Entity.Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>("countdown", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _Countdown_.Connect(parent);
                        }
                        /// <summary>
                        /// Disposes the payload property and then the map. The wrapper has no
                        /// linked-disposable collection or field-change stream of its own.
                        /// </summary>
                        public void Dispose()
                        {
                            _Countdown_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                        {
                            _Countdown_.OnDiff(path, diff);
                        }
                        /// <summary>
                        /// Passes the release on to the payload property. The wrapper keeps no
                        /// disposables itself.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Countdown_.ReleaseLinkedDisposables(reusable);
                        }
                        /// <summary>
                        /// Registers on the payload that Value returns at the time of the call, so
                        /// the entry lives in that payload's collection.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Countdown_.Value.RegisterLinkedDisposable(disposable);
                        /// <summary>
                        /// Change notifications come straight from the payload property.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Countdown_.WhenChangeHappens;
                        /// <summary>
                        /// Attaches the sink to the payload property, so the wrapper itself never
                        /// sits in the change chain.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name) => _Countdown_.AttachChangeSink(sink, name);
                        /// <summary>
                        /// Drops the first change notification and reports each later one as
                        /// "Value". For example, three notifications become two "Value" emissions.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Countdown_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                        /// <summary>
                        /// Emits the payload object whenever the property's value is replaced or
                        /// reported as changed.
                        /// </summary>
                        public IObservable<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown> WhenValueChanges => _Countdown_.WhenValueChanges;
                        /// <summary>
                        /// The countdown payload currently held by the property.
                        /// </summary>
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdown Value => _Countdown_.Value;
                        /// <summary>
                        /// Replaces the payload through the property, which handles the map and
                        /// notifications.
                        /// </summary>
                        public void Set(ITimer.Types.IConfiguration.Types.ITimerTypeCountdown value) => _Countdown_.Set(value);
                    }
                    internal partial class CountdownToTime : IDisposable
                    {
                        /// <summary>
                        /// The union map for the countdown-to-time variant, shared with its payload
                        /// property.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _CountdownToTime_.UpdateMap(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _CountdownToTime_.UpdateMapOnInternalMapUpdate(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        public void WriteInto(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _CountdownToTime_.WriteInto(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        /// <summary>
                        /// Makes a new map tagged "countdown_to_time", matching the factory case
                        /// for this variant.
                        /// </summary>
                        static LoroMap InitializeMap()
                        {
                            var res = new LoroMap();
                            res.Insert("__tag", "countdown_to_time".ToLoroValueLike());
                            return res;
                        }
                        /// <summary>
                        /// Standalone constructor that starts from the pre-tagged map.
                        /// </summary>
                        public CountdownToTime(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        public CountdownToTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload lives under the key "countdown_to_time", the same string
                            // as the tag.
                            _CountdownToTime_ = new Pro.Entity.Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>("countdown_to_time", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _CountdownToTime_.Connect(parent);
                        }
                        /// <summary>
                        /// Only the payload property and the map are disposed. There are no linked
                        /// disposables or field-change stream to close.
                        /// </summary>
                        public void Dispose()
                        {
                            _CountdownToTime_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                        {
                            _CountdownToTime_.OnDiff(path, diff);
                        }
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _CountdownToTime_.ReleaseLinkedDisposables(reusable);
                        }
                        /// <summary>
                        /// The registration goes to whichever payload Value returns when this is
                        /// called.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _CountdownToTime_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _CountdownToTime_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _CountdownToTime_.AttachChangeSink(sink, name);
                        /// <summary>
                        /// The first change notification is skipped, and each later one is reported
                        /// as the single field name "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _CountdownToTime_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                        public IObservable<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime> WhenValueChanges => _CountdownToTime_.WhenValueChanges;
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime Value => _CountdownToTime_.Value;
                        /// <summary>
                        /// Sets a new countdown-to-time payload through the underlying complex
                        /// property.
                        /// </summary>
                        public void Set(ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime value) => _CountdownToTime_.Set(value);
                    }
                    internal partial class ElapsedTime : IDisposable
                    {
                        /// <summary>
                        /// The union map for the elapsed-time variant.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _ElapsedTime_.UpdateMap(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _ElapsedTime_.UpdateMapOnInternalMapUpdate(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        public void WriteInto(LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _ElapsedTime_.WriteInto(_map);
                            if (previousMap != value) previousMap.Dispose();
                        }
                        /// <summary>
                        /// Pre-tags a new map with "elapsed_time", so the factory's "elapsed_time"
                        /// case rebuilds this variant from it.
                        /// </summary>
                        static LoroMap InitializeMap()
                        {
                            var res = new LoroMap();
                            res.Insert("__tag", "elapsed_time".ToLoroValueLike());
                            return res;
                        }
                        /// <summary>
                        /// Standalone constructor over the pre-tagged map with no parent.
                        /// </summary>
                        public ElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        public ElapsedTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload is stored under "elapsed_time", the same string as its
                            // tag.
                            _ElapsedTime_ = new Pro.Entity.Properties.ComplexObservableProperty<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>("elapsed_time", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _ElapsedTime_.Connect(parent);
                        }
                        /// <summary>
                        /// Disposes the payload property before the map it reads from.
                        /// </summary>
                        public void Dispose()
                        {
                            _ElapsedTime_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                        {
                            _ElapsedTime_.OnDiff(path, diff);
                        }
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _ElapsedTime_.ReleaseLinkedDisposables(reusable);
                        }
                        /// <summary>
                        /// Delegates to the payload that Value holds at the time of the call.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _ElapsedTime_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _ElapsedTime_.WhenChangeHappens;
                        public void AttachChangeSink(IChangeSink sink, string name) => _ElapsedTime_.AttachChangeSink(sink, name);
                        /// <summary>
                        /// As with the other wrappers, the first notification is dropped and later
                        /// ones are emitted as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _ElapsedTime_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                        public IObservable<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime> WhenValueChanges => _ElapsedTime_.WhenValueChanges;
                        public ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime Value => _ElapsedTime_.Value;
                        /// <summary>
                        /// Replaces the elapsed-time payload through the complex property.
                        /// </summary>
                        public void Set(ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime value) => _ElapsedTime_.Set(value);
                    }
                }
            }
        }
    }
}
