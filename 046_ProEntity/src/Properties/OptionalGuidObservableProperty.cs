/*
 * Specializes the single-value property base for a nullable Guid, reading with ToNullableGuidValue
 * and writing through the matching ToLoroValue overload.
 */
using System;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalGuidObservableProperty : ValueObservableProperty<Guid?>
{
    public OptionalGuidObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableGuidValue, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
