/*
 * Holds a uint flag set for element extras and an alignment enum; flags combine, e.g.
 * Template|Text is 3.
 */
using System;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    [Flags]
    public enum AdditionalInfo : uint
    {
        None = 0,
        Template = 1u << 0,
        Text = 1u << 1,
        Ticker = 1u << 2
    }
    public enum AlignmentType
    {
        Top = 0,
        Middle = 1,
        Bottom = 2,
        Left = 3,
        Center = 4,
        Right = 5,
    }
}
