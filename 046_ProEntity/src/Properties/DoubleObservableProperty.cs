using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class DoubleObservableProperty : ValueObservableProperty<double>
{
    public DoubleObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, v => v.ToDouble(), v => v.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
