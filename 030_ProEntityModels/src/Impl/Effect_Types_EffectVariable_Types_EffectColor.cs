/*
 * EffectColor pairs a current Color with a DefaultColor, both stored as IColor entities under the
 * keys "color__1" and "default_color__2". It has no fields of its own, and its constructor only
 * forwards the CRDT flag, so all its state lives behind GetEntity and SetEntity in EntityBase.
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
        internal partial class EffectColor : EntityBase, IEffect.Types.IEffectVariable.Types.IEffectColor
        {
          protected override string PropNameToKey(string propName)
          {
            switch (propName)
            {
              case nameof(Color):
                return "color__1";
              case nameof(DefaultColor):
                return "default_color__2";
              default:
                throw new InvalidOperationException("Unknown property name");
            }
          }
          /// <summary>
          /// Returns null instead of throwing on an unknown key, unlike PropNameToKey; any key
          /// other than these two maps to no property.
          /// </summary>
          protected override string? KeyToPropName(string key)
          {
            switch (key)
            {
              case "color__1":
                return nameof(Color);
              case "default_color__2":
                return nameof(DefaultColor);
              default:
                return null;
            }
          }

          public EffectColor(bool enableCRDT) : base(enableCRDT)
          {
          }

          public IColor Color
          {
            get => GetEntity<IColor>(nameof(Color));
            set => SetEntity<IColor>(nameof(Color), value);
          }
          public IColor DefaultColor
          {
            get => GetEntity<IColor>(nameof(DefaultColor));
            set => SetEntity<IColor>(nameof(DefaultColor), value);
          }

        }
      }
    }
  }
}
