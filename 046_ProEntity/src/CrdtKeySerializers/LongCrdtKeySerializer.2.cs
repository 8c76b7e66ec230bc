/*
 * Maps long keys to invariant-culture decimal text and back, so keys match under any current
 * culture. Non-integer or out-of-range text fails to parse.
 */
using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

internal sealed class LongCrdtKeySerializer : ICrdtKeySerializer<long>
{
    public string Serialize(long key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }

    public bool TryDeserialize(string key, out long result)
    {
        return long.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
    }
}
