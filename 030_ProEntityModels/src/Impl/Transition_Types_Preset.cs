/*
 * Transition.Types.Preset is a DocumentBase object pairing a UUID with one Transition, whereas
 * Effect.Types.Preset holds an array of effects. Both properties are entity-valued and go through
 * GetEntity and SetEntity, with the keys "uuid__1" and "transition__3".
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Transition
{
  public partial class Types
  {
    internal partial class Preset : DocumentBase, ITransition.Types.IPreset
    {
      protected override string PropNameToKey(string propName)
      {
        switch (propName)
        {
          case nameof(Uuid):
            return "uuid__1";
          // nameof(Transition) gives the string "Transition" whether it binds to the property or
          // to the enclosing class, so the key lookup is the same either way.
          case nameof(Transition):
            return "transition__3";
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
          case "transition__3":
            return nameof(Transition);
          default:
            return null;
        }
      }

      public Preset(bool enableCRDT) : base(enableCRDT)
      {
      }

      public IUUID Uuid
      {
        get => GetEntity<IUUID>(nameof(Uuid));
        set => SetEntity<IUUID>(nameof(Uuid), value);
      }
      public ITransition Transition
      {
        get => GetEntity<ITransition>(nameof(Transition));
        set => SetEntity<ITransition>(nameof(Transition), value);
      }

    }
  }
}
