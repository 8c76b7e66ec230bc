/*
 * Specializes the single-value property base for an optional string, reading with
 * ToNullableStringValue and writing through the matching ToLoroValue overload.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalStringObservableProperty : ValueObservableProperty<string?>
{
    public OptionalStringObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableStringValue, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
