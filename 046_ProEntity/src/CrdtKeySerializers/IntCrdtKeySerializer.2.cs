/*
 * Maps int keys to invariant-culture decimal text and back, so keys match under any current
 * culture. Non-integer or out-of-range text fails to parse.
 */
using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

internal sealed class IntCrdtKeySerializer : ICrdtKeySerializer<int>
{
    public string Serialize(int key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }

    public bool TryDeserialize(string key, out int result)
    {
        return int.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
    }
}
