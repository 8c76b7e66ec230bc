/*
 * Specializes the array property base for long elements, reading Loro values with ToLong and
 * writing them back through ToLoroValue.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class LongArrayObservableProperty : ValueArrayObservableProperty<long>
{
    public LongArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToLong, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
