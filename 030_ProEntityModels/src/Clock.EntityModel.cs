/*
 * Defines the stored-entity model for a clock. It has a Clock entity with one string property,
 * plus a nested Format entity with two DateFormatterStyle enum properties and one bool. Each
 * getter and setter passes its property name to the base class's typed get and set helpers.
 * PropNameToKey and KeyToPropName translate between those names and stored keys in both
 * directions. UpliftValue turns an untyped value into the property's C# type. Each constructor
 * gives the base a factory for another instance with the same enableCRDT flag, then calls
 * FinalizeSetup last.
 */
namespace Pro.EntityModels
{
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
  internal class Clock
    : global::Pro.EntityFramework.Impl.EntityBase<IClock>
    , IClock
  {
    public string Format
    {
      get
      {
        return GetString("Format");
      }
      set
      {
        SetValue("Format", value);
      }
    }
    /// <summary>
    /// The factory lambda captures enableCRDT, so every instance the base builds through it carries
    /// the same flag as this one. FinalizeSetup runs only after the base constructor has received
    /// that factory.
    /// </summary>
    public Clock(bool enableCRDT)
    : base(enableCRDT, () => new Clock(enableCRDT))
    {
      FinalizeSetup();
    }
    /// <summary>
    /// This must stay the exact inverse of KeyToPropName: "Format" maps to "format__1" and back
    /// again. A name with no arm throws InvalidOperationException rather than falling back to some
    /// key.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
      return propName switch {
      "Format" => "format__1",
      _ => throw new global::System.InvalidOperationException("Unknown property name")
      };
    }
    /// <summary>
    /// An unknown key yields null instead of throwing, unlike PropNameToKey.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
      return key switch {
      "format__1" => "Format",
      _ => null
      };
    }
    /// <summary>
    /// The as-cast passes a string through unchanged. Any other value type, or an unknown property
    /// name, yields null.
    /// </summary>
    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
    {
      return propName switch {
      "Format" => value as string,
      _ => null
      };
    }
    internal interface Types
    {
      [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
      internal class Format
        : global::Pro.EntityFramework.Impl.EntityBase<global::Pro.EntityModels.IClock.Types.IFormat>
        , global::Pro.EntityModels.IClock.Types.IFormat
      {
        public global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle DateType
        {
          get
          {
            return GetEnum<global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle>("DateType");
          }
          set
          {
            SetEnum<global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle>("DateType", value);
          }
        }
        public global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle TimeFormat
        {
          get
          {
            return GetEnum<global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle>("TimeFormat");
          }
          set
          {
            SetEnum<global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle>("TimeFormat", value);
          }
        }
        public bool MilitaryTimeEnabled
        {
          get
          {
            return GetBool("MilitaryTimeEnabled");
          }
          set
          {
            SetValue("MilitaryTimeEnabled", value);
          }
        }
        public Format(bool enableCRDT)
        : base(enableCRDT, () => new global::Pro.EntityModels.Clock.Types.Format(enableCRDT))
        {
          FinalizeSetup();
        }
        protected override string PropNameToKey(string propName)
        {
          return propName switch {
          "DateType" => "date_type__2",
          "TimeFormat" => "time_format__3",
          "MilitaryTimeEnabled" => "military_time_enabled__4",
          _ => throw new global::System.InvalidOperationException("Unknown property name")
          };
        }
        protected override string? KeyToPropName(string key)
        {
          return key switch {
          "date_type__2" => "DateType",
          "time_format__3" => "TimeFormat",
          "military_time_enabled__4" => "MilitaryTimeEnabled",
          _ => null
          };
        }
        /// <summary>
        /// Enum properties accept only a boxed long. A long 3 for DateType is cast to the
        /// interface's DateFormatterStyle, while a boxed int 3 fails the is-long test and yields
        /// null. The cast does not check the range, so an out-of-range long still becomes an
        /// unnamed enum value. Bools use an as-cast and need an exact boxed bool.
        /// </summary>
        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
        {
          return propName switch {
          "DateType" => value is long dateTypeIntValue ? (global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle?)dateTypeIntValue : null,
          "TimeFormat" => value is long timeFormatIntValue ? (global::Pro.EntityModels.IClock.Types.IFormat.Types.DateFormatterStyle?)timeFormatIntValue : null,
          "MilitaryTimeEnabled" => value as bool?,
          _ => null
          };
        }
        internal interface Types
        {
          [global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
          public enum DateFormatterStyle
          {
            None = 0,
            Short = 1,
            Medium = 2,
            Long = 3,
            Full = 4,
          }
        }
      }
    }
  }
}
