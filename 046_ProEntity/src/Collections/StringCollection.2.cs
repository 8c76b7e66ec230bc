/*
 * Stores a list of strings under one Loro map key, giving ValueCollection the conversions to and
 * from Loro values.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class StringCollection(LoroMap containingMap, string key)
    : ValueCollection<string>(containingMap, key, Serialize, Deserialize)
{
    private static LoroValue Serialize(string value) => value.ToLoroValue();

    private static string Deserialize(ValueOrContainer value) => value.ToStringValue();
}
