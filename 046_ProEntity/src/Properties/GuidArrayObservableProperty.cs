/*
 * Specializes the array property base for Guid elements, reading Loro values with ToGuidValue and
 * writing them back through ToLoroValue.
 */
using System;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
namespace Pro.Entity.Properties;

internal class GuidArrayObservableProperty : ValueArrayObservableProperty<Guid>
{
    public GuidArrayObservableProperty(string key, LoroMap map, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, LoroValueExtensions.ToGuidValue, value => value.ToLoroValue(), scheduler, errorReporter, parent)
    {
    }
}
