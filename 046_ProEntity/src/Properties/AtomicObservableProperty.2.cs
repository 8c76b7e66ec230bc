/*
 * Adapts a deserializer that takes a dictionary to the value-property base: each stored LoroValue
 * goes through ToDictionary first, and then through the caller's deserialize function.
 */
namespace Pro.Entity.Properties;

using System;
using System.Collections.Generic;
using Loro;
using Extensions;

internal class AtomicObservableProperty<T> : ValueObservableProperty<T>
{
    public AtomicObservableProperty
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
        v => deserialize(ToDictionary(v)),
        serialize
    )
    {
    }
}
