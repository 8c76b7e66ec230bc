using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller;

internal static class ProtoUUIDExtensions
{
    /// <summary>
    /// Two proto UUIDs match when both are present and carry the same identifier, letter case aside.
    /// </summary>
    public static bool Matches(this UUID? uuid, UUID? other)
        => uuid is not null && other is not null && string.Equals(uuid.String, other.String, StringComparison.OrdinalIgnoreCase);
}
