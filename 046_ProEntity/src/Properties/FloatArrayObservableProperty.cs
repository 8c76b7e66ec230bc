/*
 * Specializes the array property base for float elements: a stored Loro value is read as a double
 * and narrowed with ToFloat, and writes go through ToLoroValue.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class FloatArrayObservableProperty : ValueArrayObservableProperty<float>
{
    public FloatArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, ToFloat, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    private static float ToFloat(LoroValue value) => value.ToDouble().ToFloat();
}
