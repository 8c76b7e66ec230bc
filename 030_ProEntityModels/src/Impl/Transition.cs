/*
 * Transition holds a double Duration, a FavoriteUuid and an IEffect as an entity property.
 * Duration goes through GetDouble and SetValue, and the two entity properties go through GetEntity
 * and SetEntity. All three are keyed by property name under the suffixes 1 to 3.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Transition : EntityBase, ITransition
{
  protected override string PropNameToKey(string propName)
  {
    switch (propName)
    {
      case nameof(Duration):
        return "duration__1";
      case nameof(FavoriteUuid):
        return "favorite_uuid__2";
      case nameof(Effect):
        return "effect__3";
      default:
        throw new InvalidOperationException("Unknown property name");
    }
  }
  protected override string? KeyToPropName(string key)
  {
    switch (key)
    {
      case "duration__1":
        return nameof(Duration);
      case "favorite_uuid__2":
        return nameof(FavoriteUuid);
      case "effect__3":
        return nameof(Effect);
      default:
        return null;
    }
  }

  public Transition(bool enableCRDT) : base(enableCRDT)
  {
  }

  public double Duration
  {
    get => GetDouble(nameof(Duration));
    set => SetValue(nameof(Duration), value);
  }
  public IUUID FavoriteUuid
  {
    get => GetEntity<IUUID>(nameof(FavoriteUuid));
    set => SetEntity<IUUID>(nameof(FavoriteUuid), value);
  }
  /// <summary>
  /// The property shares its name with the Effect class, so nameof(Effect) here yields "Effect" and
  /// maps to "effect__3".
  /// </summary>
  public IEffect Effect
  {
    get => GetEntity<IEffect>(nameof(Effect));
    set => SetEntity<IEffect>(nameof(Effect), value);
  }

}
