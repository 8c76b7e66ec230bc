/*
 * Specializes the single-value property base for an optional byte array, comparing arrays with
 * AreSame in ValueEquals and printing them as hex.
 */
using System.Linq;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalBytesObservableProperty : ValueObservableProperty<byte[]?>
{
    public OptionalBytesObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableByteArray, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    /// <summary>
    /// Bytes 10 and 255 print as {0A,FF}; a null array prints as null.
    /// </summary>
    public override string ToString()
        => Value != null ? "{" + string.Join(",", Value.Select(b => b.ToString("X2"))) + "}" : "null";
    protected override bool ValueEquals(byte[]? a, byte[]? b) => a.AreSame(b);
}
