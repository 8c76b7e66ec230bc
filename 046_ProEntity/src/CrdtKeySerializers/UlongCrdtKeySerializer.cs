using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="ulong"/>.
/// </summary>
/// <remarks>Keys use the element's exact decimal representation.</remarks>
internal sealed class UlongCrdtKeySerializer : ICrdtKeySerializer<ulong>
{
    /// <summary>
    /// Serializes <paramref name="key"/> as its invariant decimal representation.
    /// </summary>
    public string Serialize(ulong key) => key.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Parses <paramref name="key"/> as a decimal <see cref="ulong"/>.
    /// </summary>
    public bool TryDeserialize(string key, out ulong result) =>
        ulong.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
}
