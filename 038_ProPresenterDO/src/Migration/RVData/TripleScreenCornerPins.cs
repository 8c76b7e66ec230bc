using Pro.Serialization.Control;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Migration.RVData;

/// <summary>
/// Each of the three screens may be null when its element is missing from the source.
/// </summary>
public class TripleScreenCornerPins
{
    /// <summary>
    /// Corner pins for left screen.
    /// </summary>
    [Child]
    [Alias("LeftScreen", typeof(ScreenCornerPins), false)]
    public ScreenCornerPins? LeftScreen { get; set; }

    /// <summary>
    /// Corner pins for center screen.
    /// </summary>
    [Child]
    [Alias("CenterScreen", typeof(ScreenCornerPins), false)]
    public ScreenCornerPins? CenterScreen { get; set; }

    /// <summary>
    /// Corner pins for right screen.
    /// </summary>
    [Child]
    [Alias("RightScreen", typeof(ScreenCornerPins), false)]
    public ScreenCornerPins? RightScreen { get; set; }
}
