/*
 * Effect stores its seven properties through the EntityBase helpers. Each accessor passes its own
 * property name, and PropNameToKey turns that name into a storage key such as "name__3".
 * KeyToPropName is the reverse table, and it returns null rather than throwing when a key is
 * unknown. The Variables array is built once in the constructor and exposed read-only, while the
 * scalar and entity properties are read and written on every access.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Effect : EntityBase, IEffect
{
  /// <summary>
  /// Throws InvalidOperationException for any name not listed, so every new property needs a case
  /// here and a matching case in KeyToPropName.
  /// </summary>
  protected override string PropNameToKey(string propName)
  {
    switch (propName)
    {
      case nameof(Uuid):
        return "uuid__1";
      case nameof(Enabled):
        return "enabled__2";
      case nameof(Name):
        return "name__3";
      case nameof(RenderId):
        return "render_id__4";
      case nameof(BehaviorDescription):
        return "behavior_description__5";
      case nameof(Category):
        return "category__6";
      case nameof(Variables):
        return "variables__7";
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
      case "enabled__2":
        return nameof(Enabled);
      case "name__3":
        return nameof(Name);
      case "render_id__4":
        return nameof(RenderId);
      case "behavior_description__5":
        return nameof(BehaviorDescription);
      case "category__6":
        return nameof(Category);
      case "variables__7":
        return nameof(Variables);
      default:
        return null;
    }
  }

  public Effect(bool enableCRDT) : base(enableCRDT)
  {
    // The literal "Variables" equals nameof(Variables), so it maps to "variables__7"; the property
    // has no setter, so this is the only place the array is assigned.
    Variables = CreateArray<IEffect.Types.IEffectVariable>("Variables");
  }

  public IUUID Uuid
  {
    get => GetEntity<IUUID>(nameof(Uuid));
    set => SetEntity<IUUID>(nameof(Uuid), value);
  }
  public bool Enabled
  {
    get => GetBool(nameof(Enabled));
    set => SetValue(nameof(Enabled), value);
  }
  public string Name
  {
    get => GetString(nameof(Name));
    set => SetValue(nameof(Name), value);
  }
  public string RenderId
  {
    get => GetString(nameof(RenderId));
    set => SetValue(nameof(RenderId), value);
  }
  public string BehaviorDescription
  {
    get => GetString(nameof(BehaviorDescription));
    set => SetValue(nameof(BehaviorDescription), value);
  }
  public string Category
  {
    get => GetString(nameof(Category));
    set => SetValue(nameof(Category), value);
  }
  public IArrayField<IEffect.Types.IEffectVariable> Variables { get; }

}
