/*
 * Specializes the single-value property base for a nullable enum T, reading with ToNullableEnum<T>
 * and writing through ToLoroValue; T must be a value-type enum.
 */
using System;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalEnumObservableProperty<T> : ValueObservableProperty<T?>
    where T : struct, Enum
{
    public OptionalEnumObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableEnum<T>, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
