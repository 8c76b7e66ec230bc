/*
 * Bit flags name the eight handles around a box, clockwise from top left, with combined masks so
 * one value can hold or test several handles.
 */
using System;

namespace Pro.Editor.Canvas.Transforming
{
    /// <summary>
    /// Each single handle owns one bit, so handles combine with OR; for example, TopLeftCorner |
    /// TopEdge is 0b_0000_0011.
    /// </summary>
    [Flags]
    public enum HandleLocation : uint
    {
        None        = 0b_0000_0000,
        TopLeftCorner     = 0b_0000_0001,
        TopEdge   = 0b_0000_0010,
        TopRightCorner    = 0b_0000_0100,
        RightEdge = 0b_0000_1000,
        BottomRightCorner = 0b_0001_0000,
        BottomEdge= 0b_0010_0000,
        BottomLeftCorner  = 0b_0100_0000,
        LeftEdge  = 0b_1000_0000,
        Corners     = TopLeftCorner | TopRightCorner | BottomRightCorner | BottomLeftCorner,
        Edges       = TopEdge | RightEdge | BottomEdge | LeftEdge,
        /// <summary>
        /// Sets all eight handle bits, which equals Corners | Edges.
        /// </summary>
        All         = 0b_1111_1111
    }
}
