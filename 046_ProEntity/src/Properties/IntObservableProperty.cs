/*
 * Specializes the single-value property base for int: the stored Loro value is read as a long,
 * narrowed with ToInt, and written through ToLoroValue.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class IntObservableProperty : ValueObservableProperty<int>
{
    public IntObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, ToInt32, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    private static int ToInt32(LoroValue value) => value.ToLong().ToInt();
}
