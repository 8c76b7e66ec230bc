/*
 * Holds a list of byte arrays stored under one key of a map. A missing or non-binary element reads
 * back as an empty array.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class BinaryCollection : ValueCollection<byte[]>
{
    public BinaryCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize)
    {
        
    }

    private static LoroValue Serialize(byte[] value)
    {
        return value.ToLoroValue();
    }

    private static byte[] Deserialize(ValueOrContainer value)
    {
        return value.ToByteArray();
    }

    /// <summary>
    /// List equality is handed to SequenceBinaryEqual, and either list may be null here.
    /// </summary>
    protected override bool Equal(IReadOnlyList<byte[]>? a, IReadOnlyList<byte[]>? b)
    {
        return a.SequenceBinaryEqual(b);
    }
}
