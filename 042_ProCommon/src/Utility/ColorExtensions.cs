using System.Windows.Media;

namespace Pro.Common.Utility;

/// <summary>Colours from the 0–1 channel values the documents and data files store.</summary>
public static class ColorExtensions
{
    public static Color FromNormalizedRGB(double red, double green, double blue) => FromNormalizedRGBA(red, green, blue, 1.0);

    public static Color FromNormalizedRGBA(double red, double green, double blue, double alpha) =>
        Color.FromArgb(ToByte(alpha), ToByte(red), ToByte(green), ToByte(blue));

    public static Color FromGrayscale(double gray, double alpha) => FromNormalizedRGBA(gray, gray, gray, alpha);

    /// <summary>Each RGB channel is (1 − ink) × (1 − black).</summary>
    public static Color FromCMYKA(double cyan, double magenta, double yellow, double black, double alpha) =>
        FromNormalizedRGBA((1 - cyan) * (1 - black), (1 - magenta) * (1 - black), (1 - yellow) * (1 - black), alpha);

    /// <summary>Whether the colour is light (Rec. 709 luma above one half), so dark text reads on it.</summary>
    public static bool IsLuminous(this Color color) => (0.2126 * color.R + 0.7152 * color.G + 0.0722 * color.B) / 255 > 0.5;

    private static byte ToByte(double component) => (byte)Math.Round(component * 255);
}
