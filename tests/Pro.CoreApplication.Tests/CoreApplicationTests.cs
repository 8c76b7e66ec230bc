using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData.Application;
using CoreError = Pro.SerializationInterop.RVProtoData.Service.Document.Call.Error;

namespace Pro.CoreApplication.Tests;

// Runs on the core application stand-in (stubs/CoreApplicationNative), published beside the tests.
public partial class CoreApplicationTests
{
    private sealed class NoFailureMessages : IApplicationFailureMessageService
    {
        public IApplicationFailureMessageService.WorkspaceRegistryUserSelection RegistryAnswer = IApplicationFailureMessageService.WorkspaceRegistryUserSelection.Quit;
        public IApplicationFailureMessageService.StartupUserSelection ShowMediaServiceStartupFailure(string error) => IApplicationFailureMessageService.StartupUserSelection.Quit;
        public IApplicationFailureMessageService.VersionMismatchUserSelection ShowMediaServiceApiVersionMismatch() => IApplicationFailureMessageService.VersionMismatchUserSelection.Quit;
        public void ShowServiceBootstrapError() { }
        public IApplicationFailureMessageService.LegacyMigrationFailureUserSelection ShowLegacyMigrationFailure() => IApplicationFailureMessageService.LegacyMigrationFailureUserSelection.Quit;
        public void ShowInsufficientDiskSpace(ulong shortfallBytes) { }
        public IApplicationFailureMessageService.WorkspaceRegistryUserSelection ShowUnreadableWorkspaceRegistry() => RegistryAnswer;
        public void ShowWorkspaceRegistryResetFailed() { }
    }

