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

    /// <summary>The colour with each RGB channel inverted (255 − value); alpha is kept.</summary>
    public static Color InvertColor(this Color color) => Color.FromArgb(color.A, (byte)(255 - color.R), (byte)(255 - color.G), (byte)(255 - color.B));

    /// <summary>The colour as text: its 0–1 red, green, blue and alpha values, space-separated.</summary>
    public static string EncodeColor(this Color color) =>
        string.Join(" ", new[] { color.R, color.G, color.B, color.A }.Select(c => (c / 255.0).ToString(System.Globalization.CultureInfo.InvariantCulture)));

    /// <summary>Reads the text EncodeColor writes; alpha is 1 when left out.</summary>
    public static Color DecodeColor(this string text)
    {
        double[] c = text.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        return FromNormalizedRGBA(c[0], c[1], c[2], c.Length > 3 ? c[3] : 1.0);
    }

    /// <summary>The even mix of two colours: each channel, alpha included, is their average.</summary>
    public static Color Blend(this Color color, Color other) =>
        Color.FromArgb((byte)((color.A + other.A + 1) / 2), (byte)((color.R + other.R + 1) / 2), (byte)((color.G + other.G + 1) / 2), (byte)((color.B + other.B + 1) / 2));

    /// <summary>The colour to store in place of <paramref name="color"/>: <paramref name="value"/>, or the current colour when no colour is given.</summary>
    public static Color? EvaluateColor(this Color? color, Color? value) => value ?? color;

    private static byte ToByte(double component) => (byte)Math.Round(component * 255);
}
