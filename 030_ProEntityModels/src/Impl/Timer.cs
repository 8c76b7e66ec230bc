/*
 * Defines the concrete entity for a timer and the nested entities for its display format and
 * configuration. Each entity stores its properties through the EntityBase accessors under fixed
 * string keys. Every entity pairs PropNameToKey, which turns a C# property name into its storage
 * key, with KeyToPropName, which turns a key back into a property name, so both switches must list
 * the same pairs. A timer's configuration holds an overrun flag and a union that selects
 * countdown, countdown to a time of day, or elapsed time, whose payloads are the entity classes
 * near the end.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    /// <summary>
    /// No property has a backing field; each getter and setter goes straight to the base class
    /// store. Uuid and Configuration are stored as child entities and Name as a string.
    /// </summary>
    internal class Timer : EntityBase, ITimer
    {
        public IUUID Uuid { get => GetEntity<IUUID>(); set => SetEntity(value); }
        public string Name { get => GetString(); set => SetValue(value); }
        public ITimer.Types.IConfiguration Configuration { get => GetEntity<ITimer.Types.IConfiguration>(); set => SetEntity(value); }

        /// <summary>
        /// The flag is forwarded unchanged to EntityBase; this class does nothing else on
        /// construction.
        /// </summary>
        public Timer(bool enableCRDT) : base(enableCRDT)
        {
        }

        /// <summary>
        /// An unknown name throws rather than returning a default. A property added to the class
        /// without a matching arm here therefore fails at its first lookup instead of being stored
        /// under a wrong key. For example, nameof(Name) resolves to "name__2".
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                nameof(Uuid) => $"uuid__1",
                nameof(Name) => $"name__2",
                nameof(Configuration) => $"configuration__10",
                _ => throw new InvalidOperationException("Unknown property name"),
            };
        }

        /// <summary>
        /// This inverts PropNameToKey, but an unrecognised key yields null instead of throwing, so
        /// callers mapping incoming keys must handle keys this class does not list. Each key string
        /// here must match its arm in PropNameToKey character for character, or a value stored
        /// under one key cannot be found by its property name.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                 $"uuid__1" => nameof(Uuid),
                 $"name__2" => nameof(Name),
                 $"configuration__10" => nameof(Configuration),
                _ => null,
            };
        }

        /// <summary>
        /// Holds no state; it only nests the implementations of the types declared under
        /// ITimer.Types, mirroring that interface layout.
        /// </summary>
        public class Types
        {
            public Types() { }

            /// <summary>
            /// Display settings for a timer: four Style enums choose how each unit from hours down
            /// to milliseconds is shown, plus three boolean switches.
            /// </summary>
            internal class Format : EntityBase, ITimer.Types.IFormat
            {
                /// <summary>
                /// Enum-valued properties go through GetEnum and SetEnum, while the booleans below
                /// use GetBool and SetValue.
                /// </summary>
                public ITimer.Types.IFormat.Types.Style Hour { get => GetEnum<ITimer.Types.IFormat.Types.Style>(); set => SetEnum(value); }
                public ITimer.Types.IFormat.Types.Style Minute { get => GetEnum<ITimer.Types.IFormat.Types.Style>(); set => SetEnum(value); }
                public ITimer.Types.IFormat.Types.Style Second { get => GetEnum<ITimer.Types.IFormat.Types.Style>(); set => SetEnum(value); }
                public ITimer.Types.IFormat.Types.Style Millisecond { get => GetEnum<ITimer.Types.IFormat.Types.Style>(); set => SetEnum(value); }
                public bool IsWallClockTime { get => GetBool(); set => SetValue(value); }
                public bool Is24HourTime { get => GetBool(); set => SetValue(value); }
                public bool ShowMillisecondsUnderMinuteOnly { get => GetBool(); set => SetValue(value); }

                public Format(bool enableCRDT) : base(enableCRDT)
                {
                }

                /// <summary>
                /// Maps all seven properties to their keys; like the other mappers, it throws on a
                /// name it does not list.
                /// </summary>
                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        nameof(Hour) => $"hour__1",
                        nameof(Minute) => $"minute__2",
                        nameof(Second) => $"second__3",
                        nameof(Millisecond) => $"millisecond__4",
                        nameof(IsWallClockTime) => $"is_wall_clock_time__5",
                        nameof(Is24HourTime) => $"is_24_hour_time__6",
                        nameof(ShowMillisecondsUnderMinuteOnly) => $"show_milliseconds_under_minute_only__7",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }

                /// <summary>
                /// Returns null for any key outside the seven listed, mirroring PropNameToKey arm
                /// for arm.
                /// </summary>
                protected override string? KeyToPropName(string key)
                {
                    return key switch
                    {
                         $"hour__1" => nameof(Hour),
                         $"minute__2" => nameof(Minute),
                         $"second__3" => nameof(Second),
                         $"millisecond__4" => nameof(Millisecond),
                         $"is_wall_clock_time__5" => nameof(IsWallClockTime),
                         $"is_24_hour_time__6" => nameof(Is24HourTime),
                         $"show_milliseconds_under_minute_only__7" => nameof(ShowMillisecondsUnderMinuteOnly),
                        _ => null,
                    };
                }

                public class Types
                {
                    public Types() { }
                }
            }

            /// <summary>
            /// Timer settings: an overrun flag stored as a plain value, and the TimerType union
            /// that selects which kind of timer applies.
            /// </summary>
            internal class Configuration : EntityBase, ITimer.Types.IConfiguration
            {
                public bool AllowsOverrun { get => GetBool(); set => SetValue(value); }
                /// <summary>
                /// Read-only: the union object is created once in the constructor, so the timer
                /// kind is changed through its members rather than by replacing this property.
                /// </summary>
                public ITimer.Types.IConfiguration.Types.ITimerTypeUnion TimerType { get; }

                public Configuration(bool enableCRDT) : base(enableCRDT)
                {
                    // The union is built with nameof(TimerType), which PropNameToKey below maps to
                    // "TimerType__union". Renaming the property therefore also requires updating
                    // the arms in both switches.
                    TimerType = CreateUnion<Types.TimerTypeUnion>(nameof(TimerType));
                }

                protected override string PropNameToKey(string propName)
                {
                    // Unlike the plain fields, the union's key ends in "__union" rather than a
                    // numeric suffix.
                    return propName switch
                    {
                        nameof(AllowsOverrun) => $"allows_overrun__4",
                        nameof(TimerType) => $"TimerType__union",
                        _ => throw new InvalidOperationException("Unknown property name"),
                    };
                }

                protected override string? KeyToPropName(string key)
                {
                    // Returns null for unknown keys, matching the two arms of PropNameToKey.
                    return key switch
                    {
                         $"allows_overrun__4" => nameof(AllowsOverrun),
                         $"TimerType__union" => nameof(TimerType),
                        _ => null,
                    };
                }

                public class Types
                {
                    public Types() { }

                    /// <summary>
                    /// Payload for the countdown kind; it holds only a Duration double under
                    /// "duration__1".
                    /// </summary>
                    internal class TimerTypeCountdown : EntityBase, ITimer.Types.IConfiguration.Types.ITimerTypeCountdown
                    {
                        public double Duration { get => GetDouble(); set => SetValue(value); }

                        public TimerTypeCountdown(bool enableCRDT) : base(enableCRDT)
                        {
                        }

                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(Duration) => $"duration__1",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }

                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                 $"duration__1" => nameof(Duration),
                                _ => null,
                            };
                        }

                    }

                    /// <summary>
                    /// Payload for counting down to a time of day: TimeOfDay is a double and Period
                    /// is an enum nested under the matching interface.
                    /// </summary>
                    internal class TimerTypeCountdownToTime : EntityBase, ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime
                    {
                        public double TimeOfDay { get => GetDouble(); set => SetValue(value); }
                        /// <summary>
                        /// Stored through GetEnum and SetEnum like the other enum fields, under
                        /// "period__2".
                        /// </summary>
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod Period { get => GetEnum<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod>(); set => SetEnum(value); }

                        public TimerTypeCountdownToTime(bool enableCRDT) : base(enableCRDT)
                        {
                        }

                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(TimeOfDay) => $"time_of_day__1",
                                nameof(Period) => $"period__2",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }

                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                 $"time_of_day__1" => nameof(TimeOfDay),
                                 $"period__2" => nameof(Period),
                                _ => null,
                            };
                        }

                        public class Types
                        {

                            public Types() { }
                        }
                    }

                    /// <summary>
                    /// Payload for the elapsed-time kind: start and end doubles plus HasEndTime,
                    /// which is a separate boolean stored under its own key.
                    /// </summary>
                    internal class TimerTypeElapsedTime : EntityBase, ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime
                    {
                        public double StartTime { get => GetDouble(); set => SetValue(value); }
                        public double EndTime { get => GetDouble(); set => SetValue(value); }
                        public bool HasEndTime { get => GetBool(); set => SetValue(value); }

                        public TimerTypeElapsedTime(bool enableCRDT) : base(enableCRDT)
                        {
                        }

                        protected override string PropNameToKey(string propName)
                        {
                            return propName switch
                            {
                                nameof(StartTime) => $"start_time__1",
                                nameof(EndTime) => $"end_time__2",
                                nameof(HasEndTime) => $"has_end_time__3",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }

                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                 $"start_time__1" => nameof(StartTime),
                                 $"end_time__2" => nameof(EndTime),
                                 $"has_end_time__3" => nameof(HasEndTime),
                                _ => null,
                            };
                        }

                    }

                    /// <summary>
                    /// Holds the three variant payloads. It derives from UnionFieldBase typed on
                    /// the TimerTypeType enum rather than from EntityBase, and adds PropNameToType
                    /// to the usual pair of key mappers.
                    /// </summary>
                    public class TimerTypeUnion : UnionFieldBase<ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType>, ITimer.Types.IConfiguration.Types.ITimerTypeUnion
                    {
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdown Countdown { get => GetEntity<ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>(); set => SetEntity(value); }
                        public ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime CountdownToTime { get => GetEntity<ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>(); set => SetEntity(value); }
                        public ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime ElapsedTime { get => GetEntity<ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>(); set => SetEntity(value); }

                        /// <summary>
                        /// Passes TimerTypeType.None and the key "__tag" to UnionFieldBase. Neither
                        /// key switch below lists "__tag", so it stays distinct from the three
                        /// member keys.
                        /// </summary>
                        public TimerTypeUnion() : base(ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.None, "__tag")
                        {
                        }

                        protected override string PropNameToKey(string propName)
                        {
                            // Each member gets its own key, so the three payloads are stored under
                            // separate entries.
                            return propName switch
                            {
                                nameof(Countdown) => $"countdown__1",
                                nameof(CountdownToTime) => $"countdown_to_time__2",
                                nameof(ElapsedTime) => $"elapsed_time__3",
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }

                        protected override string? KeyToPropName(string key)
                        {
                            return key switch
                            {
                                 $"countdown__1" => nameof(Countdown),
                                 $"countdown_to_time__2" => nameof(CountdownToTime),
                                 $"elapsed_time__3" => nameof(ElapsedTime),
                                _ => null,
                            };
                        }

                        /// <summary>
                        /// Gives the enum value for a member property; for example,
                        /// nameof(CountdownToTime) yields TimerTypeType.CountdownToTime. It never
                        /// returns None, which appears only as the value passed to the base
                        /// constructor, and it throws on any other name.
                        /// </summary>
                        protected override ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType PropNameToType(string propName)
                        {
                            return propName switch
                            {
                                nameof(Countdown) => ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.Countdown,
                                nameof(CountdownToTime) => ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.CountdownToTime,
                                nameof(ElapsedTime) => ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.ElapsedTime,
                                _ => throw new InvalidOperationException("Unknown property name"),
                            };
                        }
                    }
                }
            }
        }
    }
}
