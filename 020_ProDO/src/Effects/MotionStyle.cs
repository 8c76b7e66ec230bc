using System;

namespace Pro.DO.Effects
{
  /// <summary>
  /// How strong a text animation's motion is; bit flags, so an effect can state every style it
  /// allows in one value. None is the empty set.
  /// </summary>
  [Flags]
  public enum MotionStyle
  {
    None = 0,
    Subtle = 1 << 0,
    Standard = 1 << 1,
    Dramatic = 1 << 2,
  }
}
