using System.Numerics;

namespace Pro.Common.Mathematics;

/// <summary>Extension forms of the MathHelper comparisons for any number type.</summary>
public static class NumberExtensions
{
    /// <summary>The value limited to [min, max]; min wins when the bounds cross.</summary>
    public static T Clamp<T>(this T value, T min, T max) where T : INumber<T> => T.Max(min, T.Min(value, max));

    public static T Abs<T>(this T value) where T : INumber<T> => T.Abs(value);

    /// <summary>Whether min &lt;= value &lt;= max.</summary>
    public static bool IsInRangeInclusive<T>(this T value, T min, T max) where T : INumber<T> => value >= min && value <= max;
}
