using Pro.Serialization.Control;

namespace ProPresenter.DO.Migration.RVData;

/// <summary>
/// Colour read as separate byte channels, so each channel is limited to 0–255.
/// </summary>
public class ScreenColor
{
    /// <summary>
    /// Alpha component.
    /// </summary>
    [Child]
    [Alias("A", typeof(byte), false)]
    public byte A { get; set; }

    /// <summary>
    /// Red component.
    /// </summary>
    [Child]
    [Alias("R", typeof(byte), false)]
    public byte R { get; set; }

    /// <summary>
    /// Green component.
    /// </summary>
    [Child]
    [Alias("G", typeof(byte), false)]
    public byte G { get; set; }

    /// <summary>
    /// Blue component.
    /// </summary>
    [Child]
    [Alias("B", typeof(byte), false)]
    public byte B { get; set; }
}
