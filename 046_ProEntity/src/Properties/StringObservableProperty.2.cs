/*
 * Non-nullable string property on one Loro map key, read via ToStringValue and written via
 * StringExtensions.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class StringObservableProperty : ValueObservableProperty<string>
{
    public StringObservableProperty(string key, LoroMap map) : base(key, map, LoroValueExtensions.ToStringValue, StringExtensions.ToLoroValue)
    {
    }
}
