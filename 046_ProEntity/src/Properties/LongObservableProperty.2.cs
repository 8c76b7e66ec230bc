/*
 * Stores a long under one key of a LoroMap, converting with ToLong and LongExtensions.ToLoroValue.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class LongObservableProperty : ValueObservableProperty<long>
{
  public LongObservableProperty(string key, LoroMap map) : base(key, map, ToLong, Pro.Entity.Extensions.LongExtensions.ToLoroValue) {}
}
