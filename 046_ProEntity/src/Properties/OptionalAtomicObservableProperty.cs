/*
 * Holds an optional reference value kept as a plain Loro map value: anything stored that is not a
 * map reads as null, a null value is written as a Loro null, and the given delegates convert
 * everything else.
 */
using System;
using System.Collections.Generic;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalAtomicObservableProperty<T> : ValueObservableProperty<T>
    where T : class
{
    public OptionalAtomicObservableProperty(string key, LoroMap map, Func<Dictionary<string, LoroValue>, T> deserialize, Func<T, LoroValue> serialize,
        IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, value => value is not LoroValue.Map loroMap ? null : deserialize(loroMap.Value),
            value => value == null ? new LoroValue.Null() : serialize(value), scheduler, errorReporter, parent)
    {
    }
}
