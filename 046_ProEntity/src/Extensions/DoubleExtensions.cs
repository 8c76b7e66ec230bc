/*
 * Converts a double to LoroValue.Double, or a null double? to LoroValue.Null, and wraps either as
 * LoroValueLike; ToFloat narrows a double for the float getters.
 */
using Pro.Common.Operations;
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class DoubleExtensions
{
    public static LoroValue ToLoroValue(this double value)
    {
        return new LoroValue.Double(value);
    }
    public static LoroValue ToLoroValue(this double? value)
    {
        if (value.HasValue)
        {
            return new LoroValue.Double(value.Value);
        }
        return new LoroValue.Null();
    }

    public static LoroValueLike ToLoroValueLike(this double value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    public static LoroValueLike ToLoroValueLike(this double? value)
    {
        return value.ToLoroValue().AsValueLike();
    }

    /// <summary>
    /// Infinities are returned before clamping because Math.Min would otherwise turn
    /// PositiveInfinity into Single.MaxValue. Finite values outside float range are clamped, e.g.
    /// -1e40 becomes Single.MinValue.
    /// </summary>
    public static float ToFloat(this Double value)
    {
        if (Double.IsNaN(value)) return Single.NaN;
        
        if (value == Double.PositiveInfinity) return Single.PositiveInfinity;
        
        if (value == Double.NegativeInfinity) return Single.NegativeInfinity;

        return Math.Min(Single.MaxValue, Math.Max(Single.MinValue, value)).Cast<float, double>();
    }
}
