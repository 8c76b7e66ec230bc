/*
 * EffectVariable holds a name, a description and a Type union whose cases are the typed variable
 * kinds. Name and Description go through the string helpers, while Type is a union object created
 * once in the constructor. The key table maps Type to "Type__union" rather than to a numbered key,
 * and both switch tables must stay exact inverses.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Effect
{
  public partial class Types
  {
    internal partial class EffectVariable : EntityBase, IEffect.Types.IEffectVariable
    {
      protected override string PropNameToKey(string propName)
      {
        switch (propName)
        {
          case nameof(Name):
            return "name__1";
          case nameof(Description):
            return "description__2";
          case nameof(Type):
            return "Type__union";
          default:
            throw new InvalidOperationException("Unknown property name");
        }
      }
      protected override string? KeyToPropName(string key)
      {
        switch (key)
        {
          case "name__1":
            return nameof(Name);
          case "description__2":
            return nameof(Description);
          case "Type__union":
            return nameof(Type);
          default:
            return null;
        }
      }

      public EffectVariable(bool enableCRDT) : base(enableCRDT)
      {
        // Type has no setter, so the union instance made here is the only one the entity holds;
        // callers change its contents, not the object.
        Type = CreateUnion<Types.TypeUnion>(nameof(Type));
      }

      public string Name
      {
        get => GetString(nameof(Name));
        set => SetValue(nameof(Name), value);
      }
      public string Description
      {
        get => GetString(nameof(Description));
        set => SetValue(nameof(Description), value);
      }
      public IEffect.Types.IEffectVariable.Types.ITypeUnion Type { get; }

    }
  }
}
