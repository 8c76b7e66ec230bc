/*
 * TypeUnion is the tagged union behind EffectVariable.Type, with one entity property per variable
 * kind: Int, Float, Color, Direction and Double. Like the entity classes, it maps property names
 * to keys and back. It also maps each name to a TypeType case through PropNameToType, so every
 * member property corresponds to exactly one case. Its keys are numbered from 3 to 7, and the
 * constructor hands UnionFieldBase the None case together with the "__tag" string.
 */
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
        public partial class TypeUnion : UnionFieldBase<IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType>, IEffect.Types.IEffectVariable.Types.ITypeUnion
        {
          /// <summary>
          /// Covers only the five union members; any other name, including one of EffectVariable's
          /// own properties, throws InvalidOperationException.
          /// </summary>
          protected override string PropNameToKey(string propName)
          {
            switch (propName)
            {
              case nameof(Int):
                return "int__3";
              case nameof(Float):
                return "float__4";
              case nameof(Color):
                return "color__5";
              case nameof(Direction):
                return "direction__6";
              case nameof(Double):
                return "double__7";
              default:
                throw new InvalidOperationException("Unknown property name");
            }
          }
          protected override string? KeyToPropName(string key)
          {
            switch (key)
            {
              case "int__3":
                return nameof(Int);
              case "float__4":
                return nameof(Float);
              case "color__5":
                return nameof(Color);
              case "direction__6":
                return nameof(Direction);
              case "double__7":
                return nameof(Double);
              default:
                return null;
            }
          }
          /// <summary>
          /// Tracing a set of Float: the name "Float" yields TypeType.Float here and "float__4"
          /// from PropNameToKey, so the name, case and key of each of the five members line up.
          /// None is never returned, since it has no property, and an unknown name throws just as
          /// in PropNameToKey.
          /// </summary>
          protected override IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType PropNameToType(string propName)
          {
            switch (propName)
            {
              case nameof(Int):
                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Int;
              case nameof(Float):
                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Float;
              case nameof(Color):
                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Color;
              case nameof(Direction):
                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Direction;
              case nameof(Double):
                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Double;
              default:
                throw new InvalidOperationException("Unknown property name");
            }
          }

          /// <summary>
          /// TypeType.None is the one case with no matching property in PropNameToType; adding a
          /// new kind needs a case in all three switch methods and a property below.
          /// </summary>
          public TypeUnion() : base(IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.None, "__tag")
          {
          }






          /// <summary>
          /// Each member is an entity read with GetEntity and written with SetEntity under its own
          /// name, the same pattern as the entity-valued properties of the EntityBase classes.
          /// </summary>
          public IEffect.Types.IEffectVariable.Types.IEffectInt Int
          {
            get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectInt>(nameof(Int));
            set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectInt>(nameof(Int), value);
          }
          public IEffect.Types.IEffectVariable.Types.IEffectFloat Float
          {
            get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectFloat>(nameof(Float));
            set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectFloat>(nameof(Float), value);
          }
          public IEffect.Types.IEffectVariable.Types.IEffectColor Color
          {
            get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectColor>(nameof(Color));
            set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectColor>(nameof(Color), value);
          }
          public IEffect.Types.IEffectVariable.Types.IEffectDirection Direction
          {
            get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectDirection>(nameof(Direction));
            set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectDirection>(nameof(Direction), value);
          }
          public IEffect.Types.IEffectVariable.Types.IEffectDouble Double
          {
            get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectDouble>(nameof(Double));
            set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectDouble>(nameof(Double), value);
          }
        }
      }
    }
  }
}
