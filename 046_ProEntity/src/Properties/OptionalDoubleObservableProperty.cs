/*
 * Specializes the single-value property base for a nullable double, reading with ToNullableDouble
 * and writing through the matching ToLoroValue overload.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalDoubleObservableProperty : ValueObservableProperty<double?>
{
    public OptionalDoubleObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableDouble, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
