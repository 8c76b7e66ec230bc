/*
 * EffectDirection stores a current Direction and a DefaultDirection as values of the nested
 * EffectDirection enum, plus an AvailableDirections unsigned integer. The two enum properties use
 * GetEnum and SetEnum, and the integer uses GetUInt and SetValue. Every accessor passes its
 * property name through PropNameToKey to reach keys numbered 1 to 3.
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
        internal partial class EffectDirection : EntityBase, IEffect.Types.IEffectVariable.Types.IEffectDirection
        {
          /// <summary>
          /// Each case returns a key that KeyToPropName maps back to the same name; a property name
          /// missing from this switch throws InvalidOperationException.
          /// </summary>
          protected override string PropNameToKey(string propName)
          {
            switch (propName)
            {
              case nameof(Direction):
                return "direction__1";
              case nameof(DefaultDirection):
                return "default_direction__2";
              case nameof(AvailableDirections):
                return "available_directions__3";
              default:
                throw new InvalidOperationException("Unknown property name");
            }
          }
          protected override string? KeyToPropName(string key)
          {
            switch (key)
            {
              case "direction__1":
                return nameof(Direction);
              case "default_direction__2":
                return nameof(DefaultDirection);
              case "available_directions__3":
                return nameof(AvailableDirections);
              default:
                return null;
            }
          }

          public EffectDirection(bool enableCRDT) : base(enableCRDT)
          {
          }

          public IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection Direction
          {
            get => GetEnum<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(nameof(Direction));
            set => SetEnum(nameof(Direction), value);
          }
          public IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection DefaultDirection
          {
            get => GetEnum<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(nameof(DefaultDirection));
            set => SetEnum(nameof(DefaultDirection), value);
          }
          /// <summary>
          /// Held as a plain uint; no accessor checks it against Direction or DefaultDirection, so
          /// keeping the three consistent is up to callers.
          /// </summary>
          public uint AvailableDirections
          {
            get => GetUInt(nameof(AvailableDirections));
            set => SetValue(nameof(AvailableDirections), value);
          }


          public partial class Types
          {
          }
        }
      }
    }
  }
}
