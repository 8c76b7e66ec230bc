/*
 * Font stores a name, size, italic and bold flags, family and face, each through the EntityBase
 * helpers keyed by property name. Its keys carry the suffixes 1, 2, 4, 8, 9 and 10, so the numbers
 * are not positions in the class and must be copied exactly when a property is added or moved.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class Font : EntityBase, IFont
{
  protected override string PropNameToKey(string propName)
  {
    switch (propName)
    {
      case nameof(Name):
        return "name__1";
      case nameof(Size):
        return "size__2";
      case nameof(Italic):
        return "italic__4";
      case nameof(Bold):
        return "bold__8";
      case nameof(Family):
        return "family__9";
      case nameof(Face):
        return "face__10";
      default:
        throw new InvalidOperationException("Unknown property name");
    }
  }
  /// <summary>
  /// Inverse of PropNameToKey; a key such as "size__3", which no case lists, returns null instead
  /// of throwing.
  /// </summary>
  protected override string? KeyToPropName(string key)
  {
    switch (key)
    {
      case "name__1":
        return nameof(Name);
      case "size__2":
        return nameof(Size);
      case "italic__4":
        return nameof(Italic);
      case "bold__8":
        return nameof(Bold);
      case "family__9":
        return nameof(Family);
      case "face__10":
        return nameof(Face);
      default:
        return null;
    }
  }

  public Font(bool enableCRDT) : base(enableCRDT)
  {
  }

  public string Name
  {
    get => GetString(nameof(Name));
    set => SetValue(nameof(Name), value);
  }
  /// <summary>
  /// Size is a double read through GetDouble; no range is enforced here.
  /// </summary>
  public double Size
  {
    get => GetDouble(nameof(Size));
    set => SetValue(nameof(Size), value);
  }
  public bool Italic
  {
    get => GetBool(nameof(Italic));
    set => SetValue(nameof(Italic), value);
  }
  public bool Bold
  {
    get => GetBool(nameof(Bold));
    set => SetValue(nameof(Bold), value);
  }
  public string Family
  {
    get => GetString(nameof(Family));
    set => SetValue(nameof(Family), value);
  }
  public string Face
  {
    get => GetString(nameof(Face));
    set => SetValue(nameof(Face), value);
  }

}
