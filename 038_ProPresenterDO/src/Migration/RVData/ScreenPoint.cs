using Pro.Serialization.Control;

namespace ProPresenter.DO.Migration.RVData;

/// <summary>
/// Integer pixel position for one corner pin.
/// </summary>
public class ScreenPoint
{
    /// <summary>
    /// X coordinate.
    /// </summary>
    [Child]
    [Alias("X", typeof(int), false)]
    public int X { get; set; }

    /// <summary>
    /// Y coordinate.
    /// </summary>
    [Child]
    [Alias("Y", typeof(int), false)]
    public int Y { get; set; }
}
