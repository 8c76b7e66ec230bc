/*
 * Starts the core application through CoreInteraction.CoreApplication and checks startup and
 * document calls against it. An unreadable workspace registry triggers the reset-and-restart path.
 * A loaded document accepts a patch and reads it back. A patch the core refuses comes back as an
 * exception carrying the core's error code. The tests also check which error codes map to their
 * own exception types. Every core is disposed, and a DocumentService is disposed before the core
 * it uses.
 */
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document;
using Pro.SerializationInterop.RVProtoData.Application;
using CoreError = Pro.SerializationInterop.RVProtoData.Service.Document.Call.Error;

namespace Pro.CoreApplication.Tests;

// Runs on the core application stand-in (stubs/CoreApplicationNative), published beside the tests.
public partial class CoreApplicationTests
{
    /// <summary>
    /// Answers every failure prompt with Quit, except the registry prompt, whose answer a test can
    /// set. The other methods do nothing.
    /// </summary>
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

    /// <summary>
    /// BeginLaunch names the product before Start runs. The product name chooses the support
    /// folder, and the callbacks let a test observe restarts and progress.
    /// </summary>
    private static CoreInteraction.CoreApplication StartCore(string product = "Tests", NoFailureMessages? messages = null,
        Action? restart = null, Action<CoreStartupPhase, string>? progress = null)
    {
        var core = new CoreInteraction.CoreApplication(new Logger(), new AsyncExecutor(), new ApplicationExceptionFactory(), null!);
        core.BeginLaunch(new CoreLaunchIdentity(new ProductInformation { ProductName = product }, 1, []));
        core.Start(new ApplicationStartParams(), messages ?? new NoFailureMessages(), () => { }, restart ?? (() => { }), () => { }, progress ?? ((_, _) => { }), (_, _) => { });
        return core;
    }

    [Fact]
    public async Task Unreadable_workspace_registry_is_reset_and_the_app_restarts()
    {
        // A unique product name gives each run its own support folder, so the corrupt registry
        // cannot affect other runs.
        var product = $"Tests {Guid.NewGuid()}";
        Directory.CreateDirectory(SupportFolder(product));
        // These bytes do not parse as a registry, which brings up the unreadable-registry prompt.
        File.WriteAllBytes(Path.Combine(SupportFolder(product), "workspace_registry.pb"), [0xFF, 0xFF, 0xFF]);
        var restarted = false;
        try
        {
            // Choosing reset and restart still ends startup as a fatal error, calls the restart
            // callback and deletes the registry file.
            var core = StartCore(product, new NoFailureMessages { RegistryAnswer = IApplicationFailureMessageService.WorkspaceRegistryUserSelection.ResetAndRestart }, () => restarted = true);

            Assert.True((await core.GetStartupOutcomeAsync()).IsFatalError);
            Assert.True(restarted);
            Assert.False(File.Exists(Path.Combine(SupportFolder(product), "workspace_registry.pb")));
            await core.DisposeAsync();
        }
        finally { Directory.Delete(SupportFolder(product), true); }
    }

    [Fact]
    public async Task Started_core_applies_a_document_patch_and_reads_it_back()
    {
        var core = StartCore();
        var documents = new DocumentService(core, new Logger());
        // The workspace root comes from the startup outcome, and document calls go to that
        // workspace.
        documents.SetActiveWorkspace((await core.GetStartupOutcomeAsync()).Completion.RootPath);
        var documentId = Guid.NewGuid();
        var operationId = Guid.NewGuid();

        await documents.LoadAsync(documentId, [1, 2, 3]);
        // The acknowledgement echoes the operation id that the caller set on the patch.
        var acknowledgement = await documents.PatchAsync(new DocumentPatch(documentId, [4, 5]) { OperationId = operationId });

        Assert.Equal(operationId, acknowledgement.OperationId);
        Assert.Equal(DocumentMutationOutcome.Applied, acknowledgement.Outcome);
        // Reading the shared snapshot returns the patch bytes rather than the loaded ones.
        Assert.Equal([4, 5], (await documents.ReadSnapshotAsync(documentId, DocumentScope.Shared, 0)).Snapshot);
        Assert.False((await core.GetStartupOutcomeAsync()).IsFatalError);
        await documents.DisposeAsync();
        await core.DisposeAsync();
    }

    [Fact]
    public async Task Patch_refused_by_core_throws_with_its_error_code()
    {
        var core = StartCore();
        var documents = new DocumentService(core, new Logger());
        // With a workspace path the core did not report, and a document that was never loaded, the
        // patch is refused with InvalidArgument.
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
        // FromError picks the exception type from the error code. Codes without a type of their
        // own fall back to the base DocumentApplicationException.
        DocumentApplicationException Raised(CoreError.Types.Code code) => DocumentApplicationException.FromError(new CoreError { Code = code });

        Assert.IsType<DocumentCausalBaseNotDurableException>(Raised(CoreError.Types.Code.CausalBaseNotDurable));
        Assert.IsType<DocumentPresentationUnreadableException>(Raised(CoreError.Types.Code.PresentationUnreadable));
        Assert.IsType<DocumentCloudTerminatedException>(Raised(CoreError.Types.Code.CloudTerminated));
        Assert.IsType<DocumentApplicationException>(Raised(CoreError.Types.Code.InvalidArgument));
    }
}
