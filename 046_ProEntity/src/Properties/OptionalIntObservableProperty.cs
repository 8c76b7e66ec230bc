/*
 * Specializes the single-value property base for a nullable int: the stored value is read as a
 * nullable long and narrowed with ToInt, with null staying null.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalIntObservableProperty : ValueObservableProperty<int?>
{
    public OptionalIntObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, Deserialize, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    public static int? Deserialize(LoroValue value) => value.ToNullableLong()?.ToInt();
}
