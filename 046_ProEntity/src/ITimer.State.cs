/*
 * Lays out the private fields of the timer entity types. Configuration pairs an overrun flag with
 * an optional union of timer types. Each union case (Countdown, CountdownToTime, ElapsedTime)
 * implements ITimerType and wraps one complex property holding its payload entity, typed as
 * ITimerTypeCountdown, ITimerTypeCountdownToTime or ITimerTypeElapsedTime. Format keeps a per-unit
 * Style enum and several display flags. Types that implement IChangeSink carry a change-sink link
 * and a field-change subject; the union cases do not, and TimerTypeFactory keeps only a scheduler
 * and values factory.
 */
namespace Pro.Entity;

partial interface ITimer
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITimer.Types.Configuration"/>.</summary>
        partial class Configuration : global::Pro.Entity.ITimer.Types.IConfiguration, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Every IChangeSink type in this file has this link; the three union case classes lack
            /// it, so they are not change sinks themselves.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Nullable subject, so any code that pushes to it or subscribes through it must handle
            /// the case where it is null.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Disposing this group disposes every disposable it holds at once; anything added
            /// after that is disposed immediately instead of being kept.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.BoolObservableProperty AllowsOverrun_;
            /// <summary>
            /// Optional union: it holds either no value or exactly one of the ITimerType cases
            /// declared below, and each case carries its own payload entity.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType> TimerType_;
        }

        /// <summary>The state of <see cref="ITimer.Types.Format"/>.</summary>
        partial class Format : global::Pro.Entity.ITimer.Types.IFormat, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Hour, minute, second and millisecond each take their own Style value, so the four
            /// units are formatted independently of one another.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITimer.Types.IFormat.Types.Style> Hour_;
            /// <summary>
            /// Is24HourTime and IsWallClockTime are separate flags from the per-unit styles;
            /// nothing in these fields ties them together, so any combination can be stored.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty Is24HourTime_;
            private global::Pro.Entity.Properties.BoolObservableProperty IsWallClockTime_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITimer.Types.IFormat.Types.Style> Millisecond_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITimer.Types.IFormat.Types.Style> Minute_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITimer.Types.IFormat.Types.Style> Second_;
            /// <summary>
            /// Kept as a bool apart from Millisecond_, so the millisecond style and this condition
            /// are two independently stored values.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty ShowMillisecondsUnderMinuteOnly_;
        }

        partial interface IConfiguration
        {
            partial class Types
            {
                partial interface ITimerType
                {
                    /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.ITimerType.Countdown"/>.</summary>
                    partial class Countdown : global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This case's only data: a complex, non-optional property holding an
                        /// ITimerTypeCountdown entity; the case implements ITimerType but not
                        /// IChangeSink, so it has no change-sink fields.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown> _Countdown_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.ITimerType.CountdownToTime"/>.</summary>
                    partial class CountdownToTime : global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape for the CountdownToTime case: one complex property whose
                        /// value is an ITimerTypeCountdownToTime entity.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime> _CountdownToTime_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.ITimerType.ElapsedTime"/>.</summary>
                    partial class ElapsedTime : global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// The ElapsedTime case follows suit, with an ITimerTypeElapsedTime entity
                        /// as its payload.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime> _ElapsedTime_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }

                /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.TimerTypeCountdown"/>.</summary>
                partial class TimerTypeCountdown : global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The countdown length is stored as a double; this type does not fix its unit.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty Duration_;
                }

                /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.TimerTypeCountdownToTime"/>.</summary>
                partial class TimerTypeCountdownToTime : global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The target time is held as two properties: a TimePeriod enum and a double
                    /// time-of-day value.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod> Period_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty TimeOfDay_;
                }

                /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.TimerTypeElapsedTime"/>.</summary>
                partial class TimerTypeElapsedTime : global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// EndTime_ is a plain double, not an optional one, so whether an end time
                    /// applies is carried only by the separate HasEndTime_ flag.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty EndTime_;
                    private global::Pro.Entity.Properties.BoolObservableProperty HasEndTime_;
                    /// <summary>
                    /// Unlike EndTime_, the start time has no paired flag.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty StartTime_;
                }

                /// <summary>The state of <see cref="ITimer.Types.IConfiguration.Types.TimerTypeFactory"/>.</summary>
                partial class TimerTypeFactory
                {
                    /// <summary>
                    /// The factory keeps only a scheduler and a values factory, with no map or
                    /// change-sink fields, so it holds no entity data of its own.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}
