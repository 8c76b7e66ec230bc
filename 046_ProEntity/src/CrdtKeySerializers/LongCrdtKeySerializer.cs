using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="long"/>.
/// </summary>
/// <remarks>Keys use the element's exact decimal representation.</remarks>
internal sealed class LongCrdtKeySerializer : ICrdtKeySerializer<long>
{
    /// <summary>
    /// Serializes <paramref name="key"/> as its invariant decimal representation.
    /// </summary>
    public string Serialize(long key) => key.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Parses <paramref name="key"/> as a decimal <see cref="long"/>.
    /// </summary>
    public bool TryDeserialize(string key, out long result) =>
        long.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
}
