/*
 * Stores a byte array that may be null under one key of a LoroMap, reading it through
 * ToNullableByteArray.
 */
namespace Pro.Entity.Properties;

using System.Linq;
using Loro;
using Extensions;

internal class OptionalBytesObservableProperty : ValueObservableProperty<byte[]>
{
  public OptionalBytesObservableProperty(string key, LoroMap map) : base(key, map, ToNullableByteArray, Pro.Entity.Extensions.ByteArrayExtensions.ToLoroValue) {}

  /// <summary>
  /// Prints "null" for a missing value; otherwise each byte becomes two hex digits, as in
  /// "{0A,FF}".
  /// </summary>
  public override string ToString() => Value != null
    ? "{" + string.Join(",", Value.Select(b => b.ToString("X2"))) + "}"
    : "null";

  /// <summary>
  /// Compares with ByteArrayExtensions.AreSame rather than by reference.
  /// </summary>
  protected override bool ValueEquals(byte[] a, byte[] b)
    => Pro.Entity.Extensions.ByteArrayExtensions.AreSame(a, b);
}
