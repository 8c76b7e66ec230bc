using System.Collections.Immutable;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Metadata beyond the immutable key. Absent values stay absent; no section or
/// cloud probe is implied by rendering this record.
/// </summary>
public sealed record WorkspaceCatalogEntry(
    Guid? LocalId,
    Guid? CloudId,
    string? DisplayName,
    string? SchemaVersion,
    ulong? SizeInBytes,
    DateTimeOffset? Updated);

/// <summary>Cached inspection-time media usage for one library document.</summary>
public sealed record LibraryUsage(
    string Name,
    ulong PresentationCount,
    ulong ByteCount);
