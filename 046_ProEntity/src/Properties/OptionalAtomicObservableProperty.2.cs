/*
 * Stores a nullable reference value under one key as a single LoroValue.
 */
namespace Pro.Entity.Properties;

using System;
using System.Collections.Generic;
using Loro;
using Extensions;

internal class OptionalAtomicObservableProperty<T> : ValueObservableProperty<T> where T : class
{
  public OptionalAtomicObservableProperty
  (
    string key,
    LoroMap map,
    Func<Dictionary<string, LoroValue>, T> deserialize,
    Func<T, LoroValue> serialize
  )
    : base
    (
      key,
      map,
      v => v.TryDeserialize(deserialize),
      v =>
        v == null
          ? new LoroValue.Null()
          : serialize(v)
    )
    {}
}
