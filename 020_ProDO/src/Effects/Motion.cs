using System;

namespace Pro.DO.Effects
{
  /// <summary>
  /// The movement of a text animation; bit flags, so an effect can state every motion it allows in
  /// one value. None is the empty set.
  /// </summary>
  [Flags]
  public enum Motion
  {
    None = 0,
    Static = 1 << 0,
    Grow = 1 << 1,
    Shrink = 1 << 2,
    Up = 1 << 3,
    Down = 1 << 4,
  }
}
