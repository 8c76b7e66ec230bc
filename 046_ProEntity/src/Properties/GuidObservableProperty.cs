/*
 * Specializes the single-value property base for Guid, reading the stored Loro value with
 * ToGuidValue and writing it through ToLoroValue.
 */
using System;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class GuidObservableProperty : ValueObservableProperty<Guid>
{
    public GuidObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToGuidValue, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
