/*
 * Nullable uint property on one Loro map key: reads take a nullable long and pass it through
 * ToUint, and a null stays null.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class OptionalUIntObservableProperty : ValueObservableProperty<uint?>
{
    public OptionalUIntObservableProperty(string key, LoroMap map) : base(key, map, Deserialize, UIntExtensions.ToLoroValue)
    {
    }

    public static uint? Deserialize(LoroValue value)
    {
        return value.ToNullableLong()?.ToUint();
    }
}
