/*
 * Runs ProDisplay exports through ProDisplayService and ProDisplayExportRunner on top of a
 * scripted engine that records every export call and returns preset results. The service reaches
 * the engine only through GetProDisplayServiceAsync on the application object. Progress arrives on
 * the engine's subject, and the service forwards only updates whose JobId matches the export it
 * started. Option answers are mapped into folder lists and limit contexts, where a limit the
 * engine leaves unset reads as int.MaxValue.
 */
using System.Reactive.Subjects;
using CoreApplication;
using Pro.Common.Logging;
using Pro.CoreApplication;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.FeatureFlag.CoreInteraction;
using Pro.CoreApplication.Media.V1.CoreInteraction;
using Pro.CoreApplication.Media.V2.CoreInteraction;
using Pro.CoreApplication.ProDisplay;
using Pro.CoreApplication.ProDisplay.CoreInteraction;
using Pro.CoreApplication.Registration.CoreInteraction;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Application;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Run;
using static Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Notification.Types;
using CallError = Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call.Error;
using ExportCall = Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call.Export;

namespace ProPresenter.DO.Tests;

// An export to ProDisplay as the export runner starts it, through the engine's ProDisplay calls: the
// engine's refusal reaches the runner's outcome with its code, and its answer of options is read.
public class ProDisplayExportTests
{
    /// <summary>
    /// Plays both the engine's ProDisplay calls and its progress subscription. Subscribe returns
    /// this same object, so anything pushed on Progress reaches the service's progress stream.
    /// </summary>
    private sealed class Engine : ICoreProDisplayService, ICoreProDisplaySubscription
    {
        public List<ExportCall> Exports { get; } = [];
        /// <summary>
        /// Both results default to an empty Ok, so a test sets only the one it wants to fail or
        /// fill.
        /// </summary>
        public ExportCall.Types.Result ExportResult { get; set; } = new() { Ok = new() };
        public GetExportOptions.Types.Result OptionsResult { get; set; } = new() { Ok = new() };
        public Subject<ExportProgress> Progress { get; } = new();

        public Task<GetExportOptions.Types.Result> GetExportOptionsAsync() => Task.FromResult(OptionsResult);

        public Task<ExportCall.Types.Result> ExportAsync(ExportCall request)
        {
            Exports.Add(request);
            return Task.FromResult(ExportResult);
        }

        public bool CancelExport() => true;
        public ICoreProDisplaySubscription Subscribe(ILogger logger) => this;
        public IObservable<ExportProgress> WhenExportProgressChanged => Progress;
        public void ResetExportProgress() { }
    }

    // The engine with only its ProDisplay service.
    private sealed class Core(ICoreProDisplayService proDisplay) : ICoreApplication
    {
        /// <summary>
        /// Wraps the scripted engine in a successful ServiceResult, so the service obtains it
        /// without error.
        /// </summary>
        public Task<ServiceResult<ICoreProDisplayService>> GetProDisplayServiceAsync() => Task.FromResult(new ServiceResult<ICoreProDisplayService>(proDisplay));

        /// <summary>
        /// Every member from here on throws, so a service or runner that reaches beyond ProDisplay
        /// fails the test loudly.
        /// </summary>
        public void BeginLaunch(CoreLaunchIdentity identity) => throw new NotSupportedException();
        public void Start(ApplicationStartParams @params, IApplicationFailureMessageService applicationFailureMessageService, Action quit, Action restart, Action update,
            Action<CoreStartupPhase, string> progress, Action<ulong, ulong> progressUnits) => throw new NotSupportedException();
        public void DeclineStart() => throw new NotSupportedException();
        public Task<CoreStartupOutcome> GetStartupOutcomeAsync() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreMediaServiceV1>> GetMediaServiceV1Async() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreMediaServiceV2>> GetMediaServiceV2Async() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreAutomationService>> GetAutomationServiceAsync() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreFeatureFlagService>> GetFeatureFlagServiceAsync() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreCloudWorkspaceService>> GetCoreCloudWorkspaceServiceAsync() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreCloudDocumentService>> GetCoreCloudDocumentServiceAsync() => throw new NotSupportedException();
        public Task<ServiceResult<ICoreContentProviderService>> GetContentProviderServiceAsync(global::ContentProvider.ContentProviderType provider) => throw new NotSupportedException();
        public Task<ServiceResult<ICoreRegistrationService>> GetRegistrationServiceAsync(byte[] config, IManagedNativeCallbackReceiver receiver) => throw new NotSupportedException();
        public Task<LegacyWorkspaceCloudFiles> MeasureLegacyWorkspaceCloudFilesAsync(LegacyRegistrySnapshot snapshot) => throw new NotSupportedException();
        public Task<long?> MeasureLegacyWorkspaceLinkedMediaAsync(string path, bool manageMedia) => throw new NotSupportedException();
        public Task<IReadOnlyList<LaunchCloudWorkspace>> ListLaunchCloudWorkspacesAsync() => throw new NotSupportedException();
    }

