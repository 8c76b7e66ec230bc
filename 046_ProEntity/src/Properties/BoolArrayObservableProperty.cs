/*
 * An array property of booleans that reads each element with ToBool and writes it back with
 * ToLoroValue.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class BoolArrayObservableProperty : ValueArrayObservableProperty<bool>
{
    public BoolArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, v => v.ToBool(), v => v.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
