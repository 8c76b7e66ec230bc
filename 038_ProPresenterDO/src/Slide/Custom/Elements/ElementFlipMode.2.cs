/*
 * Flip flags; Both ORs Horizontal (1) with Vertical (4), giving 5.
 */
using System;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    [Flags]
    public enum ElementFlipMode
    {
        None = 0,
        Horizontal = 1 << 0,
        Vertical = 1 << 2,
        Both = Horizontal | Vertical,
    }
}
