/*
 * Specializes the single-value property base for a nullable float: the stored value is read as a
 * nullable double and narrowed with ToFloat, with null staying null.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class OptionalFloatObservableProperty : ValueObservableProperty<float?>
{
    public OptionalFloatObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, Deserialize, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    public static float? Deserialize(LoroValue value) => value.ToNullableDouble()?.ToFloat();
}
