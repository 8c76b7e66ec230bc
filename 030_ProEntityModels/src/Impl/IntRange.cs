/*
 * IntRange holds two ints, Start and End, stored under "start__1" and "end__2" through GetInt and
 * SetValue. Nothing here orders them, so a Start of 10 with an End of 3 is stored as given, and
 * this class does not decide whether End is inclusive.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl;

internal partial class IntRange : EntityBase, IIntRange
{
  protected override string PropNameToKey(string propName)
  {
    switch (propName)
    {
      case nameof(Start):
        return "start__1";
      case nameof(End):
        return "end__2";
      default:
        throw new InvalidOperationException("Unknown property name");
    }
  }
  protected override string? KeyToPropName(string key)
  {
    switch (key)
    {
      case "start__1":
        return nameof(Start);
      case "end__2":
        return nameof(End);
      default:
        return null;
    }
  }

  public IntRange(bool enableCRDT) : base(enableCRDT)
  {
  }

  public int Start
  {
    get => GetInt(nameof(Start));
    set => SetValue(nameof(Start), value);
  }
  public int End
  {
    get => GetInt(nameof(End));
    set => SetValue(nameof(End), value);
  }

}
