using Google.Protobuf;
using Pro.Common.Logging;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.CoreApplication.Tests;

// What the workspace's documents, exports, imports, media and automation records keep, on the core
// application stand-in, through the services as the program builds them.
public partial class CoreApplicationTests
{
    private sealed record Services(CoreInteraction.CoreApplication Core, DocumentService Documents, CloudWorkspaceService Workspaces, string Folder);

    /// <summary>Runs the test on a started core with the services bound to its launch workspace.</summary>
    private static async Task OnLaunchWorkspace(Func<Services, Task> test)
    {
        var product = $"Tests {Guid.NewGuid()}";
        var core = StartCore(product);
        var documents = new DocumentService(core, new Logger());
        var workspaces = new CloudWorkspaceService(core, new Logger(), null!, documents);
        try
        {
            workspaces.AdoptCoreLaunchWorkspace((await core.GetStartupOutcomeAsync()).Completion.RootPath);
            await test(new Services(core, documents, workspaces, SupportFolder(product)));
        }
        finally
        {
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
            Element_ = new() { Text = new() { RtfData = ByteString.CopyFromUtf8($@"{{\rtf1\ansi{{\fonttbl\f0 Helvetica;}}\f0\fs84 {words}}}") } },
        } } } } } } } } },
    }.ToByteArray();

    [Fact]
    public Task New_workspace_is_registered_once_and_lists_an_intrinsic_document_of_every_kind() => OnLaunchWorkspace(async services =>
    {
        var folder = Path.Combine(services.Folder, "New");
        var created = await services.Workspaces.OpenLocalAsync(folder, "New", "1", null);
        var opened = await services.Workspaces.OpenLocalAsync(folder, "New", "1", null);
        await services.Workspaces.ChangeWorkspaceAsync(opened.LocalId);
        var listed = await services.Documents.ReadWorkspaceAsync();

        Assert.Equal(created.LocalId, Assert.Single(services.Workspaces.LatestRegistry.Workspaces, w => w.RootPath == folder).LocalId);
        Assert.Equal(Enum.GetValues<IntrinsicDocumentType>(), listed.Documents.OfType<WorkspaceIntrinsicDocumentDescriptor>().Select(d => d.DocumentType).Order());
    });

    [Fact]
    public Task Exported_presentation_is_written_into_the_target_folder() => OnLaunchWorkspace(async services =>
    {
        var song = Guid.NewGuid();
        await services.Documents.AddAsync(song, Song("Be thou my vision"), "Hymns/Be Thou My Vision.pro", DocumentType.Presentation, listInLibrary: true);

        var export = await services.Workspaces.ExportLegacyPresentationBundleAsync(Path.Combine(services.Folder, "Export"), [song]);

        Assert.Equal(1ul, export.DocumentCount);
        Assert.Equal(Song("Be thou my vision"), File.ReadAllBytes(Path.Combine(export.TargetPath, "Be Thou My Vision.pro")));
    });

    [Fact]
    public Task Duplicated_workspace_holds_the_original_workspace_documents() => OnLaunchWorkspace(async services =>
    {
        var song = Guid.NewGuid();
        var copy = Guid.NewGuid();
        await services.Documents.AddAsync(song, Song("Be thou my vision"), "Hymns/Be Thou My Vision.pro", DocumentType.Presentation, listInLibrary: true);

        var export = await services.Workspaces.ExportLegacyWorkspaceAsync(Path.Combine(services.Folder, "Staging"),
            LegacyWorkspaceExportMissingMediaPolicy.PreserveAndReport, copy, CancellationToken.None);
        await services.Workspaces.ImportLegacyWorkspaceAsync(export.TargetPath, Path.Combine(services.Folder, "Copy"), copy, "Copy");
        await services.Workspaces.ChangeWorkspaceAsync(copy);
        var listed = await services.Documents.ReadWorkspaceAsync();

        Assert.True(LegacyWorkspaceExportShortfall.Read(new System.IO.Abstractions.FileSystem(), export.ManifestPath).IsEmpty);
        Assert.Contains(listed.Documents.OfType<WorkspaceCollectionDocumentDescriptor>(), d => d.DocumentId == song && d.LogicalPath == "Hymns/Be Thou My Vision.pro");
    });

    [Fact]
    public Task Media_file_attached_to_a_presentation_is_read_back_attached() => OnLaunchWorkspace(async services =>
    {
        var song = Guid.NewGuid();
        var operation = Guid.NewGuid();
        var source = Path.Combine(services.Folder, "Dawn.jpg");
        File.WriteAllBytes(source, [1, 2, 3]);
        await services.Documents.AddAsync(song, Song("Be thou my vision"), "Hymns/Be Thou My Vision.pro", DocumentType.Presentation);

        await services.Workspaces.ImportAndAttachMediaAsync(source, new ProjectedMediaOccurrenceLocation(song, "cues/0/background", Guid.NewGuid(), Guid.NewGuid(), new byte[32]), operation);

        Assert.True(services.Documents.TryGetMediaOccurrenceLocation(operation, out var attached));
        Assert.Equal((song, "cues/0/background"), (attached!.DocumentId, attached.OccurrencePath));
    });

    [Fact]
    public Task Search_for_a_word_of_a_slide_finds_its_presentation() => OnLaunchWorkspace(async services =>
    {
        var song = Guid.NewGuid();
        await services.Documents.AddAsync(song, Song("O Lord of my heart"), "Hymns/Be Thou My Vision.pro", DocumentType.Presentation, listInLibrary: true);

        var found = await services.Documents.SearchPresentationsAsync("heart", 0, 10);

        Assert.Equal(song, Assert.Single(found.Matches).DocumentId);
    });

    [Fact]
    public Task Imported_pro_file_is_read_back() => OnLaunchWorkspace(async services =>
    {
        var file = Path.Combine(services.Folder, "Be Thou My Vision.pro");
        File.WriteAllBytes(file, Song("Be thou my vision"));
        var song = Guid.NewGuid();
        var generation = (await services.Documents.ReadWorkspaceAsync()).Generation;

        var imported = await services.Workspaces.ImportLegacyPresentationAsync(file, song, "Hymns/Be Thou My Vision.pro", generation, list: true);

        Assert.Equal("Hymns/Be Thou My Vision.pro", imported.Path);
        Assert.Equal("Vision", Presentation.Parser.ParseFrom((await services.Documents.ReadSnapshotAsync(song, DocumentScope.Shared, generation)).Snapshot).Name);
    });

    private sealed record Caller(string Kind);
    private sealed record Execute(string Op, object Args, Caller Caller);
    private sealed record TokenCreate(string Name, int? ExpiresInDays);
    private sealed record TokenCreated(string Token);
    private sealed record Token(string Id, string Name, string CreatedAt, string ExpiresAt);
    private sealed record TokenList(Token[] Tokens, bool? StorageReady);
    private sealed record TokenRevoke(string Id);

    [Fact]
    public Task Created_api_token_is_listed_and_then_revoked() => OnLaunchWorkspace(async services =>
    {
        var automation = (await services.Core.GetAutomationServiceAsync()).Instance!;
        async Task<AutomationEnvelope> Run(string operation, object args) =>
            AutomationEnvelope.Parse(await automation.ExecuteAsync(AutomationJson.SerializeToUtf8Bytes(new Execute(operation, args, new Caller("app")))));

        var created = (await Run("auth.tokens.create", new TokenCreate("Stage app", 30))).Result.Value.Deserialize<TokenCreated>();
        var listed = (await Run("auth.tokens.list", new { })).Result.Value.Deserialize<TokenList>();
        var revoked = await Run("auth.tokens.revoke", new TokenRevoke(listed.Tokens[0].Id));

        Assert.False(string.IsNullOrEmpty(created.Token));
        Assert.Equal(("Stage app", true), (Assert.Single(listed.Tokens).Name, listed.StorageReady));
        Assert.NotNull(listed.Tokens[0].CreatedAt);
        Assert.NotNull(listed.Tokens[0].ExpiresAt);
        Assert.True(revoked.Ok);
        Assert.Empty((await Run("auth.tokens.list", new { })).Result.Value.Deserialize<TokenList>().Tokens);
    });
}
