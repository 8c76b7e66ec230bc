/*
 * Specializes the single-value property base for a nullable bool, reading with ToNullableBool and
 * writing through the matching ToLoroValue overload.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalBoolObservableProperty : ValueObservableProperty<bool?>
{
    public OptionalBoolObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToNullableBool, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
