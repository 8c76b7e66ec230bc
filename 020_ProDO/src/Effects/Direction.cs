/*
 * Bit flags for the nine grid positions, so directions can be combined with bitwise OR. None is
 * zero.
 */
using System;

namespace Pro.DO.Effects
{
  [Flags]
  public enum Direction
  {
    None = 0,
    TopLeft = 1 << 0,
    Top = 1 << 1,
    TopRight = 1 << 2,
    Left = 1 << 3,
    Center = 1 << 4,
    Right = 1 << 5,
    BottomLeft = 1 << 6,
    Bottom = 1 << 7,
    BottomRight = 1 << 8,
  }
}
