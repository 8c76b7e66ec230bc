/*
 * ulong property on one Loro map key; the stored value is read as a long and passed through
 * ToUlong, and writes use ULongExtensions.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class ULongObservableProperty : ValueObservableProperty<ulong>
{
    public ULongObservableProperty(string key, LoroMap map) : base(key, map, Deserialize, ULongExtensions.ToLoroValue)
    {
    }

    private static ulong Deserialize(LoroValue value)
    {
        return value.ToLong().ToUlong();
    }
}
