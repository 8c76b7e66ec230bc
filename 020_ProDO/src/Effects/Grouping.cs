using System;

namespace Pro.DO.Effects
{
  /// <summary>
  /// How a text animation splits its text; bit flags, so an effect can state every grouping it
  /// allows in one value. None is the empty set.
  /// </summary>
  [Flags]
  public enum Grouping
  {
    None = 0,
    AllAtOnce = 1 << 0,
    Character = 1 << 1,
    Word = 1 << 2,
    Line = 1 << 3,
  }
}
