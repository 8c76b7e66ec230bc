/*
 * EffectInt holds an int Value, DefaultValue, Min and Max, each read through GetInt and written
 * through SetValue under the keys value__1 to max__4. This matches the key layout of the float and
 * double variants. The constructor adds nothing beyond forwarding the CRDT flag to EntityBase.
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
        internal partial class EffectInt : EntityBase, IEffect.Types.IEffectVariable.Types.IEffectInt
        {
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
          /// The reverse of PropNameToKey: each of the four keys returns its property name, and
          /// anything else returns null.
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

          public EffectInt(bool enableCRDT) : base(enableCRDT)
          {
          }

          public int Value
          {
            get => GetInt(nameof(Value));
            set => SetValue(nameof(Value), value);
          }
          public int DefaultValue
          {
            get => GetInt(nameof(DefaultValue));
            set => SetValue(nameof(DefaultValue), value);
          }
          /// <summary>
          /// Min and Max are independent fields; the setters never check Min against Max or Value
          /// against either, so a range such as Min 5, Max 3 is stored as is.
          /// </summary>
          public int Min
          {
            get => GetInt(nameof(Min));
            set => SetValue(nameof(Min), value);
          }
          public int Max
          {
            get => GetInt(nameof(Max));
            set => SetValue(nameof(Max), value);
          }

        }
      }
    }
  }
}