    /// <summary>
    /// A selection of no presentations, sent new into the given folder with the given tags; the
    /// third destination argument is left null.
    /// </summary>
    private static ProDisplayExportSelection NewIn(string folderId, params string[] tagIds) =>
        new([], new ProDisplayExportDestination(ProDisplayDestinationKind.NewInFolder, folderId, null), tagIds);

    [Fact]
    public async Task AnExportTheEngineRefuses_FailsTheRunWithTheEngineCode()
    {
        // The engine answers the export with SubscriptionRequired and the description "plan",
        // which the runner is expected to carry into its outcome unchanged.
        var engine = new Engine { ExportResult = new() { Error = new() { Code = CallError.Types.Code.SubscriptionRequired, Description = "plan" } } };
        var runner = new ProDisplayExportRunner(new ProDisplayService(new Core(engine), new Logger()), new Logger());

        // Passes an empty second argument and a progress sink that is never read, because only the
        // outcome and the recorded call matter here.
        var outcome = await runner.RunAsync(NewIn("folder-1", "tag-1"), [], new Progress<ProDisplayExportProgress>());

        Assert.False(outcome.Succeeded);
        Assert.Equal(new ProDisplayExportError(ProDisplayErrorCode.SubscriptionRequired, "plan"), outcome.Error);
        // Exactly one export call is made. It carries the folder id as its destination and the tag
        // list, and sets no target version for a new-in-folder destination.
        var sent = Assert.Single(engine.Exports);
        Assert.Equal("folder-1", sent.DestinationId);
        Assert.Equal(["tag-1"], sent.TagIds);
        Assert.False(sent.HasTargetVersion);
    }

    [Fact]
    public async Task ProgressOfTheExportStartedLast_IsPassedOn_OthersAreNot()
    {
        var engine = new Engine();
        var service = new ProDisplayService(new Core(engine), new Logger());
        var seen = new List<ProDisplayExportProgress>();
        // Subscribes before creating so no forwarded progress is missed; disposal at the end of
        // the test removes the subscription.
        using var _ = service.WhenExportProgressChanges().Subscribe(seen.Add);

        // CreateAsync answers Ok with a string. The recorded call holds the JobId the service
        // chose, which the second progress event below reuses.
        Assert.IsType<ProDisplayServiceOkResponse<string>>(await service.CreateAsync(new ProDisplayCreateRequest("folder-1", [], [])));
        // Progress for a job the service did not start is dropped.
        engine.Progress.OnNext(new ExportProgress { JobId = "another", UploadedBytes = 1, TotalUploadBytes = 2 });
        // Matching job, with 50 of 200 bytes uploaded.
        engine.Progress.OnNext(new ExportProgress { JobId = engine.Exports[0].JobId, UploadedBytes = 50, TotalUploadBytes = 200 });

        Assert.Equal([new ProDisplayExportProgress(50, 200)], seen);
        // PercentComplete is 50 / 200 × 100 = 25.
        Assert.Equal(25, seen[0].PercentComplete);
    }

    [Fact]
    public async Task Options_KeepTheLimitsTheEngineSets_AndLeaveTheOthersUnlimited()
    {
        // Only one folder, MaxPresentations and root support are set; every other limit stays
        // unset in the reply.
        var engine = new Engine
        {
            OptionsResult = new()
            {
                Ok = new()
                {
                    Folders = { new GetExportOptions.Types.Folder { Id = "f1", Name = "Sunday" } },
                    MaxPresentations = 3,
                    PresentationRootSupported = true,
                },
            },
        };

        var response = await new ProDisplayService(new Core(engine), new Logger()).GetExportOptionsAsync();

        var options = Assert.IsType<ProDisplayServiceOkResponse<ProDisplayExportOptions>>(response).Data;
        Assert.Equal([new ProDisplayFolder("f1", "Sunday", null)], options.Folders);
        // The engine's limit of 3 survives as the effective maximum for creation.
        Assert.Equal(3, options.Context.Create.EffectiveMaxPresentations);
        // Assets per job were never set, so the effective limit is int.MaxValue, meaning no limit.
        Assert.Equal(int.MaxValue, options.Context.Policies.EffectiveMaxAssetsPerJob);
        // Replacement stays unsupported because the reply enables nothing for it;
        // PresentationRootSupported being true does not switch it on.
        Assert.False(options.Context.Replacement.Supported);
    }
}
