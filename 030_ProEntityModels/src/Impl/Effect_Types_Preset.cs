/*
 * Effect.Types.Preset derives from DocumentBase rather than EntityBase and pairs a UUID with an
 * array of effects. The Effects array is created once in the constructor and has no setter, so
 * callers change its contents rather than replace it. Uuid is read and written through the entity
 * helpers under "uuid__1".
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Effect
{
  public partial class Types
  {
    internal partial class Preset : DocumentBase, IEffect.Types.IPreset
    {
      protected override string PropNameToKey(string propName)
      {
        switch (propName)
        {
          case nameof(Uuid):
            return "uuid__1";
          case nameof(Effects):
            return "effects__3";
          default:
            throw new InvalidOperationException("Unknown property name");
        }
      }
      protected override string? KeyToPropName(string key)
      {
        switch (key)
        {
          case "uuid__1":
            return nameof(Uuid);
          case "effects__3":
            return nameof(Effects);
          default:
            return null;
        }
      }

      public Preset(bool enableCRDT) : base(enableCRDT)
      {
        Effects = CreateArray<IEffect>(nameof(Effects));
      }

      public IUUID Uuid
      {
        get => GetEntity<IUUID>(nameof(Uuid));
        set => SetEntity<IUUID>(nameof(Uuid), value);
      }
      public IArrayField<IEffect> Effects { get; }

    }
  }
}