    // The stand-in keeps its workspace registry in the user's application data folder, under the
    // product name the core is started with.
    private static string SupportFolder(string product) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), product);

    private static CoreInteraction.CoreApplication StartCore(string product = "Tests", NoFailureMessages? messages = null,
        Action? restart = null, Action<CoreStartupPhase, string>? progress = null)
    {
        var core = new CoreInteraction.CoreApplication(new Logger(), new AsyncExecutor(), new ApplicationExceptionFactory(), null!);
        core.BeginLaunch(new CoreLaunchIdentity(new ProductInformation { ProductName = product }, 1, []));
        core.Start(new ApplicationStartParams(), messages ?? new NoFailureMessages(), () => { }, restart ?? (() => { }), () => { }, progress ?? ((_, _) => { }), (_, _) => { });
        return core;
    }

    [Fact]
    public async Task First_start_reports_a_blank_launch_workspace_that_the_next_start_launches_again()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var phases = new List<CoreStartupPhase>();
        try
        {
            var core = StartCore(product, progress: (phase, _) => phases.Add(phase));
            var first = (await core.GetStartupOutcomeAsync()).Completion;
            await core.DisposeAsync();
            core = StartCore(product);
            var second = (await core.GetStartupOutcomeAsync()).Completion;
            await core.DisposeAsync();

            Assert.True(first.CreatedBlankWorkspace);
            Assert.True(Directory.Exists(first.RootPath));
            Assert.Contains(CoreStartupPhase.WorkspaceReady, phases);
            Assert.Equal(first.LocalId, second.LocalId);
            Assert.False(second.CreatedBlankWorkspace);
        }
        finally { Directory.Delete(SupportFolder(product), true); }
    }

    [Fact]
    public async Task Unreadable_workspace_registry_is_reset_and_the_app_restarts()
    {
        var product = $"Tests {Guid.NewGuid()}";
        Directory.CreateDirectory(SupportFolder(product));
        File.WriteAllBytes(Path.Combine(SupportFolder(product), "workspace_registry.pb"), [0xFF, 0xFF, 0xFF]);
        var restarted = false;
        try
        {
            var core = StartCore(product, new NoFailureMessages { RegistryAnswer = IApplicationFailureMessageService.WorkspaceRegistryUserSelection.ResetAndRestart }, () => restarted = true);

            Assert.True((await core.GetStartupOutcomeAsync()).IsFatalError);
            Assert.True(restarted);
            Assert.False(File.Exists(Path.Combine(SupportFolder(product), "workspace_registry.pb")));
            await core.DisposeAsync();
        }
        finally { Directory.Delete(SupportFolder(product), true); }
    }

    [Fact]
    public async Task Opened_local_workspace_joins_the_registry_and_becomes_active_when_changed_to()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var folder = Path.Combine(SupportFolder(product), "Opened");
        try
        {
            var core = StartCore(product);
            var documents = new DocumentService(core, new Logger());
            var workspaces = new CloudWorkspaceService(core, new Logger(), null!, documents);
            var opened = await workspaces.OpenLocalAsync(folder, "Opened", "1", null);
            var root = await workspaces.ChangeWorkspaceAsync(opened.LocalId);

            Assert.Equal(folder, root);
            Assert.Equal(opened.LocalId, workspaces.LatestRegistry.ActiveLocalId);
            Assert.Contains(workspaces.LatestRegistry.Workspaces, w => w.LocalId == opened.LocalId && w.DisplayName == "Opened");
            await documents.DisposeAsync();
            await core.DisposeAsync();
        }
        finally { Directory.Delete(SupportFolder(product), true); }
    }

    [Fact]
    public async Task Started_core_applies_a_document_patch_and_reads_it_back()
    {
        var core = StartCore();
        var documents = new DocumentService(core, new Logger());
        documents.SetActiveWorkspace("/workspaces/tests");
        var documentId = Guid.NewGuid();
        var operationId = Guid.NewGuid();

        await documents.LoadAsync(documentId, [1, 2, 3]);
        var acknowledgement = await documents.PatchAsync(new DocumentPatch(documentId, [4, 5]) { OperationId = operationId });

        Assert.Equal(operationId, acknowledgement.OperationId);
        Assert.Equal(DocumentMutationOutcome.Applied, acknowledgement.Outcome);
        Assert.Equal([4, 5], (await documents.ReadSnapshotAsync(documentId, DocumentScope.Shared, 0)).Snapshot);
        Assert.False((await core.GetStartupOutcomeAsync()).IsFatalError);
        await documents.DisposeAsync();
        await core.DisposeAsync();
    }

    [Fact]
    public async Task Presentation_added_to_a_library_is_found_by_its_words_moved_and_removed()
    {
        var workspace = Directory.CreateTempSubdirectory().FullName;
        var core = StartCore();
        var documents = new DocumentService(core, new Logger());
        documents.SetActiveWorkspace(workspace);
        var rows = new List<LibraryRowsState>();
        using var listing = documents.WhenLibraryRowsChanged.Subscribe(rows.Add);
        var song = Guid.NewGuid();
        try
        {
            await documents.AddAsync(song, [1, 2], "Hymns/Amazing Grace.pro", DocumentType.Presentation, listInLibrary: true);
            var found = await documents.SearchPresentationsAsync("grace amazing", 0, 10);
            await documents.RelocateAsync(song, DocumentType.Presentation, "Songs/Amazing Grace.pro");

            Assert.Equal(song, Assert.Single(found.Matches).DocumentId);
            Assert.Equal("Songs", Assert.Single(rows[^1].Libraries).Folder);
            Assert.True(File.Exists(Path.Combine(workspace, "Songs/Amazing Grace.pro")));

            await documents.RemoveAsync(song, DocumentType.Presentation);
            Assert.Empty((await documents.SearchPresentationsAsync("amazing grace", 0, 10)).Matches);
            Assert.False(File.Exists(Path.Combine(workspace, "Songs/Amazing Grace.pro")));
        }
        finally
        {
            await documents.DisposeAsync();
            await core.DisposeAsync();
            Directory.Delete(workspace, true);
        }
    }

    [Fact]
    public async Task Imported_media_file_is_kept_in_the_workspace_and_reported_as_a_name_conflict()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var source = Path.Combine(Directory.CreateTempSubdirectory().FullName, "Sunrise.jpg");
        File.WriteAllBytes(source, [1, 2, 3]);
        try
        {
            var core = StartCore(product);
            var documents = new DocumentService(core, new Logger());
            var workspaces = new CloudWorkspaceService(core, new Logger(), null!, documents);
            var root = (await core.GetStartupOutcomeAsync()).Completion.RootPath;
            workspaces.AdoptCoreLaunchWorkspace(root);

            var imported = await workspaces.ImportMediaAssetAsync(source, Guid.NewGuid(), null, forceManageMedia: true);
            var conflicts = await workspaces.FindMediaNameConflictsAsync(["/elsewhere/sunrise.JPG"], true);

            Assert.True(imported.IsManaged);
            Assert.Equal([1, 2, 3], File.ReadAllBytes(Path.Combine(root, imported.LocalPath)));
            Assert.Equal(imported.AssetId, Assert.Single(conflicts.Conflicts).AssetId);
            await documents.DisposeAsync();
            await core.DisposeAsync();
        }
        finally
        {
            Directory.Delete(SupportFolder(product), true);
            Directory.Delete(Path.GetDirectoryName(source)!, true);
        }
    }

    // The relink the media bin's relink command asks for, by the occurrence and asset the media holds.
    [Fact]
    public async Task Relinked_media_asset_is_found_under_its_new_file_and_one_the_core_does_not_hold_is_refused()
    {
        var product = $"Tests {Guid.NewGuid()}";
        var folder = Directory.CreateTempSubdirectory().FullName;
        var (old, moved) = (Path.Combine(folder, "Before.jpg"), Path.Combine(folder, "After.jpg"));
        File.WriteAllBytes(old, [1]);
        File.WriteAllBytes(moved, [2]);
        try
        {
            var core = StartCore(product);
            var documents = new DocumentService(core, new Logger());
            var workspaces = new CloudWorkspaceService(core, new Logger(), null!, documents);
            workspaces.AdoptCoreLaunchWorkspace((await core.GetStartupOutcomeAsync()).Completion.RootPath);
            var reference = Guid.NewGuid();
            var imported = await workspaces.ImportMediaAssetAsync(old, reference, null, forceManageMedia: false);

            await workspaces.RelinkMediaAssetAsync(moved, new ProjectedMediaOccurrenceLocation(Guid.Empty, "", reference, imported.AssetId, []));
            var refusal = workspaces.RelinkMediaAssetAsync(moved, new ProjectedMediaOccurrenceLocation(Guid.Empty, "", reference, Guid.NewGuid(), []));

            await Assert.ThrowsAsync<WorkspaceApplicationException>(() => refusal);
            Assert.Equal(imported.AssetId, Assert.Single((await workspaces.FindMediaNameConflictsAsync([moved], false)).Conflicts).AssetId);
            Assert.Empty((await workspaces.FindMediaNameConflictsAsync([old], false)).Conflicts);
            await documents.DisposeAsync();
            await core.DisposeAsync();
        }
        finally
        {
            Directory.Delete(SupportFolder(product), true);
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public async Task Patch_refused_by_core_throws_with_its_error_code()
    {
        var core = StartCore();
        var documents = new DocumentService(core, new Logger());
        documents.SetActiveWorkspace("/workspaces/tests");

        var refusal = await Assert.ThrowsAsync<DocumentApplicationException>(
            () => documents.PatchAsync(new DocumentPatch(Guid.NewGuid(), [4, 5])));

        Assert.Equal(CoreError.Types.Code.InvalidArgument, refusal.Error.Code);
        await documents.DisposeAsync();
        await core.DisposeAsync();
    }

    [Fact]
    public void Core_error_codes_that_callers_catch_raise_their_own_exception()
    {
        DocumentApplicationException Raised(CoreError.Types.Code code) => DocumentApplicationException.FromError(new CoreError { Code = code });

        Assert.IsType<DocumentCausalBaseNotDurableException>(Raised(CoreError.Types.Code.CausalBaseNotDurable));
        Assert.IsType<DocumentPresentationUnreadableException>(Raised(CoreError.Types.Code.PresentationUnreadable));
        Assert.IsType<DocumentCloudTerminatedException>(Raised(CoreError.Types.Code.CloudTerminated));
        Assert.IsType<DocumentApplicationException>(Raised(CoreError.Types.Code.InvalidArgument));
    }
}
