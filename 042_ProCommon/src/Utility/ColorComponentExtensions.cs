namespace Pro.Common.Utility;

/// <summary>
/// Converts colour channels between the 0–1 range the documents store and the 0–255 bytes of the
/// UI and imaging types.
/// </summary>
public static class ColorComponentExtensions
{
    public static byte ScaleComponent(this double component) => (byte)Math.Round(component * 255);

    public static float NormalizeComponent(this byte component) => component / 255f;
}
