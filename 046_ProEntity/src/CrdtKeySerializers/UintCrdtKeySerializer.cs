using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="uint"/>.
/// </summary>
/// <remarks>Keys use the element's exact decimal representation.</remarks>
internal sealed class UintCrdtKeySerializer : ICrdtKeySerializer<uint>
{
    /// <summary>
    /// Serializes <paramref name="key"/> as its invariant decimal representation.
    /// </summary>
    public string Serialize(uint key) => key.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Parses <paramref name="key"/> as a decimal <see cref="uint"/>.
    /// </summary>
    public bool TryDeserialize(string key, out uint result) =>
        uint.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
}
