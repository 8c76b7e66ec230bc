/*
 * Stores a Guid under one key of a LoroMap, converting with ToGuidValue and
 * GuidExtensions.ToLoroValue.
 */
namespace Pro.Entity.Properties;

using Loro;
using Extensions;

internal class GuidObservableProperty : ValueObservableProperty<Guid>
{
  public GuidObservableProperty(string key, LoroMap map) : base(key, map, ToGuidValue, Pro.Entity.Extensions.GuidExtensions.ToLoroValue)
  {
  }
}
