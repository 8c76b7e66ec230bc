/*
 * Nullable long property on one Loro map key, read via ToNullableLong and written via
 * LongExtensions.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class OptionalLongObservableProperty : ValueObservableProperty<long?>
{
    public OptionalLongObservableProperty(string key, LoroMap map) : base(key, map, LoroValueExtensions.ToNullableLong, LongExtensions.ToLoroValue)
    {
    }
}
