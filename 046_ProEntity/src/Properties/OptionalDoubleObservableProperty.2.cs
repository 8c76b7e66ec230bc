/*
 * Stores a nullable double under one key of a LoroMap, converting with ToNullableDouble and
 * DoubleExtensions.ToLoroValue.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class OptionalDoubleObservableProperty : ValueObservableProperty<double?>
{
  public OptionalDoubleObservableProperty(string key, LoroMap map) : base(key, map, ToNullableDouble, Pro.Entity.Extensions.DoubleExtensions.ToLoroValue)
  {
  }
}
