/*
 * Declares the P/Invoke surface of the native core_application library for the rest of the managed
 * code. Native objects travel as typed pointers: getters turn an Application pointer into service
 * pointers, and each service function accepts only its own pointer type, so passing the wrong kind
 * of handle is a compile error. Requests go in as a byte pointer plus a byte count. Subscribe
 * functions return a Subscription pointer that the matching unsubscribe takes back. Release,
 * shutdown, destroy and delete functions end the life of native objects and memory.
 */
using System.Runtime.InteropServices;

namespace CoreApplication;

/// <summary>
/// Entry points of the native core application library. Requests go in as serialized protobuf
/// bytes; answers come back through an <see cref="UnmanagedNativeCallbackReceiver"/>.
/// </summary>
internal static unsafe class NativeMethods
{
    /// <summary>
    /// The runtime resolves this name by platform convention, such as core_application.dll on
    /// Windows, libcore_application.so on Linux and libcore_application.dylib on macOS. No import
    /// sets EntryPoint, so each exported symbol must match its C# method name exactly, including
    /// case. A missing library or export surfaces as DllNotFoundException or
    /// EntryPointNotFoundException at the first call, not at startup.
    /// </summary>
    internal const string Library = "core_application";

    /// <summary>
    /// Getters take only the Application pointer and no receiver, so they return the service
    /// pointer synchronously. That same pointer is then passed to every call of that service below.
    /// </summary>
    [DllImport(Library)] internal static extern MediaService* ApplicationGetMediaService(Application* application);
    /// <summary>
    /// MediaServiceV1 is its own pointer type, so this pointer fits only the V1 send and subscribe
    /// functions, never the plain MediaService ones.
    /// </summary>
    [DllImport(Library)] internal static extern MediaServiceV1* ApplicationGetMediaServiceV1(Application* application);
    [DllImport(Library)] internal static extern FeatureFlagsService* ApplicationGetFeatureFlagService(Application* application);
    [DllImport(Library)] internal static extern WorkspaceService* ApplicationGetWorkspaceService(Application* application);
    [DllImport(Library)] internal static extern DocumentService* ApplicationGetDocumentService(Application* application);
    [DllImport(Library)] internal static extern AutomationService* ApplicationGetAutomationService(Application* application);
    [DllImport(Library)] internal static extern ProDisplayService* ApplicationGetProDisplayService(Application* application);
    /// <summary>
    /// The provider int is passed through unchanged; which values name a provider is decided on the
    /// native side.
    /// </summary>
    [DllImport(Library)] internal static extern ContentProviderService* ApplicationGetContentProviderService(Application* application, int provider);
    /// <summary>
    /// Only these two functions and RegistrationServiceExecuteCommand accept a RegistrationService
    /// pointer. That pointer comes from ApplicationGetRegistrationService or
    /// ApplicationAcquireLaunchRegistrationService.
    /// </summary>
    [DllImport(Library)] internal static extern void ApplicationReleaseRegistrationService(RegistrationService* service);
    [DllImport(Library)] internal static extern void ApplicationShutdownLaunchRegistrationService(RegistrationService* service);

