using System.Text.Json.Serialization;
using System.Reactive.Concurrency;
using Pro.Loro;

namespace Pro.Entity.Persistence;

/// <summary>
///     One document inside a Core authority snapshot.
/// </summary>
public sealed record AuthoritativeDocumentSnapshot(
    Guid Id,
    string LogicalPath,
    DocumentType? DocumentType,
    bool SharedMaterialized,
    bool DeviceLocalMaterialized,
    string? IntrinsicKind = null)
{
    /// <summary>
    ///     The document's kind: its collection <see cref="DocumentType" />'s name, or the
    ///     intrinsic singleton's own kind name.
    /// </summary>
    public string? Kind => DocumentType?.ToString() ?? IntrinsicKind;
}

/// <summary>
///     One logical document: its id and logical path.
/// </summary>
public sealed record AuthoritativeDocumentEntry(Guid Id, string LogicalPath);
