/*
 * Stores a nullable enum of type T under one key of a LoroMap, converting with ToNullableEnum<T>
 * and EnumExtensions.ToLoroValue<T>.
 */
namespace Pro.Entity.Properties;

using System;
using Extensions;
using Loro;

internal class OptionalEnumObservableProperty<T> : ValueObservableProperty<T?> where T : struct, Enum
{
    public OptionalEnumObservableProperty(string key, LoroMap map) : base(key, map, ToNullableEnum<T>, Pro.Entity.Extensions.EnumExtensions.ToLoroValue<T>)
    {
    }
}
