namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="string"/>.
/// </summary>
/// <remarks>
/// Loro map keys are strings, so a string key is used verbatim. Two distinct strings
/// are two distinct keys — there is no escaping.
/// </remarks>
internal sealed class StringCrdtKeySerializer : ICrdtKeySerializer<string>
{
    /// <summary>
    /// Returns <paramref name="key"/> unchanged.
    /// </summary>
    public string Serialize(string key) => key;

    /// <summary>
    /// Deserialization always succeeds, returning the raw key.
    /// </summary>
    public bool TryDeserialize(string key, out string result)
    {
        // Every string is already a valid key, so parsing cannot fail and any stored key
        // round-trips unchanged.
        result = key;
        return true;
    }
}
