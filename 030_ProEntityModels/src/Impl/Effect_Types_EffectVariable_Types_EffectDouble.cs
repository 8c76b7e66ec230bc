/*
 * EffectDouble keeps a double Value together with its DefaultValue and a Min and Max bound. All
 * four are read through GetDouble and written through SetValue under keys numbered 1 to 4. The
 * same key strings appear in EffectFloat and EffectInt, which differ only in the numeric type
 * their accessors use.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Effect
{
  public partial class Types
  {
    internal partial class EffectVariable
    {
      public partial class Types
      {
        internal partial class EffectDouble : EntityBase, IEffect.Types.IEffectVariable.Types.IEffectDouble
        {
          /// <summary>
          /// Throws InvalidOperationException for any name outside the four properties;
          /// KeyToPropName must list the same four pairs in reverse.
          /// </summary>
          protected override string PropNameToKey(string propName)
          {
            switch (propName)
            {
              case nameof(Value):
                return "value__1";
              case nameof(DefaultValue):
                return "default_value__2";
              case nameof(Min):
                return "min__3";
              case nameof(Max):
                return "max__4";
              default:
                throw new InvalidOperationException("Unknown property name");
            }
          }
          /// <summary>
          /// Unknown keys give null rather than an exception.
          /// </summary>
          protected override string? KeyToPropName(string key)
          {
            switch (key)
            {
              case "value__1":
                return nameof(Value);
              case "default_value__2":
                return nameof(DefaultValue);
              case "min__3":
                return nameof(Min);
              case "max__4":
                return nameof(Max);
              default:
                return null;
            }
          }

          public EffectDouble(bool enableCRDT) : base(enableCRDT)
          {
          }

          /// <summary>
          /// The setter stores the value as given: nothing here compares it with Min or Max, so a
          /// Value of 12.5 with Min 0 and Max 10 is kept unchanged.
          /// </summary>
          public double Value
          {
            get => GetDouble(nameof(Value));
            set => SetValue(nameof(Value), value);
          }
          public double DefaultValue
          {
            get => GetDouble(nameof(DefaultValue));
            set => SetValue(nameof(DefaultValue), value);
          }
          public double Min
          {
            get => GetDouble(nameof(Min));
            set => SetValue(nameof(Min), value);
          }
          public double Max
          {
            get => GetDouble(nameof(Max));
            set => SetValue(nameof(Max), value);
          }

        }
      }
    }
  }
}
