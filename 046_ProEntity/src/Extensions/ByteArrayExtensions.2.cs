/*
 * Helpers for byte arrays: wrapping them as Loro binary values, with null becoming a Loro null;
 * comparing two arrays by content; and loading exported bytes into a new document.
 */
using System.Collections.Immutable;
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class ByteArrayExtensions
{
    public static LoroValue ToLoroValue(this byte[]? value)
    {
        return value is null ? new LoroValue.Null() : new LoroValue.Binary(value);
    }
    
    public static LoroValueLike ToLoroValueLike(this byte[]? value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    
    /// <summary>
    /// Two nulls are equal, and a null never equals an array; otherwise the arrays must match in
    /// length and in every byte, in order.
    /// </summary>
    public static bool AreSame(this byte[]? left, byte[]? right)
    {
        if (left is null)
        {
            return right is null;
        }

        if (right is null)
        {
            return false;
        }

        return left.SequenceEqual(right);
    }


    public static LoroDoc? ToLoroDoc(this byte[] value)
    {
        var doc = new LoroDoc();
        doc.Import(value);
        return doc;
    }
}
