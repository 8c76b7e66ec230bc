/*
 * A single byte-array property whose equality and ToString look at the bytes rather than at the
 * array reference.
 */
using System.Linq;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class BytesObservableProperty : ValueObservableProperty<byte[]>
{
    public BytesObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, v => v.ToByteArray(), v => v.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }

    public override string ToString()
    {
        // Each byte is printed as two uppercase hex digits; for example, bytes 1 and 255 give
        // "{01,FF}".
        return "{" + string.Join(",", Value.Select(b => b.ToString("X2"))) + "}";
    }

    /// <summary>
    /// Content comparison, so a new array with the same bytes counts as unchanged.
    /// </summary>
    protected override bool ValueEquals(byte[] a, byte[] b)
    {
        return a.SequenceEqual(b);
    }
}
