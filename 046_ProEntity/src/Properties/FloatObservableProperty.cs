/*
 * Specializes the single-value property base for float: the stored Loro value is read as a double,
 * narrowed with ToFloat, and written back through ToLoroValue.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class FloatObservableProperty : ValueObservableProperty<float>
{
    public FloatObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, ToFloat, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    private static float ToFloat(LoroValue value) => value.ToDouble().ToFloat();
}
