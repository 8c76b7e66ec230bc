/*
 * Specializes the single-value property base for a nullable long, reading with ToNullableLong and
 * writing through the matching ToLoroValue overload.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalLongObservableProperty : ValueObservableProperty<long?>
{
    public OptionalLongObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableLong, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
