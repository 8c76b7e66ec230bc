/*
 * Stores an enum value of type T under one key of a LoroMap, converting with ToEnum<T> and
 * EnumExtensions.ToLoroValue<T>.
 */
namespace Pro.Entity.Properties;

using System;
using Extensions;
using Loro;

internal class EnumObservableProperty<T> : ValueObservableProperty<T> where T : struct, Enum
{
    public EnumObservableProperty(string key, LoroMap map) : base(key, map, ToEnum<T>, Pro.Entity.Extensions.EnumExtensions.ToLoroValue<T>)
    {
    }
}
