/*
 * Gives the direction of a single spin step, plus a flags set that allows either direction, both
 * or none.
 */
using System;

namespace Pro.UI.Controls.Primitives;

public enum SpinDirection
{
    Increase,
    Decrease
}

[Flags]
public enum ValidSpinDirections
{
    None = 0,
    Increase = 1,
    Decrease = 2
}
