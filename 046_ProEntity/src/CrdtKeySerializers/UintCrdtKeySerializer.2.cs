/*
 * Maps uint keys to invariant-culture decimal text and back. Negative, out-of-range or non-numeric
 * text fails to parse.
 */
using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

internal sealed class UintCrdtKeySerializer : ICrdtKeySerializer<uint>
{
    public string Serialize(uint key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }

    public bool TryDeserialize(string key, out uint result)
    {
        return uint.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
    }
}
