/*
 * Declares the core application's entry point. Start takes the proto start parameters, a
 * failure-message service for asking the user how to react to media-service problems, and quit and
 * update callbacks. Each getter returns its core service asynchronously inside a ServiceResult, so
 * a caller can tell a success from an ordinary or fatal error.
 */
using System;
using System.Threading.Tasks;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.FeatureFlag;
using Pro.CoreApplication.FeatureFlag.CoreInteraction;
using Pro.CoreApplication.Media.V1;
using Pro.CoreApplication.Media.V1.CoreInteraction;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Media.V2.CoreInteraction;
using Pro.CoreApplication.Registration.CoreInteraction;
using Pro.CoreApplication.Workspace;
using Pro.CoreApplication.Workspace.CoreInteraction;
using App = Pro.SerializationInterop.RVProtoData.Application;

namespace Pro.CoreApplication.CoreInteraction;

public interface ICoreApplication
{
    void Start(
        App.ApplicationStartParams @params,
        IApplicationFailureMessageService applicationFailureMessageService,
        Action quit,
        Action update);

    Task<ServiceResult<ICoreMediaServiceV1>> GetMediaServiceV1Async();

    Task<ServiceResult<ICoreMediaServiceV2>> GetMediaServiceV2Async();

    Task<ServiceResult<ICoreFeatureFlagService>> GetFeatureFlagServiceAsync();

    Task<ServiceResult<ICoreCloudWorkspaceService>> GetCoreCloudWorkspaceServiceAsync();

    Task<ServiceResult<ICoreCloudDocumentService>> GetCoreCloudDocumentServiceAsync();

    /// <summary>
    /// Unlike the other getters, this one takes input: configuration bytes and a receiver object
    /// for callbacks.
    /// </summary>
    Task<ServiceResult<ICoreRegistrationService>> GetRegistrationServiceAsync(
        byte[] config,
        global::CoreApplication.IManagedNativeCallbackReceiver receiver);
}
