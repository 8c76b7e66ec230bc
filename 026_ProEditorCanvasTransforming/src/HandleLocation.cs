using System;

namespace Pro.Editor.Canvas.Transforming
{
    /// <summary>
    /// Each handle is its own bit, so handles combine with bitwise OR; All sets all eight.
    /// </summary>
    [Flags]
    public enum HandleLocation : uint
    {
        /// <summary>
        /// None is zero, so it cannot be tested with HasFlag.
        /// </summary>
        None        = 0b_0000_0000,
        TopLeft     = 0b_0000_0001,
        TopCenter   = 0b_0000_0010,
        TopRight    = 0b_0000_0100,
        RightCenter = 0b_0000_1000,
        BottomRight = 0b_0001_0000,
        BottomCenter= 0b_0010_0000,
        BottomLeft  = 0b_0100_0000,
        LeftCenter  = 0b_1000_0000,
        All         = 0b_1111_1111
    }
}
