/*
 * Stores a byte array under one key of a LoroMap.
 */
namespace Pro.Entity.Properties;

using System.Linq;
using Loro;
using Extensions;

internal class BytesObservableProperty : ValueObservableProperty<byte[]>
{
  public BytesObservableProperty(string key, LoroMap map) : base(key, map, ToByteArray, Pro.Entity.Extensions.ByteArrayExtensions.ToLoroValue)
  {
  }

  /// <summary>
  /// Prints each byte as two uppercase hex digits, so bytes 10 and 255 give "{0A,FF}".
  /// </summary>
  public override string ToString() => "{" + string.Join(",", Value.Select(b => b.ToString("X2"))) + "}";
  /// <summary>
  /// Compares contents with SequenceEqual rather than array references.
  /// </summary>
  protected override bool ValueEquals(byte[] a, byte[] b) => a.SequenceEqual(b);
}
