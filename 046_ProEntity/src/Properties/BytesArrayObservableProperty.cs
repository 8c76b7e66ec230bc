/*
 * An array property of byte arrays; it overrides equality so that elements are compared by their
 * bytes rather than by reference.
 */
using System.Collections.Immutable;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class BytesArrayObservableProperty : ValueArrayObservableProperty<byte[]>
{
    public BytesArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, v => v.ToByteArray(), v => v.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }

    /// <summary>
    /// SequenceBinaryEqual compares the arrays by content, so equal bytes in new array instances
    /// count as no change.
    /// </summary>
    protected override bool ValueEquals(ImmutableArray<byte[]> a, ImmutableArray<byte[]> b)
    {
        return a.SequenceBinaryEqual(b);
    }
}
