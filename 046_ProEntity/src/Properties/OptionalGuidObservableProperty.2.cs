/*
 * Stores a nullable Guid under one key of a LoroMap, converting with ToNullableGuidValue and
 * GuidExtensions.ToLoroValue.
 */
namespace Pro.Entity.Properties;

using System;
using Loro;
using Extensions;

internal class OptionalGuidObservableProperty : ValueObservableProperty<Guid?>
{
  public OptionalGuidObservableProperty(string key, LoroMap map) : base(key, map, ToNullableGuidValue, Pro.Entity.Extensions.GuidExtensions.ToLoroValue)
  {
  }
}
