/*
 * EffectFloat is the single-precision twin of EffectDouble: Value, DefaultValue, Min and Max are
 * floats read through GetFloat and written through SetValue, under the same four numbered keys.
 * Which of these variable kinds an EffectVariable holds is chosen through its TypeUnion, not here.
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
        internal partial class EffectFloat : EntityBase, IEffect.Types.IEffectVariable.Types.IEffectFloat
        {
          /// <summary>
          /// Maps each of the four property names to its key and throws InvalidOperationException
          /// for any other name; KeyToPropName must list the same pairs in reverse.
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

          public EffectFloat(bool enableCRDT) : base(enableCRDT)
          {
          }

          /// <summary>
          /// Stored without range checks, so a Value outside Min and Max, say 2.5f with Max 1f, or
          /// a Min greater than Max, is kept as written.
          /// </summary>
          public float Value
          {
            get => GetFloat(nameof(Value));
            set => SetValue(nameof(Value), value);
          }
          public float DefaultValue
          {
            get => GetFloat(nameof(DefaultValue));
            set => SetValue(nameof(DefaultValue), value);
          }
          public float Min
          {
            get => GetFloat(nameof(Min));
            set => SetValue(nameof(Min), value);
          }
          public float Max
          {
            get => GetFloat(nameof(Max));
            set => SetValue(nameof(Max), value);
          }

        }
      }
    }
  }
}
