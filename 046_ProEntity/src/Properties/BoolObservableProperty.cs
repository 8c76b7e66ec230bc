/*
 * A single boolean property that converts the stored value with ToBool on read and with
 * ToLoroValue on write.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class BoolObservableProperty : ValueObservableProperty<bool>
{
    public BoolObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, deserialize: v => v.ToBool(), serialize: v => v.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
