/*
 * Nullable ulong property on one Loro map key: reads take a nullable long and pass it through
 * ToUlong, and a null stays null.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class OptionalULongObservableProperty : ValueObservableProperty<ulong?>
{
    public OptionalULongObservableProperty(string key, LoroMap map) : base(key, map, Deserialize, ULongExtensions.ToLoroValue)
    {
    }

    public static ulong? Deserialize(LoroValue value)
    {
        return value.ToNullableLong()?.ToUlong();
    }
}
