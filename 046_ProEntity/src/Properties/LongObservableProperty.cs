/*
 * Specializes the single-value property base for long, reading the stored Loro value with ToLong
 * and writing it through ToLoroValue.
 */
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class LongObservableProperty : ValueObservableProperty<long>
{
    public LongObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToLong, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
