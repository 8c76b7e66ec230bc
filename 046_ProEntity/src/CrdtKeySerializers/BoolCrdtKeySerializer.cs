namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="bool"/>.
/// </summary>
/// <remarks>Keys are lowercase <c>true</c> / <c>false</c>.</remarks>
internal sealed class BoolCrdtKeySerializer : ICrdtKeySerializer<bool>
{
    /// <summary>
    /// Serializes <paramref name="key"/> as its <see cref="bool"/> literal.
    /// </summary>
    public string Serialize(bool key) => key ? "true" : "false";

    /// <summary>
    /// Parses <paramref name="key"/> as a <see cref="bool"/>.
    /// </summary>
    public bool TryDeserialize(string key, out bool result) => bool.TryParse(key, out result);
}
