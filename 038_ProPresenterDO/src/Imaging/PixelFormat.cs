namespace Pro.Imaging;

/// <summary>
/// The layout of decoded pixels.
/// </summary>
public enum PixelFormat
{
    /// <summary>Four bytes per pixel: blue, green, red, alpha.</summary>
    BGRA
}
