using Pro.Entity.Extensions;

namespace Pro.Entity.CrdtKeySerializers;

/// <summary>
/// <see cref="ICrdtKeySerializer{TKeyType}"/> for <see cref="Guid"/>.
/// </summary>
/// <remarks>Keys use the form produced by <c>CrdtGuidExtensions.ToCrdtString</c>.</remarks>
internal sealed class SystemGuidCrdtKeySerializer : ICrdtKeySerializer<Guid>
{
    /// <summary>
    /// Serializes <paramref name="key"/> as its CRDT string form.
    /// </summary>
    public string Serialize(Guid key) => key.ToCrdtString();

    /// <summary>
    /// Parses a canonical or dashless <see cref="Guid"/>.
    /// </summary>
    public bool TryDeserialize(string key, out Guid result) => Guid.TryParse(key, out result);
}
