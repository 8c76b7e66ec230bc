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

/// <summary>
///     The Core's authoritative list of the current workspace's documents, by generation.
/// </summary>
public interface IAuthoritativeDocumentSnapshotProvider
{
    bool IsReady { get; }
    ulong Generation { get; }
    IObservable<bool> WhenReadyChanged { get; }
    IObservable<AuthoritativeDocumentSnapshot> WhenDocumentChanged { get; }
    Task ActivateAsync();
    void Invalidate();
    bool TryGetSnapshot(DocumentType documentType, string logicalPath, out AuthoritativeDocumentSnapshot snapshot);
    bool TryGetSnapshot(string intrinsicKind, out AuthoritativeDocumentSnapshot snapshot);
    bool TryGetSnapshot(Guid id, out AuthoritativeDocumentSnapshot snapshot);
    IReadOnlyList<AuthoritativeDocumentEntry> FindDocuments(ICollectionStorage.ObservationDetails details);
    bool AddDocument(Guid id, DocumentType documentType, string logicalPath);
    bool TryAddDocument(Guid id, DocumentType documentType, string logicalPath, ulong expectedGeneration);
    bool WasAuthoredHere(Guid id);
    IReadOnlyList<AuthoritativeDocumentSnapshot> GetDocuments();
    bool MarkSharedMaterialized(Guid id);
    void ProjectDeviceLocalState(ulong generation, IReadOnlyCollection<Guid> documentIds);
    byte[] ReadSharedSnapshot(AuthoritativeDocumentSnapshot descriptor);
    byte[] ReadDeviceLocalSnapshot(AuthoritativeDocumentSnapshot descriptor);
    bool RemoveDocument(Guid id, out AuthoritativeDocumentSnapshot removed);
    bool RelocateDocument(Guid id, DocumentType documentType, string logicalPath, out string oldLogicalPath);
    IReadOnlyDictionary<Guid, string> RelocateDocuments(IReadOnlyCollection<AuthoritativeDocumentRelocation> relocations);
}
