/*
 * Specializes the array property base for int elements: a Loro value is read as a long, then
 * narrowed with ToInt, and writes go through ToLoroValue.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class IntArrayObservableProperty : ValueArrayObservableProperty<int>
{
    public IntArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, ToInt32, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
    private static int ToInt32(LoroValue value) => value.ToLong().ToInt();
}