    [DllImport(Library)] internal static extern void AutomationServiceClearNativeExecutor(AutomationService* service);
    /// <summary>
    /// The U1 attribute reads the result as a single byte, matching a one-byte native bool. Without
    /// it, the marshaller would assume the 4-byte Win32 BOOL and could treat stray upper bytes as
    /// true. The same applies to every bool import here. The payload is a byte buffer with its byte
    /// length rather than a managed string, so the caller encodes the text itself.
    /// </summary>
    [DllImport(Library)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AutomationServiceCompleteNativeCall(AutomationService* service, byte* json, ulong length);
    /// <summary>
    /// The Automation and ContentProvider unsubscribes return a bool, while the Document,
    /// ProDisplay and Workspace ones return void. Only the first two let the caller see an outcome.
    /// </summary>
    [DllImport(Library)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AutomationServiceUnsubscribe(AutomationService* service, Subscription* subscription);
    [DllImport(Library)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ContentProviderUnsubscribe(ContentProviderService* service, Subscription* subscription);
    [DllImport(Library)] internal static extern void DocumentServiceUnsubscribe(DocumentService* service, Subscription* subscription);
    /// <summary>
    /// The FeatureFlags and Media unsubscribes take only the service pointer, and their subscribe
    /// functions return no Subscription. A call therefore cannot pick one of several subscriptions
    /// on that service.
    /// </summary>
    [DllImport(Library)] internal static extern void FeatureFlagsServiceUnsubscribe(FeatureFlagsService* service);
    [DllImport(Library)] internal static extern void MediaServiceUnsubscribe(MediaService* service);
    /// <summary>
    /// CancelExport takes no request or id, so the call itself cannot name which export to cancel.
    /// </summary>
    [DllImport(Library)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ProDisplayServiceCancelExport(ProDisplayService* service);
    [DllImport(Library)] internal static extern void ProDisplayServiceUnsubscribe(ProDisplayService* service, Subscription* subscription);
    /// <summary>
    /// The request bytes must stay fixed in memory at least until the call returns, for example
    /// inside a fixed block over the serialized array. This holds for every pointer-and-length pair
    /// here. The length is a byte count: a 120-byte request passes 120.
    /// </summary>
    [DllImport(Library)] internal static extern void ProDisplayServiceGetExportOptions(ProDisplayService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ProDisplayServiceExport(ProDisplayService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// The Subscription returned here goes to ProDisplayServiceUnsubscribe together with the same
    /// service pointer. The class comment says this receiver stays with the managed side, so
    /// managed code has to keep it alive while the subscription can still deliver.
    /// </summary>
    [DllImport(Library)] internal static extern Subscription* ProDisplayServiceSubscribe(ProDisplayService* service, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// These cancels take request bytes and no receiver, so the operation to cancel is named by the
    /// request's content. ContentProviderCancel works differently: it takes the id returned by
    /// ContentProviderStart.
    /// </summary>
    [DllImport(Library)] internal static extern void WorkspaceServiceCancelImport(WorkspaceService* service, byte* request, ulong length);
    [DllImport(Library)] internal static extern void WorkspaceServiceCancelOpenRemote(WorkspaceService* service, byte* request, ulong length);
    [DllImport(Library)] internal static extern void WorkspaceServiceUnsubscribe(WorkspaceService* service, Subscription* subscription);
    /// <summary>
    /// The command goes in as bytes with no receiver and a void return, so this call gives the
    /// caller no result.
    /// </summary>
    [DllImport(Library)] internal static extern void RegistrationServiceExecuteCommand(RegistrationService* service, byte* command, ulong length);
    /// <summary>
    /// This import needs no Application or service pointer. The int it returns is the only answer
    /// the caller gets, and its meaning is set on the native side.
    /// </summary>
    [DllImport(Library)] internal static extern int CorePPTImport(byte* request, ulong length);

    /// <summary>
    /// Both functions take no arguments, so they act on state held by the native library as a whole
    /// rather than on one Application or service.
    /// </summary>
    [DllImport(Library)] internal static extern void UnregisterLogging();
    [DllImport(Library)] internal static extern void UnregisterErrorCallbacks();
    /// <summary>
    /// This ends a native object's life directly. The pointer must not be used by any other call
    /// afterwards.
    /// </summary>
    [DllImport(Library)] internal static extern void DestroyNativeObject(NativeObject* instance);
    /// <summary>
    /// delete is not a C# keyword, so the name is used as written and binds to an export literally
    /// named delete. The void pointer accepts any address, so the type system gives no help: only
    /// memory the native side hands out for freeing this way belongs here.
    /// </summary>
    [DllImport(Library)] internal static extern void delete(void* memory);

    // The calls below hand over a receiver: a one-shot call's receiver is called back once and then
    // destroyed and freed by the native side; a subscription's stays with the managed side.
    [DllImport(Library)] internal static extern void ApplicationStart(byte* @params, ulong length, UnmanagedNativeCallbackReceiver* receiver, UnmanagedNativeCallbackReceiver* logging);
    /// <summary>
    /// Shutdown takes the Application pointer and a one-shot receiver. Completion is reported only
    /// through that receiver, never as a return value.
    /// </summary>
    [DllImport(Library)] internal static extern void ApplicationShutdown(Application* application, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// This returns the service pointer at once and also takes a receiver, so the caller gets a
    /// synchronous handle and a later callback from the same call.
    /// </summary>
    [DllImport(Library)] internal static extern RegistrationService* ApplicationGetRegistrationService(Application* application, byte* config, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// Two buffers arrive here, start params and config, each with its own length, and no
    /// Application pointer. The lengths are independent: a 40-byte start buffer and a 12-byte
    /// config pass 40 and 12.
    /// </summary>
    [DllImport(Library)] internal static extern RegistrationService* ApplicationAcquireLaunchRegistrationService(byte* startParams, ulong startParamsLength, byte* config, ulong configLength, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// These application-level measuring and listing calls need no Application pointer, only a
    /// request buffer and a receiver.
    /// </summary>
    [DllImport(Library)] internal static extern void ApplicationMeasureLegacyWorkspaceCloudFiles(byte* @params, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ApplicationMeasureLegacyWorkspaceLinkedMedia(byte* @params, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ApplicationListLaunchCloudWorkspaces(byte* @params, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// This call takes no request at all, only the receiver.
    /// </summary>
    [DllImport(Library)] internal static extern void ApplicationResetWorkspaceRegistry(UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// Every Workspace one-shot call shares this shape: service pointer, request bytes, their byte
    /// count and a receiver, with a void return. Any result therefore arrives only through the
    /// receiver.
    /// </summary>
    [DllImport(Library)] internal static extern void WorkspaceServiceConvertToLocal(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceResumeSync(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceOpenLocal(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceOpenRemote(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServicePauseSync(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServicePublish(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceRename(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceAcknowledgeDeletedFromCloud(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceArchiveDocumentData(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceAttachLegacyPlaylistMedia(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceChangeWorkspace(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceCheckWorkspaceAccess(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceConvertLegacyPlaylist(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceDeleteLocalWorkspace(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceExportLegacyWorkspace(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceExportMigrationRecovery(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceFindChangedLegacySource(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceFindLegacyBundleNameConflicts(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceFindMediaNameConflicts(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceImportAndAttachMedia(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceImportLegacyBundle(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceImportLegacyDocument(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceImportLegacyWorkspace(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceImportMediaAsset(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceInstallBundledThemes(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceKeepChangedLegacySource(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceMaterializeMediaAsset(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceOpenAsLocalCopy(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceReadUsage(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceRelinkMediaAsset(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceSetSchemaVersion(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceShowJoinableWorkspaces(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void WorkspaceServiceStartFresh(WorkspaceService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// This is the only Workspace function that returns a value. The Subscription it gives back is
    /// what WorkspaceServiceUnsubscribe takes.
    /// </summary>
    [DllImport(Library)] internal static extern Subscription* WorkspaceServiceSubscribe(WorkspaceService* service, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// Document one-shot calls follow the same four-argument shape as the Workspace ones, using a
    /// DocumentService pointer.
    /// </summary>
    [DllImport(Library)] internal static extern void DocumentServiceLoad(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServicePatch(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceAdd(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceRelocate(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceRemove(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceInitializeDeviceLocal(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceReadWorkspace(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceRequestIndex(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceReadSnapshot(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceConvertLegacyIntrinsic(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceSearchPresentations(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceMatchPresentations(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceAvailablePath(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceUnlistItem(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void DocumentServiceDeleteLibraries(DocumentService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// The pointer returned here goes to DocumentServiceUnsubscribe, which reports nothing back.
    /// </summary>
    [DllImport(Library)] internal static extern Subscription* DocumentServiceSubscribe(DocumentService* service, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// Unlike the Document and Workspace subscribes, this returns nothing.
    /// FeatureFlagsServiceUnsubscribe ends it using the service pointer alone.
    /// </summary>
    [DllImport(Library)] internal static extern void FeatureFlagsServiceSubscribe(FeatureFlagsService* service, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void MediaServiceSendRequest(MediaService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// This follows the same pattern: no Subscription comes back, so MediaServiceUnsubscribe works
    /// on the MediaService pointer only.
    /// </summary>
    [DllImport(Library)] internal static extern void MediaServiceSubscribe(MediaService* service, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void MediaServiceSendRequestV1(MediaServiceV1* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void MediaServiceSubscribeV1(MediaServiceV1* service, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// AutomationServiceUnsubscribe takes the pointer returned here and reports its outcome as a
    /// bool.
    /// </summary>
    [DllImport(Library)] internal static extern Subscription* AutomationServiceSubscribe(AutomationService* service, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AutomationServiceSetNativeExecutor(AutomationService* service, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void AutomationServiceExecute(AutomationService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void AutomationServiceAssistantCommand(AutomationService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void AutomationServiceClientCommand(AutomationService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void AutomationServiceCopyCatalog(AutomationService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// Unlike the other Automation calls around it, this one needs no service pointer.
    /// </summary>
    [DllImport(Library)] internal static extern void AutomationPrepareBehavior(byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ContentProviderLogin(ContentProviderService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ContentProviderAuthorizationCode(ContentProviderService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ContentProviderLogout(ContentProviderService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ContentProviderGetLoginState(ContentProviderService* service, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// This is the only one-shot call that returns a value: a 64-bit operation id that
    /// ContentProviderCancel takes later. The call int picks the operation and is passed through
    /// unchanged.
    /// </summary>
    [DllImport(Library)] internal static extern ulong ContentProviderStart(ContentProviderService* service, int call, byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// This takes only the id from ContentProviderStart, so a caller that discards that return
    /// value has nothing to cancel with.
    /// </summary>
    [DllImport(Library)] internal static extern void ContentProviderCancel(ContentProviderService* service, ulong operationId);
    /// <summary>
    /// The pointer returned here pairs with ContentProviderUnsubscribe, which returns a bool.
    /// </summary>
    [DllImport(Library)] internal static extern Subscription* ContentProviderSubscribe(ContentProviderService* service, UnmanagedNativeCallbackReceiver* receiver);
    /// <summary>
    /// Theme calls need no Application or service pointer, only the request buffer, its length and
    /// a receiver. ThemeApplyToCue below has the same shape.
    /// </summary>
    [DllImport(Library)] internal static extern void ThemeApplyToSlide(byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
    [DllImport(Library)] internal static extern void ThemeApplyToCue(byte* request, ulong length, UnmanagedNativeCallbackReceiver* receiver);
}
