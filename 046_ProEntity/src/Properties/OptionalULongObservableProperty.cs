/*
 * Specializes the single-value property base for a nullable ulong: the stored value is read as a
 * nullable long and converted with ToUlong, with null staying null.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalULongObservableProperty : ValueObservableProperty<ulong?>
{
    public OptionalULongObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, Deserialize, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    public static ulong? Deserialize(LoroValue value) => value.ToNullableLong()?.ToUlong();
}
