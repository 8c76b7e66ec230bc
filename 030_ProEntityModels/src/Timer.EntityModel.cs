/*
 * Defines the stored-entity model for a timer. A Timer entity holds an entity-valued id, a name
 * string and a Configuration entity, alongside nested Format and Configuration entity classes.
 * Configuration holds a bool and a tagged union, TimerTypeUnion, whose members are the Countdown,
 * CountdownToTime and ElapsedTime entities and whose case is a TimerTypeType tag. Every entity
 * class follows one pattern: properties hand their names to base get and set helpers, and
 * PropNameToKey and KeyToPropName translate names and stored keys both ways. UpliftValue either
 * converts an untyped value or constructs a nested entity. Entity constructors give the base a
 * factory for a same-flag instance and call FinalizeSetup last.
 */
namespace Pro.EntityModels
{
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
  internal class Timer
    : global::Pro.EntityFramework.Impl.EntityBase<ITimer>
    , ITimer
  {
    /// <summary>
    /// Entity-valued properties go through GetEntity and SetEntity, typed by interface rather than
    /// by the concrete class. UpliftValue is where the concrete UUID is chosen for this key.
    /// </summary>
    public IUUID Uuid
    {
      get
      {
        return GetEntity<global::Pro.EntityModels.IUUID>("Uuid");
      }
      set
      {
        SetEntity<global::Pro.EntityModels.IUUID>("Uuid", value);
      }
    }
    public string Name
    {
      get
      {
        return GetString("Name");
      }
      set
      {
        SetValue("Name", value);
      }
    }
    public global::Pro.EntityModels.ITimer.Types.IConfiguration Configuration
    {
      get
      {
        return GetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration>("Configuration");
      }
      set
      {
        SetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration>("Configuration", value);
      }
    }
    /// <summary>
    /// The factory passes on this instance's enableCRDT flag. FinalizeSetup comes after base
    /// construction.
    /// </summary>
    public Timer(bool enableCRDT)
    : base(enableCRDT, () => new Timer(enableCRDT))
    {
      FinalizeSetup();
    }
    /// <summary>
    /// The three arms here must mirror KeyToPropName exactly. A property added to Timer needs an
    /// arm in this switch, in KeyToPropName and in UpliftValue, or reading and writing it throws
    /// InvalidOperationException here.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
      return propName switch {
      "Uuid" => "uuid__1",
      "Name" => "name__2",
      "Configuration" => "configuration__10",
      _ => throw new global::System.InvalidOperationException("Unknown property name")
      };
    }
    /// <summary>
    /// This returns null rather than throwing for a key that no property owns.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
      return key switch {
      "uuid__1" => "Uuid",
      "name__2" => "Name",
      "configuration__10" => "Configuration",
      _ => null
      };
    }
    /// <summary>
    /// For entity-valued properties the incoming value is not inspected. Uuid yields a newly
    /// constructed UUID and Configuration a newly constructed Configuration, each built with the
    /// enableCRDT flag passed in. Name still uses an as-cast, so a non-string value gives null.
    /// </summary>
    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
    {
      return propName switch {
      "Name" => value as string,
      "Uuid" => new global::Pro.EntityModels.UUID(enableCRDT),
      "Configuration" => new global::Pro.EntityModels.Timer.Types.Configuration(enableCRDT),
      _ => null
      };
    }
    /// <summary>
    /// Types declares no members of its own and only groups the nested classes.
    /// </summary>
    internal interface Types
    {
      /// <summary>
      /// Format is an entity with four Style-valued properties and three bool flags. Each is stored
      /// under its own key, numbered from hour__1 to show_milliseconds_under_minute_only__7.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
      internal class Format
        : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ITimer.Types.IFormat>
        , global::Pro.EntityModels.ITimer.Types.IFormat
      {
        public global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style Hour
        {
          get
          {
            return GetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Hour");
          }
          set
          {
            SetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Hour", value);
          }
        }
        public global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style Minute
        {
          get
          {
            return GetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Minute");
          }
          set
          {
            SetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Minute", value);
          }
        }
        public global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style Second
        {
          get
          {
            return GetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Second");
          }
          set
          {
            SetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Second", value);
          }
        }
        public global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style Millisecond
        {
          get
          {
            return GetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Millisecond");
          }
          set
          {
            SetEnum<global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style>("Millisecond", value);
          }
        }
        /// <summary>
        /// Bools are read through GetBool but written through the untyped SetValue, as strings and
        /// doubles are. Only enum and entity properties have typed setters.
        /// </summary>
        public bool IsWallClockTime
        {
          get
          {
            return GetBool("IsWallClockTime");
          }
          set
          {
            SetValue("IsWallClockTime", value);
          }
        }
        public bool Is24HourTime
        {
          get
          {
            return GetBool("Is24HourTime");
          }
          set
          {
            SetValue("Is24HourTime", value);
          }
        }
        public bool ShowMillisecondsUnderMinuteOnly
        {
          get
          {
            return GetBool("ShowMillisecondsUnderMinuteOnly");
          }
          set
          {
            SetValue("ShowMillisecondsUnderMinuteOnly", value);
          }
        }
        /// <summary>
        /// The factory builds another Timer.Types.Format with the same flag, then FinalizeSetup
        /// runs last.
        /// </summary>
        public Format(bool enableCRDT)
        : base(enableCRDT, () => new global::Pro.EntityModels.Timer.Types.Format(enableCRDT))
        {
          FinalizeSetup();
        }
        /// <summary>
        /// There are seven arms here, and each needs a matching arm in KeyToPropName and
        /// UpliftValue. Any name outside them throws.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
          return propName switch {
          "Hour" => "hour__1",
          "Minute" => "minute__2",
          "Second" => "second__3",
          "Millisecond" => "millisecond__4",
          "IsWallClockTime" => "is_wall_clock_time__5",
          "Is24HourTime" => "is_24_hour_time__6",
          "ShowMillisecondsUnderMinuteOnly" => "show_milliseconds_under_minute_only__7",
          _ => throw new global::System.InvalidOperationException("Unknown property name")
          };
        }
        /// <summary>
        /// This is the inverse of PropNameToKey; an unrecognised key gives null.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
          return key switch {
          "hour__1" => "Hour",
          "minute__2" => "Minute",
          "second__3" => "Second",
          "millisecond__4" => "Millisecond",
          "is_wall_clock_time__5" => "IsWallClockTime",
          "is_24_hour_time__6" => "Is24HourTime",
          "show_milliseconds_under_minute_only__7" => "ShowMillisecondsUnderMinuteOnly",
          _ => null
          };
        }
        /// <summary>
        /// Each Style arm accepts only a boxed long and casts it without a range check. For
        /// example, a long 1 for Hour becomes the interface's Style value 1, while a boxed int 1 or
        /// a string yields null. The three bool arms need an exact boxed bool.
        /// </summary>
        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
        {
          return propName switch {
          "Hour" => value is long hourIntValue ? (global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style?)hourIntValue : null,
          "Minute" => value is long minuteIntValue ? (global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style?)minuteIntValue : null,
          "Second" => value is long secondIntValue ? (global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style?)secondIntValue : null,
          "Millisecond" => value is long millisecondIntValue ? (global::Pro.EntityModels.ITimer.Types.IFormat.Types.Style?)millisecondIntValue : null,
          "IsWallClockTime" => value as bool?,
          "Is24HourTime" => value as bool?,
          "ShowMillisecondsUnderMinuteOnly" => value as bool?,
          _ => null
          };
        }
        internal interface Types
        {
          /// <summary>
          /// Every member has an explicit value from 0 to 4, so reordering the members does not
          /// change their numbers.
          /// </summary>
          [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
          public enum Style
          {
            StyeNone = 0,
            Short = 1,
            Long = 2,
            RemoveShort = 3,
            RemoveLong = 4,
          }
        }
      }
      /// <summary>
      /// Configuration is an entity with one bool and one tagged-union property. The union's three
      /// cases are the Countdown, CountdownToTime and ElapsedTime entities.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
      internal class Configuration
        : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ITimer.Types.IConfiguration>
        , global::Pro.EntityModels.ITimer.Types.IConfiguration
      {
        public bool AllowsOverrun
        {
          get
          {
            return GetBool("AllowsOverrun");
          }
          set
          {
            SetValue("AllowsOverrun", value);
          }
        }
        /// <summary>
        /// This property has no setter: the union object is assigned once in the constructor and
        /// cannot be replaced afterwards. Changes to the timer type go through members of that
        /// union object.
        /// </summary>
        public global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion TimerType
        {
          get;
        }
        public Configuration(bool enableCRDT)
        : base(enableCRDT, () => new global::Pro.EntityModels.Timer.Types.Configuration(enableCRDT))
        {
          // CreateUnion receives both the concrete union class and its tag enum type. The union is
          // assigned before FinalizeSetup, so it already exists when that call runs.
          TimerType = CreateUnion<global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeUnion, global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType>("TimerType");
          FinalizeSetup();
        }
        /// <summary>
        /// TimerType maps to "TimerType__union", which keeps the property's own casing and a
        /// "__union" suffix instead of the snake_case-and-number form used for the other keys.
        /// KeyToPropName must hold the identical string.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
          return propName switch {
          "AllowsOverrun" => "allows_overrun__4",
          "TimerType" => "TimerType__union",
          _ => throw new global::System.InvalidOperationException("Unknown property name")
          };
        }
        protected override string? KeyToPropName(string key)
        {
          return key switch {
          "allows_overrun__4" => "AllowsOverrun",
          "TimerType__union" => "TimerType",
          _ => null
          };
        }
        /// <summary>
        /// Only AllowsOverrun has an arm here. Any other name, TimerType included, falls through to
        /// null.
        /// </summary>
        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
        {
          return propName switch {
          "AllowsOverrun" => value as bool?,
          _ => null
          };
        }
        internal interface Types
        {
          /// <summary>
          /// This entity holds a single double, read through GetDouble and written through
          /// SetValue.
          /// </summary>
          [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
          internal class TimerTypeCountdown
            : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>
            , global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown
          {
            public double Duration
            {
              get
              {
                return GetDouble("Duration");
              }
              set
              {
                SetValue("Duration", value);
              }
            }
            public TimerTypeCountdown(bool enableCRDT)
            : base(enableCRDT, () => new global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeCountdown(enableCRDT))
            {
              FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
              return propName switch {
              "Duration" => "duration__1",
              _ => throw new global::System.InvalidOperationException("Unknown property name")
              };
            }
            protected override string? KeyToPropName(string key)
            {
              return key switch {
              "duration__1" => "Duration",
              _ => null
              };
            }
            /// <summary>
            /// default(double?) is null, so this fallback behaves like the null arms elsewhere. A
            /// boxed long or int duration also yields null, because as double? succeeds only on an
            /// exact boxed double.
            /// </summary>
            protected override object? UpliftValue(string propName, object value, bool enableCRDT)
            {
              return propName switch {
              "Duration" => value as double?,
              _ => default(double?)
              };
            }
          }
          /// <summary>
          /// This entity pairs a double TimeOfDay with a TimePeriod enum.
          /// </summary>
          [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
          internal class TimerTypeCountdownToTime
            : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>
            , global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime
          {
            public double TimeOfDay
            {
              get
              {
                return GetDouble("TimeOfDay");
              }
              set
              {
                SetValue("TimeOfDay", value);
              }
            }
            public global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod Period
            {
              get
              {
                return GetEnum<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod>("Period");
              }
              set
              {
                SetEnum<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod>("Period", value);
              }
            }
            public TimerTypeCountdownToTime(bool enableCRDT)
            : base(enableCRDT, () => new global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeCountdownToTime(enableCRDT))
            {
              FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
              return propName switch {
              "TimeOfDay" => "time_of_day__1",
              "Period" => "period__2",
              _ => throw new global::System.InvalidOperationException("Unknown property name")
              };
            }
            protected override string? KeyToPropName(string key)
            {
              return key switch {
              "time_of_day__1" => "TimeOfDay",
              "period__2" => "Period",
              _ => null
              };
            }
            /// <summary>
            /// TimeOfDay needs a boxed double and Period a boxed long. For example, a long 1 is
            /// cast to the interface's TimePeriod, while a double 1.0 given for Period yields null.
            /// </summary>
            protected override object? UpliftValue(string propName, object value, bool enableCRDT)
            {
              return propName switch {
              "TimeOfDay" => value as double?,
              "Period" => value is long periodIntValue ? (global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime.Types.TimePeriod?)periodIntValue : null,
              _ => null
              };
            }
            internal interface Types
            {
              [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
              public enum TimePeriod
              {
                Am = 0,
                Pm = 1,
                /// <summary>
                /// The underscore is there because a C# identifier cannot begin with a digit.
                /// </summary>
                _24 = 2,
              }
            }
          }
          /// <summary>
          /// This entity has two doubles plus a bool flag, each under its own numbered key.
          /// </summary>
          [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
          internal class TimerTypeElapsedTime
            : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>
            , global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime
          {
            public double StartTime
            {
              get
              {
                return GetDouble("StartTime");
              }
              set
              {
                SetValue("StartTime", value);
              }
            }
            public double EndTime
            {
              get
              {
                return GetDouble("EndTime");
              }
              set
              {
                SetValue("EndTime", value);
              }
            }
            public bool HasEndTime
            {
              get
              {
                return GetBool("HasEndTime");
              }
              set
              {
                SetValue("HasEndTime", value);
              }
            }
            public TimerTypeElapsedTime(bool enableCRDT)
            : base(enableCRDT, () => new global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeElapsedTime(enableCRDT))
            {
              FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
              return propName switch {
              "StartTime" => "start_time__1",
              "EndTime" => "end_time__2",
              "HasEndTime" => "has_end_time__3",
              _ => throw new global::System.InvalidOperationException("Unknown property name")
              };
            }
            protected override string? KeyToPropName(string key)
            {
              return key switch {
              "start_time__1" => "StartTime",
              "end_time__2" => "EndTime",
              "has_end_time__3" => "HasEndTime",
              _ => null
              };
            }
            /// <summary>
            /// As elsewhere, an exact boxed double or bool is required. Any other type, or an
            /// unknown name, gives null.
            /// </summary>
            protected override object? UpliftValue(string propName, object value, bool enableCRDT)
            {
              return propName switch {
              "StartTime" => value as double?,
              "EndTime" => value as double?,
              "HasEndTime" => value as bool?,
              _ => null
              };
            }
          }
          /// <summary>
          /// TimerTypeUnion is the tagged union over the three timer-type entities. Unlike the
          /// entity classes it derives from UnionFieldBase, is public, takes no enableCRDT flag and
          /// passes no factory. PropNameToType ties each member property to its TimerTypeType case.
          /// </summary>
          [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
          public class TimerTypeUnion
            : global::Pro.EntityFramework.Impl.UnionFieldBase<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType>
            , global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion
          {
            public global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown Countdown
            {
              get
              {
                return GetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>("Countdown");
              }
              set
              {
                SetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>("Countdown", value);
              }
            }
            public global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime CountdownToTime
            {
              get
              {
                return GetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>("CountdownToTime");
              }
              set
              {
                SetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>("CountdownToTime", value);
              }
            }
            public global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime ElapsedTime
            {
              get
              {
                return GetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>("ElapsedTime");
              }
              set
              {
                SetEntity<global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>("ElapsedTime", value);
              }
            }
            /// <summary>
            /// The union starts with the None tag and hands the base "__tag" as a key name. That
            /// key has no arm in PropNameToKey or KeyToPropName.
            /// </summary>
            public TimerTypeUnion()
            : base(global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.None, "__tag")
            {
            }
            protected override string PropNameToKey(string propName)
            {
              return propName switch {
              "Countdown" => "countdown__1",
              "CountdownToTime" => "countdown_to_time__2",
              "ElapsedTime" => "elapsed_time__3",
              _ => throw new global::System.InvalidOperationException("Unknown property name")
              };
            }
            protected override string? KeyToPropName(string key)
            {
              return key switch {
              "countdown__1" => "Countdown",
              "countdown_to_time__2" => "CountdownToTime",
              "elapsed_time__3" => "ElapsedTime",
              _ => null
              };
            }
            /// <summary>
            /// This throws for names outside the three members, as PropNameToKey does. When adding
            /// a case, keep this switch, the key switches and UpliftValue in step.
            /// </summary>
            protected override global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType PropNameToType(string propName)
            {
              return propName switch {
              "Countdown" => global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.Countdown,
              "CountdownToTime" => global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.CountdownToTime,
              "ElapsedTime" => global::Pro.EntityModels.ITimer.Types.IConfiguration.Types.ITimerTypeUnion.TimerTypeType.ElapsedTime,
              _ => throw new global::System.InvalidOperationException("Unknown property name")
              };
            }
            /// <summary>
            /// The incoming value is not inspected: each arm builds a new member entity. It uses
            /// the enableCRDT flag supplied by the caller, because the union itself stores none.
            /// </summary>
            protected override object? UpliftValue(string propName, object value, bool enableCRDT)
            {
              return propName switch {
              "Countdown" => new global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeCountdown(enableCRDT),
              "CountdownToTime" => new global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeCountdownToTime(enableCRDT),
              "ElapsedTime" => new global::Pro.EntityModels.Timer.Types.Configuration.Types.TimerTypeElapsedTime(enableCRDT),
              _ => null
              };
            }
          }
        }
      }
    }
  }
}
