/*
 * Packs a LoroValue sequence into a LoroValue.List and compares two sequences of byte arrays by
 * content.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class EnumerableExtensions
{
    public static LoroValue ToLoroValue(this IEnumerable<LoroValue> values)
    {
        return new LoroValue.List(values.ToList());
    }
    public static LoroValueLike ToLoroValueLike(this IEnumerable<LoroValue> values)
    {
        return values.ToLoroValue().AsValueLike();
    }

    /// <summary>
    /// Compares element by element with SequenceEqual; a length difference on either side gives
    /// false, and two empty sequences give true. E.g. [[1,2]] against [[1,2],[3]] ends the loop,
    /// then the extra element makes the final MoveNext true, so the result is false.
    /// </summary>
    public static bool SequenceBinaryEqual(this IEnumerable<byte[]> first, IEnumerable<byte[]> second)
    {
        using var first_iter = first.GetEnumerator();
        using var second_iter = second.GetEnumerator();
        while(first_iter.MoveNext())
        {
            if (second_iter.MoveNext() is false) return false;
            if (first_iter.Current.SequenceEqual(second_iter.Current) is false)
            {
                return false;
            }
        }
        return second_iter.MoveNext() is false;
    }
}
