/*
 * Contract for the document service between managed documents and the core. Observables report
 * patches, requests, additions, availability, relocations, removals, device-local state, indexes
 * and library rows. Methods load, patch, add, relocate and remove documents, read snapshots and
 * indexes, search presentations and convert legacy intrinsic data. Many reads and searches take a
 * workspace generation, so results belong to a specific generation.
 */
using Pro.CoreApplication.Document.Interaction;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace Pro.CoreApplication.Document;

public interface IDocumentService
{
    IObservable<DocumentPatch> WhenPatchReceived { get; }
    IObservable<Guid> WhenDocumentRequested { get; }
    IObservable<DocumentAdd> WhenDocumentAdded { get; }
    IObservable<DocumentAvailable> WhenDocumentAvailable { get; }
    IObservable<DocumentRelocate> WhenDocumentRelocated { get; }
    IObservable<DocumentRemove> WhenDocumentRemoved { get; }
    IObservable<DeviceLocalDocumentState> WhenDeviceLocalStateChanged { get; }
    IObservable<CoreDocumentIndex> WhenIndexReceived { get; }
    IObservable<UnresolvedLibraryItems> WhenUnresolvedLibraryItemsReceived { get; }
    IObservable<LibraryRowsState> WhenLibraryRowsChanged { get; }
    void ApplyReplyLibraryRows(LibraryRows rows);
    ILocalCatalogChanges LocalCatalogChanges { get; }
    bool TryGetMediaOccurrenceLocation(
        Guid referenceId,
        out ProjectedMediaOccurrenceLocation location);

    IDocumentWorkspaceTransition BeginWorkspaceTransition();
    void InvalidateMediaInventory();
    void SetActiveWorkspace(string path);
    bool IsWorkspaceActive(string path, ulong generation);
    Task<WorkspaceDocumentIndex> ReadWorkspaceAsync();
    Task RequestIndexAsync();
    /// <summary>
    /// Reads one scope of one document for the given generation.
    /// </summary>
    Task<WorkspaceDocumentSnapshot> ReadSnapshotAsync(
        Guid documentId,
        DocumentScope scope,
        ulong generation);
    Task<byte[]> ConvertLegacyIntrinsicAsync(
        IntrinsicDocumentType type,
        byte[] shared,
        byte[] deviceLocal);
    Task<CorePresentationSearchResults> SearchPresentationsAsync(
        string query,
        ulong generation,
        uint limit);
    Task<CorePresentationSearchResults> MatchPresentationsAsync(
        IReadOnlyList<string> fields,
        ulong generation,
        uint limit);
    Task LoadAsync(Guid documentId, byte[] data);
    Task<DocumentPatchAcknowledgement> PatchAsync(DocumentPatch patch);
    Task InitializeDeviceLocalAsync(Guid documentId, byte[] snapshot, ulong generation);
    Task<ReadyDocumentPublicationAcknowledgement> AddAsync(
        Guid documentId,
        byte[] data,
        string relativeFilePath,
        DocumentType documentType,
        Guid? operationId = null,
        bool listInLibrary = false);
    Task<DeleteLibrariesAcknowledgement> DeleteLibrariesAsync(DeleteLibrariesRequest request);
    Task RelocateAsync(
        Guid documentId,
        DocumentType documentType,
        string toRelativeFilePath,
        bool relist = false);
    Task<string> AvailablePathAsync(
        DocumentType documentType,
        string relativeFilePath,
        IEnumerable<string> reserved);
    Task RemoveAsync(
        Guid documentId,
        DocumentType documentType,
        bool unlist = false);
    Task UnlistItemAsync(string libraryFolder, string corePath);
}

/// <summary>
/// Being IDisposable, a transition can be disposed without Commit; Commit takes the workspace path.
/// </summary>
public interface IDocumentWorkspaceTransition : IDisposable
{
    void Commit(string path);
}

/// <summary>
/// Adds a Guid identity to a document that can serialize itself into a DocumentSet.
/// </summary>
public interface IReadyDocument : IDocument
{
    Guid Id { get; }
}

public enum DocumentType
{
    Presentation,
    Theme,
    Transition,
    Effect,
}

/// <summary>
/// Selects which part of a document ReadSnapshotAsync reads.
/// </summary>
public enum DocumentScope
{
    Shared,
    DeviceLocal,
}

public enum DocumentMutationOutcome
{
    Applied,
    AlreadyApplied,
    NoChange,
}

public enum DeleteLibrariesOutcome
{
    Applied,
    AlreadyApplied,
    DuplicatesMerged,
}

/// <summary>
/// Kinds accepted by ConvertLegacyIntrinsicAsync, together with a shared and a device-local byte
/// array.
/// </summary>
public enum IntrinsicDocumentType
{
    Calendar,
    RALVAVIA,
    ClearGroups,
    CommunicationDevices,
    Groups,
    KeyMappings,
    Labels,
    Macros,
    Messages,
    Props,
    Stage,
    Timers,
    Workspace,
    LibraryData,
    PlaylistAudio,
    PlaylistLibrary,
    PlaylistMedia,
    PlaylistTemplates,
    TestPatterns,
    AudioPlaylistLocal,
    LibraryPlaylistLocal,
    MediaPlaylistLocal,
    ProPresenterLocalCommunications,
}

/// <summary>
/// Begin and Finish take document ids and a generation, and Finish can also record a catalog
/// revision. ExcludedDocumentIds and Prune are keyed by both generation and catalog revision.
/// </summary>
public interface ILocalCatalogChanges
{
    void Begin(IEnumerable<Guid> documentIds, ulong generation);

    void Finish(IEnumerable<Guid> documentIds, ulong generation, ulong? catalogRevision = null);

    IReadOnlySet<Guid> ExcludedDocumentIds(ulong generation, ulong catalogRevision);

    void Prune(ulong generation, ulong catalogRevision);
}
