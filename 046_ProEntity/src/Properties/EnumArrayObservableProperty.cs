/*
 * An array property of enum values of type T that reads each element with ToEnum and writes it
 * with ToLoroValue.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class EnumArrayObservableProperty<T> : ValueArrayObservableProperty<T> where T : struct, Enum
{
    public EnumArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, v => v.ToEnum<T>(), v => v.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
