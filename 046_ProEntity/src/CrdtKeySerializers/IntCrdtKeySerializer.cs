using System.Globalization;

namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="int"/>.
/// </summary>
/// <remarks>Keys use the element's exact decimal representation.</remarks>
internal sealed class IntCrdtKeySerializer : ICrdtKeySerializer<int>
{
    /// <summary>
    /// Serializes <paramref name="key"/> as its invariant decimal representation.
    /// </summary>
    public string Serialize(int key) => key.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Parses <paramref name="key"/> as a decimal <see cref="int"/>.
    /// </summary>
    public bool TryDeserialize(string key, out int result) =>
        int.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
}
