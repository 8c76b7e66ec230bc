/*
 * Adds tests that run on a started core, with a DocumentService and a CloudWorkspaceService bound
 * to its launch workspace. Each run uses its own product folder, which is deleted afterwards. The
 * tests check that opening a local workspace twice registers it once and lists one intrinsic
 * document per type. They check that a duplicate made by export then import keeps the same
 * documents and separate device-local state. They also check that media attached to a presentation
 * can be read back by operation id.
 */
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.CoreApplication.Tests;

// What the workspace's documents and media keep, on the core application stand-in, through the
// services as the program builds them.
public partial class CoreApplicationTests
{
    /// <summary>
    /// Folder is the run's support folder and serves as the parent of the workspace and media
    /// paths.
    /// </summary>
    private sealed record Services(DocumentService Documents, CloudWorkspaceService Workspaces, string Folder);

    /// <summary>Runs the test on a started core with the services bound to its launch workspace.</summary>
    private static async Task OnLaunchWorkspace(Func<Services, Task> test)
    {
        var product = $"Tests {Guid.NewGuid()}";
        var core = StartCore(product);
        var documents = new DocumentService(core, new Logger());
        // The workspace service takes the document service it switches workspaces for.
        var workspaces = new CloudWorkspaceService(core, new Logger(), null!, documents);
        try
        {
            // The launch workspace must be adopted before the test calls either service.
            workspaces.AdoptCoreLaunchWorkspace((await core.GetStartupOutcomeAsync()).Completion.RootPath);
            await test(new Services(documents, workspaces, SupportFolder(product)));
        }
        finally
        {
            // The documents service is disposed before the core, and the folder is removed last,
            // even when the test fails.
            await documents.DisposeAsync();
            await core.DisposeAsync();
            Directory.Delete(SupportFolder(product), true);
        }
    }

    /// <summary>A presentation in the program's own file form, its one slide holding the words.</summary>
    private static byte[] Song(string words) => new Presentation
    {
        Name = "Vision",
        Cues = { new Cue { Actions = { new SerializationInterop.RVProtoData.Action { Slide = new() { Presentation = new() { BaseSlide = new() { Elements = { new Slide.Types.Element
        {
            // The slide text is stored as RTF. The braces are doubled because the string is
            // interpolated, so the words land inside a single RTF group.
            Element_ = new() { Text = new() { RtfData = ByteString.CopyFromUtf8($@"{{\rtf1\ansi{{\fonttbl\f0 Helvetica;}}\f0\fs84 {words}}}") } },
        } } } } } } } } },
    }.ToByteArray();

    [Fact]
    public Task New_workspace_is_registered_once_and_lists_an_intrinsic_document_of_every_kind() => OnLaunchWorkspace(async services =>
    {
        var folder = Path.Combine(services.Folder, "New");
        // Opening the same folder a second time returns the existing workspace rather than
        // registering another one.
        var created = await services.Workspaces.OpenLocalAsync(folder, "New", "1", null);
        var opened = await services.Workspaces.OpenLocalAsync(folder, "New", "1", null);
        await services.Workspaces.ChangeWorkspaceAsync(opened.LocalId);
        var listed = await services.Documents.ReadWorkspaceAsync();

        // Assert.Single requires exactly one registry entry for the folder, carrying the id from
        // the first open.
        Assert.Equal(created.LocalId, Assert.Single(services.Workspaces.LatestRegistry.Workspaces, w => w.RootPath == folder).LocalId);
        // Every IntrinsicDocumentType must appear exactly once: the listed types, sorted, must
        // equal all the enum values in order.
        Assert.Equal(Enum.GetValues<IntrinsicDocumentType>(), listed.Documents.OfType<WorkspaceIntrinsicDocumentDescriptor>().Select(d => d.DocumentType).Order());
    });

