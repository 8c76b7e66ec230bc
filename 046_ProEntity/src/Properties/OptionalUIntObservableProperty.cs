/*
 * Specializes the single-value property base for a nullable uint: the stored value is read as a
 * nullable long and converted with ToUint, with null staying null.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalUIntObservableProperty : ValueObservableProperty<uint?>
{
    public OptionalUIntObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, Deserialize, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    public static uint? Deserialize(LoroValue value) => value.ToNullableLong()?.ToUint();
}
