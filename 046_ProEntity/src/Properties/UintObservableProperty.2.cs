/*
 * uint property on one Loro map key; the stored value is read as a long and passed through ToUint,
 * and writes use UIntExtensions.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class UintObservableProperty : ValueObservableProperty<uint>
{
    public UintObservableProperty(string key, LoroMap map) : base(key, map, Deserialize, UIntExtensions.ToLoroValue)
    {
    }

    private static uint Deserialize(LoroValue value)
    {
        return value.ToLong().ToUint();
    }
}
