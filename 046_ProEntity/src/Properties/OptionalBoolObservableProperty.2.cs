/*
 * Stores a nullable bool under one key of a LoroMap, converting with ToNullableBool and
 * BoolExtensions.ToLoroValue.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class OptionalBoolObservableProperty : ValueObservableProperty<bool?>
{
  public OptionalBoolObservableProperty(string key, LoroMap map) : base(key, map, ToNullableBool, Pro.Entity.Extensions.BoolExtensions.ToLoroValue)
  {
  }
}
