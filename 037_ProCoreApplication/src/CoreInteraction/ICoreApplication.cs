/*
 * Contract for launching the core and obtaining its services. BeginLaunch takes the launch
 * identity, and Start or DeclineStart decides whether startup runs. Start receives the failure
 * message service, the quit, restart and update actions, and callbacks for phase progress and unit
 * counts. GetStartupOutcomeAsync reports how startup ended. Each service getter returns a
 * ServiceResult wrapper rather than the service itself, and the content provider and registration
 * getters take per-call arguments. The remaining methods measure a legacy workspace's cloud files
 * and linked media and list cloud workspaces available at launch.
 */
using ContentProvider;
using CoreApplication;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.FeatureFlag.CoreInteraction;
using Pro.CoreApplication.Media.V1.CoreInteraction;
using Pro.CoreApplication.Media.V2.CoreInteraction;
using Pro.CoreApplication.ProDisplay.CoreInteraction;
using Pro.CoreApplication.Registration.CoreInteraction;
using Pro.CoreApplication.Workspace.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Application;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;

namespace Pro.CoreApplication.CoreInteraction;

public interface ICoreApplication
{
    void BeginLaunch(CoreLaunchIdentity identity);
    void Start(
        ApplicationStartParams @params,
        IApplicationFailureMessageService applicationFailureMessageService,
        Action quit,
        Action restart,
        Action update,
        Action<CoreStartupPhase, string> progress,
        Action<ulong, ulong> progressUnits);
    void DeclineStart();
    Task<CoreStartupOutcome> GetStartupOutcomeAsync();
    Task<ServiceResult<ICoreMediaServiceV1>> GetMediaServiceV1Async();
    Task<ServiceResult<ICoreMediaServiceV2>> GetMediaServiceV2Async();
    Task<ServiceResult<ICoreAutomationService>> GetAutomationServiceAsync();
    Task<ServiceResult<ICoreFeatureFlagService>> GetFeatureFlagServiceAsync();
    Task<ServiceResult<ICoreCloudWorkspaceService>> GetCoreCloudWorkspaceServiceAsync();
    Task<ServiceResult<ICoreCloudDocumentService>> GetCoreCloudDocumentServiceAsync();
    Task<ServiceResult<ICoreProDisplayService>> GetProDisplayServiceAsync();
    Task<ServiceResult<ICoreContentProviderService>> GetContentProviderServiceAsync(
        ContentProviderType provider);
    Task<ServiceResult<ICoreRegistrationService>> GetRegistrationServiceAsync(
        byte[] config,
        IManagedNativeCallbackReceiver receiver);
    Task<LegacyWorkspaceCloudFiles> MeasureLegacyWorkspaceCloudFilesAsync(LegacyRegistrySnapshot snapshot);
    Task<long?> MeasureLegacyWorkspaceLinkedMediaAsync(string path, bool manageMedia);
    Task<IReadOnlyList<LaunchCloudWorkspace>> ListLaunchCloudWorkspacesAsync();
}
