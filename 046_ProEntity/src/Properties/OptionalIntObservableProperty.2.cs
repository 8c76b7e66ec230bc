/*
 * Nullable int property on one Loro map key: reads take a nullable long and pass it through ToInt,
 * and writes use IntExtensions.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class OptionalIntObservableProperty : ValueObservableProperty<int?>
{
    public OptionalIntObservableProperty(string key, LoroMap map) : base(key, map, Deserialize, IntExtensions.ToLoroValue)
    {
    }
    
    public static int? Deserialize(LoroValue value)
    {
        return value.ToNullableLong()?.ToInt();
    }
}
