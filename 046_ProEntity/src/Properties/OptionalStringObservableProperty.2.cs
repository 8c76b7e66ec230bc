/*
 * Nullable string property on one Loro map key, read via ToNullableStringValue and written via
 * StringExtensions.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class OptionalStringObservableProperty : ValueObservableProperty<string?>
{
    public OptionalStringObservableProperty(string key, LoroMap map) : base(key, map, LoroValueExtensions.ToNullableStringValue, StringExtensions.ToLoroValue)
    {
    }
}