    // A duplicate as the workspace manager makes it: the active workspace exported, then imported
    // as a new one that holds the original's documents under the same ids; each keeps the
    // device-local state set in it.
    [Fact]
    public Task Both_workspaces_of_a_duplicate_keep_their_documents_when_each_is_opened_in_turn() => OnLaunchWorkspace(async services =>
    {
        // The registry reaches the service as Core pushes it, which a loaded machine may not have done yet.
        for (var waited = 0; services.Workspaces.LatestRegistry?.ActiveLocalId is null && waited < 5000; waited += 20)
            await Task.Delay(20);
        // The workspace active at launch serves as the original.
        var original = services.Workspaces.LatestRegistry!.ActiveLocalId!.Value;
        var copy = Guid.NewGuid();
        await services.Documents.AddAsync(Guid.NewGuid(), Song("Be thou my vision"), "Hymns/Be Thou My Vision", DocumentType.Presentation, listInLibrary: true);
        async Task<Guid[]> Open(Guid workspace)
        {
            await services.Workspaces.ChangeWorkspaceAsync(workspace);
            // Ids are sorted, so the lists from two workspaces compare independent of listing
            // order.
            return [.. (await services.Documents.ReadWorkspaceAsync()).Documents.Select(d => d.DocumentId).Order()];
        }
        async Task<byte[]> DeviceLocal(Guid document) => (await services.Documents.ReadSnapshotAsync(document, DocumentScope.DeviceLocal, 0)).Snapshot;
        var documents = await Open(original);
        var playlists = (await services.Documents.ReadWorkspaceAsync()).Documents.OfType<WorkspaceIntrinsicDocumentDescriptor>()
            .Single(d => d.DocumentType == IntrinsicDocumentType.LibraryPlaylistLocal).DocumentId;
        // The playlists document's device-local state is set to [1] here in the original, and
        // later to [2] in the copy, under the same document id.
        await services.Documents.InitializeDeviceLocalAsync(playlists, [1], 0);

        // The export is tagged with the copy's id, and the import then registers that id in a new
        // folder under the name Copy.
        var export = await services.Workspaces.ExportLegacyWorkspaceAsync(Path.Combine(services.Folder, "Staging"),
            LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport, copy, CancellationToken.None);
        await services.Workspaces.ImportLegacyWorkspaceAsync(export.TargetPath, Path.Combine(services.Folder, "Copy"), copy, "Copy");
        Assert.Equal(documents, await Open(copy));
        await services.Documents.InitializeDeviceLocalAsync(playlists, [2], 0);

        Assert.Equal(documents, await Open(original));
        // Switching back and forth shows that each workspace returns its own device-local bytes
        // for the shared document id.
        Assert.Equal([1], await DeviceLocal(playlists));
        Assert.Equal(documents, await Open(copy));
        Assert.Equal([2], await DeviceLocal(playlists));
    });

    [Fact]
    public Task Media_file_attached_to_a_presentation_is_read_back_attached() => OnLaunchWorkspace(async services =>
    {
        var song = Guid.NewGuid();
        var operation = Guid.NewGuid();
        var source = Path.Combine(services.Folder, "Dawn.jpg");
        File.WriteAllBytes(source, [1, 2, 3]);
        await services.Documents.AddAsync(song, Song("Be thou my vision"), "Hymns/Be Thou My Vision.pro", DocumentType.Presentation);

        // The location names the song and the occurrence path within it. The operation id is the
        // key used to look the attachment up afterwards.
        await services.Workspaces.ImportAndAttachMediaAsync(source, new ProjectedMediaOccurrenceLocation(song, "cues/0/background", Guid.NewGuid(), Guid.NewGuid(), new byte[32]), operation);

        // The lookup by operation id returns the document and occurrence path given when the media
        // was attached.
        Assert.True(services.Documents.TryGetMediaOccurrenceLocation(operation, out var attached));
        Assert.Equal((song, "cues/0/background"), (attached!.DocumentId, attached.OccurrencePath));
    });
}
