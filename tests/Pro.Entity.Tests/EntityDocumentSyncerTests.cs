/*
 * Tests the entity document syncer factory against in-memory fakes for Core's document catalog and
 * the document registry. NewFactory wires a ValuesFactory with an inline scheduler and silent
 * error reporting into a DocumentFactory and the syncer factory, so all work runs on the test
 * thread. The tests follow a document through creation, move and delete. The catalog records paths
 * by id, and the registry records adds and can refuse removal. The asserts check that Core and the
 * registry agree when a step is refused.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Loro;

namespace Pro.Entity.Tests;

public class EntityDocumentSyncerTests
{
    [Fact]
    public async Task PresentationCreatedFromAModelIsAddedToCoreAndMovesThere()
    {
        var catalog = new Catalog();
        var registry = new Registry();
        IEntityDocSyncerFactory<IPresentationDoc> factory = NewFactory(catalog, registry);
        var id = Guid.NewGuid();

        // CreateFromModel takes a folder and a name, and the registry records their combination at
        // creation time.
        using var syncer = factory.CreateFromModel<IPresentationDoc>(DocumentType.Presentation, "Default", "Song", id, _ => { });
        // MoveFileAsync gets only the new folder and keeps the name. The catalog path becomes
        // Sunday combined with Song, while the fake registry's recorded add still holds the
        // Default path.
        var relocation = await syncer.MoveFileAsync("Sunday");

        Assert.Equal(DocumentRelocationOutcome.Relocated, relocation.Outcome);
        Assert.Equal(LogicalPath.Combine("Sunday", "Song"), catalog.Documents[id].LogicalPath);
        Assert.Equal((id, LogicalPath.Combine("Default", "Song")), registry.Added.Single());
    }

    [Fact]
    public void NewDocumentAtAPathCoreAlreadyHoldsIsRefusedAndNeverRegistered()
    {
        var catalog = new Catalog();
        var existing = Guid.NewGuid();
        // Seeds Core with a different id at the same type and path; the fake catalog's AddDocument
        // refuses any second id there.
        catalog.AddDocument(existing, DocumentType.Presentation, LogicalPath.Combine("Default", "Song"));
        var registry = new Registry();
        IEntityDocSyncerFactory<IPresentationDoc> factory = NewFactory(catalog, registry);

        Assert.Throws<DocumentPathCollisionException>(() =>
            factory.CreateFromModel<IPresentationDoc>(DocumentType.Presentation, "Default", "Song", Guid.NewGuid(), _ => { }));

        // Together these show the collision is caught before anything is registered or written:
        // the registry saw no add, and Core holds only the seeded id.
        Assert.Empty(registry.Added);
        Assert.Equal([existing], catalog.Documents.Keys);
    }

    [Fact]
    public async Task DeleteRefusedByTheRegistryLeavesTheDocumentInCore()
    {
        var catalog = new Catalog();
        var registry = new Registry { RefuseRemoval = true };
        IEntityDocSyncerFactory<IPresentationDoc> factory = NewFactory(catalog, registry);
        var id = Guid.NewGuid();
        using var syncer = factory.CreateFromModel<IPresentationDoc>(DocumentType.Presentation, "Default", "Song", id, _ => { });

        // While the registry refuses, DeleteAsync returns false and Core keeps the document.
        // Clearing the flag lets the same syncer succeed, so a refused delete must leave it
        // usable.
        Assert.False(await syncer.DeleteAsync());
        Assert.True(catalog.Documents.ContainsKey(id));

        registry.RefuseRemoval = false;
        Assert.True(await syncer.DeleteAsync());
        Assert.False(catalog.Documents.ContainsKey(id));
    }

    [Fact]
    public void BindingToADocumentCoreDoesNotHoldThrows()
    {
        IEntityDocSyncerFactory<IPresentationDoc> factory = NewFactory(new Catalog(), new Registry());

        // The catalog is empty, so any fresh id is unknown to Core.
        Assert.Throws<InvalidOperationException>(() => factory.CreateFromCrdt<IPresentationDoc>(Guid.NewGuid(), (_, _) => { }));
    }

    /// <summary>
    /// Returns the concrete factory, which tests assign to the interface. values.Scheduler is
    /// passed on so the documents and the values share the inline scheduler.
    /// </summary>
    private static EntityDocumentSyncerFactory NewFactory(Catalog catalog, Registry registry)
    {
        var values = new ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        return new EntityDocumentSyncerFactory(new Logger(), new DocumentFactory(values, values.Scheduler), registry,
            new PeerId(), new EntityFileLockFactory(), catalog);
    }

    /// <summary>
    /// A fixed peer id is enough because only one peer takes part in these tests.
    /// </summary>
    private sealed class PeerId : ICollaborationPeerIdProvider
    {
        public ulong CollaborationPeerId => 7;
    }

    /// <summary>Records adds; removal is refused while RefuseRemoval is set; relocation is accepted.</summary>
    private sealed class Registry : IEntityDocumentRegistry
    {
        /// <summary>
        /// Holds each add as the id and the relative file path given at that moment; no other
        /// registry member touches this list.
        /// </summary>
        public List<(Guid Id, string Path)> Added { get; } = [];
        /// <summary>
        /// RemoveAsync reads this on every call, so a test can flip it between deletes.
        /// </summary>
        public bool RefuseRemoval { get; set; }

        /// <summary>
        /// Always reports no registered document for any id.
        /// </summary>
        public bool TryGet(Guid id, [NotNullWhen(true)] out IEntityDocument? document)
        {
            document = null;
            return false;
        }

        public void Add(Guid id, IEntityDocument document, string relativeFilePath, DocumentType documentType, Action onSettled, bool listInLibrary = false) =>
            Added.Add((id, relativeFilePath));

        public bool IsAwaitingInitialPublication(Guid id) => false;
        public Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid id) => Task.FromResult(InitialPublicationOutcome.Published);
        public Task<bool> RemoveAsync(Guid id, DocumentType documentType, bool unlist = false) => Task.FromResult(!RefuseRemoval);
        public Task<DocumentRelocation> RelocateAsync(Guid id, DocumentType documentType, string relativeFilePath, bool relist = false) =>
            Task.FromResult(DocumentRelocation.Relocated);
        /// <summary>
        /// Returns the requested path unchanged, so paths are never adjusted here and collisions
        /// can come only from the catalog.
        /// </summary>
        public Task<string> AvailablePathAsync(DocumentType documentType, string relativeFilePath, IEnumerable<string> reserved) =>
            Task.FromResult(relativeFilePath);
        public void Register(Guid id, IEntityDocument document, Action onSettled, string documentName = "") { }
        public void Unregister(Guid id) { }
        public void Retire(Guid id) { }
        public Task SettleCoreMutationAsync(Guid id, byte[] patch, byte[] durableVersionVector) => Task.CompletedTask;
        public void Reset() { }
    }

    /// <summary>Core's catalog as a dictionary of documents by id.</summary>
    private sealed class Catalog : IAuthoritativeDocumentSnapshotProvider
    {
        /// <summary>
        /// Snapshots keyed by id; lookups by type and path, or by intrinsic kind, scan the values
        /// one by one.
        /// </summary>
        public Dictionary<Guid, AuthoritativeDocumentSnapshot> Documents { get; } = [];
        public bool IsReady => true;
        /// <summary>
        /// Generation is fixed at 1, so TryAddDocument succeeds only when the caller passes 1.
        /// </summary>
        public ulong Generation => 1;
        /// <summary>
        /// Reading either stream throws NotSupportedException, as do the other members below that
        /// the fake does not model.
        /// </summary>
        public IObservable<bool> WhenReadyChanged => throw new NotSupportedException();
        public IObservable<AuthoritativeDocumentSnapshot> WhenDocumentChanged => throw new NotSupportedException();
        public Task ActivateAsync() => Task.CompletedTask;
        public void Invalidate() { }

        public bool TryGetSnapshot(DocumentType documentType, string logicalPath, out AuthoritativeDocumentSnapshot snapshot)
        {
            // Takes the first match on type and exact path string. The null-forgiving operator
            // hides a null default, which the return value then reports as false.
            snapshot = Documents.Values.FirstOrDefault(d => d.DocumentType == documentType && d.LogicalPath == logicalPath)!;
            return snapshot is not null;
        }

        public bool TryGetSnapshot(string intrinsicKind, out AuthoritativeDocumentSnapshot snapshot)
        {
            snapshot = Documents.Values.FirstOrDefault(d => d.IntrinsicKind == intrinsicKind)!;
            return snapshot is not null;
        }

        public bool TryGetSnapshot(Guid id, out AuthoritativeDocumentSnapshot snapshot) => Documents.TryGetValue(id, out snapshot!);
        public IReadOnlyList<AuthoritativeDocumentEntry> FindDocuments(ICollectionStorage.ObservationDetails details) => throw new NotSupportedException();

        /// <summary>
        /// Refuses an id already present, or a type and path already taken, and returns false
        /// without changing anything. Otherwise it stores a snapshot with both trailing flags
        /// false.
        /// </summary>
        public bool AddDocument(Guid id, DocumentType documentType, string logicalPath)
        {
            if (Documents.ContainsKey(id) || TryGetSnapshot(documentType, logicalPath, out _))
                return false;
            Documents[id] = new AuthoritativeDocumentSnapshot(id, logicalPath, documentType, false, false);
            return true;
        }

        /// <summary>
        /// With a stale expected generation, &amp;&amp; short-circuits, so no add is tried.
        /// </summary>
        public bool TryAddDocument(Guid id, DocumentType documentType, string logicalPath, ulong expectedGeneration) =>
            expectedGeneration == Generation && AddDocument(id, documentType, logicalPath);

        /// <summary>
        /// Every stored document counts as authored here and as materializable; there is no
        /// per-document flag.
        /// </summary>
        public bool WasAuthoredHere(Guid id) => Documents.ContainsKey(id);
        public IReadOnlyList<AuthoritativeDocumentSnapshot> GetDocuments() => Documents.Values.ToList();
        public bool MarkSharedMaterialized(Guid id) => Documents.ContainsKey(id);
        public void ProjectDeviceLocalState(ulong generation, IReadOnlyCollection<Guid> documentIds) { }
        public byte[] ReadSharedSnapshot(AuthoritativeDocumentSnapshot descriptor) => throw new NotSupportedException();
        public byte[] ReadDeviceLocalSnapshot(AuthoritativeDocumentSnapshot descriptor) => throw new NotSupportedException();
        /// <summary>
        /// For an absent id, Remove returns false and leaves removed at its default.
        /// </summary>
        public bool RemoveDocument(Guid id, out AuthoritativeDocumentSnapshot removed) => Documents.Remove(id, out removed!);

        /// <summary>
        /// Indexes by id without a check, so an unknown id throws KeyNotFoundException. The with
        /// expression replaces only the path, and the old path is handed back.
        /// </summary>
        public bool RelocateDocument(Guid id, DocumentType documentType, string logicalPath, out string oldLogicalPath)
        {
            oldLogicalPath = Documents[id].LogicalPath;
            Documents[id] = Documents[id] with { LogicalPath = logicalPath };
            return true;
        }

        public IReadOnlyDictionary<Guid, string> RelocateDocuments(IReadOnlyCollection<AuthoritativeDocumentRelocation> relocations) =>
            throw new NotSupportedException();
    }

    /// <summary>
    /// Runs every call at once on the calling thread. The running flag is saved and restored around
    /// each call, so nested calls leave it true until the outermost one returns.
    /// </summary>
    private sealed class InlineScheduler : IEntityScheduler
    {
        public bool IsRunningAction { get; private set; }

        public T Invoke<T>(Func<T> toCall)
        {
            var outer = IsRunningAction;
            IsRunningAction = true;
            try { return toCall(); }
            finally { IsRunningAction = outer; }
        }

        /// <summary>
        /// Wraps the Action in a Func returning 0, so one code path manages the running flag.
        /// </summary>
        public void Invoke(Action toCall) => Invoke(() => { toCall(); return 0; });

        /// <summary>
        /// The task is already completed when returned; an exception from toCall is thrown
        /// synchronously and never faults the task.
        /// </summary>
        public Task<T> InvokeAsync<T>(Func<T> toCall) => Task.FromResult(Invoke(toCall));

        public Task InvokeAsync(Action toCall) { Invoke(toCall); return Task.CompletedTask; }
    }

    /// <summary>
    /// Discards every report, so errors from the code under test show up only through the asserts.
    /// </summary>
    private sealed class SilentErrorReporter : IErrorReporter
    {
        public void Error(Exception e, string message, params object[] args) { }
        public void Error(NativeError error) { }
        public void FatalError(NativeError error) { }
        public void Error(string message, params object[] args) { }
        public void FatalError(Exception e, string message, params object[] args) { }
        public void FatalError(string message, params object[] args) { }
    }
}
