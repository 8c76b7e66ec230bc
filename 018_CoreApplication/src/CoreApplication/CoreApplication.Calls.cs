// The calls of the bridge classes into the native core application (see NativeMethods): each one
// pins its serialized request for the duration of the call and hands over a native receiver that
// the native side calls back once and then frees. Subscribers create their receiver when they are
// constructed and free it in Cleanup.
using CoreApplication.Registration;

namespace CoreApplication
{
    public abstract partial class CoreApplication
    {
        protected unsafe void Start(byte[] @params, IManagedNativeCallbackReceiver startup, IManagedNativeCallbackReceiver logging)
        {
            // The using declaration disposes this buffer when Start returns, so the pointer passed
            // below is only valid while ApplicationStart runs and the native side must not keep it
            // after that.
            using var toNative = new PinnedBuffer(@params);
            // Only the logging receiver is kept in a field, and it is set before the native call.
            // The startup receiver is created inline and not retained here. A second call to Start
            // overwrites _loggingCallbackReceiver with a new receiver.
            _loggingCallbackReceiver = NativeReceiver.Create(logging);
            // The buffer goes over as a raw pointer plus its length widened to ulong, which is the
            // shape every native call in these classes takes for serialized bytes.
            NativeMethods.ApplicationStart(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(startup), _loggingCallbackReceiver);
        }

        /// <summary>
        /// Synchronous lookup with no receiver and no pinning. The native pointer comes back as an
        /// nint so callers can hold it without unsafe code. CoreMediaService and
        /// CoreMediaServiceSubscriber take such an nint and cast it to MediaServiceV1* without any
        /// check.
        /// </summary>
        protected unsafe nint GetMediaServiceV1(nint application)
            => (nint)NativeMethods.ApplicationGetMediaServiceV1((Application*)application.ToPointer());

        /// <summary>
        /// Shutdown sends no request bytes, so nothing is pinned. The application handle is cast
        /// without validation, so it must be the live application pointer the core handed out.
        /// </summary>
        protected unsafe void Shutdown(nint application, IManagedNativeCallbackReceiver receiver)
            => NativeMethods.ApplicationShutdown((Application*)application.ToPointer(), NativeReceiver.Create(receiver));

        /// <summary>
        /// Pins the configuration, hands over a registration receiver and returns the registration
        /// service pointer the core gives for this application, converted to nint.
        /// </summary>
        protected unsafe nint GetRegistrationService(nint application, byte[] config, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(config);
            // The receiver is created once so that the stored field and the argument refer to the
            // same native object.
            var communication = NativeReceiver.Create(receiver);
            // The generic receiver pointer is reinterpreted as UnmanagedRegistrationReceiver* and
            // kept. This method and AcquireLaunchRegistrationService write the same field, so
            // whichever ran last decides which receiver it holds.
            _coreRegistrationCommuncationReceiver = (UnmanagedRegistrationReceiver*)communication;
            // The configuration stays pinned until after this native call has returned, because
            // disposal happens only when the method exits.
            return (nint)NativeMethods.ApplicationGetRegistrationService((Application*)application.ToPointer(), toNative.Get(), (ulong)toNative.Length(), communication);
        }

        /// <summary>
        /// Follows GetRegistrationService but needs no application pointer; it sends start
        /// parameters and configuration together and overwrites the same stored receiver field.
        /// </summary>
        protected unsafe nint AcquireLaunchRegistrationService(byte[] startParams, byte[] config, IManagedNativeCallbackReceiver receiver)
        {
            // Both using declarations live until the method returns and are then disposed in
            // reverse order, configuration first. Both buffers stay pinned for the whole native
            // call.
            using var paramsToNative = new PinnedBuffer(startParams);
            using var configToNative = new PinnedBuffer(config);
            var communication = NativeReceiver.Create(receiver);
            _coreRegistrationCommuncationReceiver = (UnmanagedRegistrationReceiver*)communication;
            // Each buffer travels as its own pointer and length pair, in the same order as this
            // method's two byte arrays.
            return (nint)NativeMethods.ApplicationAcquireLaunchRegistrationService(paramsToNative.Get(), (ulong)paramsToNative.Length(), configToNative.Get(), (ulong)configToNative.Length(), communication);
        }

        /// <summary>
        /// Application-level call that needs no application or service pointer. Any result reaches
        /// the caller only through the receiver, since nothing is returned.
        /// </summary>
        protected unsafe void MeasureLegacyWorkspaceCloudFiles(byte[] @params, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(@params);
            NativeMethods.ApplicationMeasureLegacyWorkspaceCloudFiles(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }

        /// <summary>
        /// Same pin-and-hand-over pattern as MeasureLegacyWorkspaceCloudFiles with a different
        /// native entry point; nothing is stored on this object.
        /// </summary>
        protected unsafe void MeasureLegacyWorkspaceLinkedMedia(byte[] @params, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(@params);
            NativeMethods.ApplicationMeasureLegacyWorkspaceLinkedMedia(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }

        /// <summary>
        /// The listing is delivered to the receiver rather than returned, and the parameters are
        /// released as soon as the native call returns.
        /// </summary>
        protected unsafe void ListLaunchCloudWorkspaces(byte[] @params, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(@params);
            NativeMethods.ApplicationListLaunchCloudWorkspaces(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }

        /// <summary>
        /// Takes no request bytes and no application pointer, so only a receiver is created and
        /// passed.
        /// </summary>
        protected unsafe void ResetWorkspaceRegistry(IManagedNativeCallbackReceiver receiver)
            => NativeMethods.ApplicationResetWorkspaceRegistry(NativeReceiver.Create(receiver));
    }
}

namespace CoreApplication.Workspace
{
    public abstract partial class CoreWorkspaceService
    {
        /// <summary>
        /// Parameterless overload: an empty request array is sent through Call to the same native
        /// function that the byte-array ConvertToLocal overload below uses.
        /// </summary>
        protected unsafe void ConvertToLocal(nint service, IManagedNativeCallbackReceiver receiver) => Call(service, [], receiver, &NativeMethods.WorkspaceServiceConvertToLocal);
        /// <summary>
        /// Sends an empty request array, so the native side gets a buffer with no serialized
        /// parameters.
        /// </summary>
        protected unsafe void ResumeSync(nint service, IManagedNativeCallbackReceiver receiver) => Call(service, [], receiver, &NativeMethods.WorkspaceServiceResumeSync);
        /// <summary>
        /// Each one-line wrapper passes the address of a static NativeMethods function to Call. A
        /// function whose signature does not match Call's pointer type fails to compile instead of
        /// failing at run time.
        /// </summary>
        protected unsafe void OpenLocal(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceOpenLocal);
        protected unsafe void OpenRemote(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceOpenRemote);
        protected unsafe void PauseSync(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServicePauseSync);
        protected unsafe void Publish(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServicePublish);
        protected unsafe void Rename(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceRename);
        /// <summary>
        /// Shares its native function with the parameterless overload above; the two differ only in
        /// whether request bytes are sent.
        /// </summary>
        protected unsafe void ConvertToLocal(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceConvertToLocal);
        protected unsafe void AcknowledgeDeletedFromCloud(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceAcknowledgeDeletedFromCloud);
        protected unsafe void ArchiveDocumentData(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceArchiveDocumentData);
        protected unsafe void AttachLegacyPlaylistMedia(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceAttachLegacyPlaylistMedia);
        protected unsafe void ChangeWorkspace(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceChangeWorkspace);
        protected unsafe void CheckWorkspaceAccess(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceCheckWorkspaceAccess);
        protected unsafe void ConvertLegacyPlaylist(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceConvertLegacyPlaylist);
        protected unsafe void DeleteLocalWorkspace(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceDeleteLocalWorkspace);
        protected unsafe void ExportLegacyWorkspace(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceExportLegacyWorkspace);
        protected unsafe void ExportMigrationRecovery(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceExportMigrationRecovery);
        protected unsafe void FindChangedLegacySource(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceFindChangedLegacySource);
        protected unsafe void FindLegacyBundleNameConflicts(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceFindLegacyBundleNameConflicts);
        protected unsafe void FindMediaNameConflicts(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceFindMediaNameConflicts);
        /// <summary>
        /// Like the others, the import result arrives later through the receiver; this wrapper
        /// returns as soon as the native call does.
        /// </summary>
        protected unsafe void ImportAndAttachMedia(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceImportAndAttachMedia);
        protected unsafe void ImportLegacyBundle(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceImportLegacyBundle);
        protected unsafe void ImportLegacyDocument(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceImportLegacyDocument);
        protected unsafe void ImportLegacyWorkspace(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceImportLegacyWorkspace);
        protected unsafe void ImportMediaAsset(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceImportMediaAsset);
        protected unsafe void InstallBundledThemes(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceInstallBundledThemes);
        protected unsafe void KeepChangedLegacySource(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceKeepChangedLegacySource);
        protected unsafe void MaterializeMediaAsset(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceMaterializeMediaAsset);
        protected unsafe void OpenAsLocalCopy(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceOpenAsLocalCopy);
        protected unsafe void ReadUsage(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceReadUsage);
        protected unsafe void RelinkMediaAsset(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceRelinkMediaAsset);
        protected unsafe void SetSchemaVersion(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceSetSchemaVersion);
        protected unsafe void ShowJoinableWorkspaces(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceShowJoinableWorkspaces);
        /// <summary>
        /// Last of the workspace wrappers. Adding a new one only needs a NativeMethods function
        /// with the WorkspaceService*, byte*, ulong, receiver signature.
        /// </summary>
        protected unsafe void StartFresh(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.WorkspaceServiceStartFresh);

        /// <summary>
        /// Shared body for every workspace call. It casts the service handle, pins the request,
        /// wraps the receiver and invokes the chosen native function through a function pointer, so
        /// no delegate is allocated per call.
        /// </summary>
        private static unsafe void Call(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver, delegate*<WorkspaceService*, byte*, ulong, UnmanagedNativeCallbackReceiver*, void> call)
        {
            // Pinned only until Call returns, which is after the native function itself has
            // returned.
            using var toNative = new PinnedBuffer(@params);
            // The nint is cast to WorkspaceService* without validation, so a handle of another
            // service type is not caught here.
            call((WorkspaceService*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }

    public abstract partial class CoreWorkspaceServiceSubscriber
    {
        /// <summary>
        /// Subscribes this object itself to workspace service events. The service pointer, the
        /// receiver wrapping this instance and the subscription value returned by the core are kept
        /// in fields so that Cleanup can later release them.
        /// </summary>
        protected unsafe CoreWorkspaceServiceSubscriber(nint service)
        {
            // Set first because the subscribe call below reads _service rather than the parameter.
            _service = (WorkspaceService*)service.ToPointer();
            // The receiver wraps this instance, so native callbacks for the subscription are
            // routed back into this object.
            _unmanagedReceiver = NativeReceiver.Create(this);
            // The core's returned subscription value is kept, unlike the feature flag and media
            // subscribers, which store none.
            _subscription = NativeMethods.WorkspaceServiceSubscribe(_service, _unmanagedReceiver);
        }
    }
}

namespace CoreApplication.Document
{
    public abstract partial class CoreDocumentService
    {
        /// <summary>
        /// Document wrappers follow the workspace pattern: each forwards its request and receiver
        /// to Call with its own native function.
        /// </summary>
        protected unsafe void Load(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceLoad);
        protected unsafe void Patch(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServicePatch);
        protected unsafe void Add(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceAdd);
        protected unsafe void Relocate(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceRelocate);
        protected unsafe void Remove(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceRemove);
        protected unsafe void InitializeDeviceLocal(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceInitializeDeviceLocal);
        protected unsafe void ReadWorkspace(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceReadWorkspace);
        protected unsafe void RequestIndex(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceRequestIndex);
        protected unsafe void ReadSnapshot(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceReadSnapshot);
        protected unsafe void ConvertLegacyIntrinsic(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceConvertLegacyIntrinsic);
        /// <summary>
        /// Search results come back only through the receiver; the request buffer is released once
        /// the native call returns.
        /// </summary>
        protected unsafe void SearchPresentations(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceSearchPresentations);
        protected unsafe void MatchPresentations(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceMatchPresentations);
        protected unsafe void AvailablePath(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceAvailablePath);
        protected unsafe void UnlistItem(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceUnlistItem);
        /// <summary>
        /// Last document wrapper; all of them share the single Call below.
        /// </summary>
        protected unsafe void DeleteLibraries(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.DocumentServiceDeleteLibraries);

        /// <summary>
        /// Same shape as the workspace Call, with the function pointer typed to DocumentService*,
        /// so a workspace function cannot be passed here.
        /// </summary>
        private static unsafe void Call(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver, delegate*<DocumentService*, byte*, ulong, UnmanagedNativeCallbackReceiver*, void> call)
        {
            // The request is pinned for the duration of the native call and released when Call
            // exits.
            using var toNative = new PinnedBuffer(@params);
            // The service handle is cast without a check and must point to a DocumentService.
            call((DocumentService*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }

    public abstract partial class CoreDocumentServiceSubscriber
    {
        /// <summary>
        /// Mirrors the workspace subscriber: it stores the service, wraps this object as the
        /// receiver and keeps the subscription value for later cleanup.
        /// </summary>
        protected unsafe CoreDocumentServiceSubscriber(nint service)
        {
            _service = (DocumentService*)service.ToPointer();
            _unmanagedReceiver = NativeReceiver.Create(this);
            // _service and _unmanagedReceiver are both assigned before this call, so the core
            // receives initialized values.
            _subscription = NativeMethods.DocumentServiceSubscribe(_service, _unmanagedReceiver);
        }
    }
}

namespace CoreApplication.FeatureFlags
{
    public abstract partial class CoreFeatureFlagsServiceSubscriber
    {
        /// <summary>
        /// Subscribes this object to feature flag updates, keeping the service and receiver in
        /// fields.
        /// </summary>
        protected unsafe CoreFeatureFlagsServiceSubscriber(nint service)
        {
            _service = (FeatureFlagsService*)service.ToPointer();
            _unmanagedReceiver = NativeReceiver.Create(this);
            // No subscription value is stored here; only the service and receiver fields are set.
            NativeMethods.FeatureFlagsServiceSubscribe(_service, _unmanagedReceiver);
        }
    }
}

namespace CoreApplication.Media
{
    public abstract partial class CoreMediaServiceV2
    {
        /// <summary>
        /// Request for the newer media service. It casts the handle to MediaService*, whereas
        /// CoreMediaService below sends the same kind of bytes to a MediaServiceV1*.
        /// </summary>
        protected unsafe void SendRequest(nint service, byte[] request, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(request);
            // Any answer arrives through the receiver; the request is pinned only until this call
            // returns.
            NativeMethods.MediaServiceSendRequest((MediaService*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }

    public abstract partial class CoreMediaServiceSubscriberV2
    {
        /// <summary>
        /// Subscribes this object to the newer media service, storing the service and receiver but
        /// no subscription value.
        /// </summary>
        protected unsafe CoreMediaServiceSubscriberV2(nint service)
        {
            _service = (MediaService*)service.ToPointer();
            _unmanagedReceiver = NativeReceiver.Create(this);
            // The V2 subscribe entry point; mixing it with a V1 handle is not detected, because
            // the nint is cast without checking.
            NativeMethods.MediaServiceSubscribe(_service, _unmanagedReceiver);
        }
    }

    public abstract partial class CoreMediaService
    {
        /// <summary>
        /// V1 counterpart of the method above, with the same signature but a different pointer type
        /// and native entry point.
        /// </summary>
        protected unsafe void SendRequest(nint service, byte[] request, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(request);
            // The handle must point to a MediaServiceV1, such as the one obtained through
            // GetMediaServiceV1.
            NativeMethods.MediaServiceSendRequestV1((MediaServiceV1*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }

    public abstract partial class CoreMediaServiceSubscriber
    {
        /// <summary>
        /// V1 subscriber, built the same way as the V2 one but using the V1 pointer type and
        /// subscribe function.
        /// </summary>
        protected unsafe CoreMediaServiceSubscriber(nint service)
        {
            _service = (MediaServiceV1*)service.ToPointer();
            _unmanagedReceiver = NativeReceiver.Create(this);
            // As in the V2 subscriber, the native call's result, if any, is not stored.
            NativeMethods.MediaServiceSubscribeV1(_service, _unmanagedReceiver);
        }
    }
}

namespace CoreApplication.Automation
{
    public abstract partial class CoreAutomationService
    {
        /// <summary>
        /// Stores the new receiver in _subscriber before subscribing and returns the core's result
        /// as an nint. A second call replaces the field with a new receiver.
        /// </summary>
        protected unsafe nint Subscribe(nint service, IManagedNativeCallbackReceiver receiver)
        {
            _subscriber = NativeReceiver.Create(receiver);
            // The service handle is cast without a check, so it must be an AutomationService
            // pointer.
            return (nint)NativeMethods.AutomationServiceSubscribe((AutomationService*)service.ToPointer(), _subscriber);
        }

        /// <summary>
        /// Registers a receiver as executor and returns the core's bool result directly. _executor
        /// is overwritten on each call, like _subscriber.
        /// </summary>
        protected unsafe bool SetNativeExecutor(nint service, IManagedNativeCallbackReceiver receiver)
        {
            _executor = NativeReceiver.Create(receiver);
            return NativeMethods.AutomationServiceSetNativeExecutor((AutomationService*)service.ToPointer(), _executor);
        }

        /// <summary>
        /// Execute and the two command wrappers pass their bytes unchanged through Call to their
        /// native functions.
        /// </summary>
        protected unsafe void Execute(nint service, byte[] request, IManagedNativeCallbackReceiver receiver) => Call(service, request, receiver, &NativeMethods.AutomationServiceExecute);
        protected unsafe void AssistantCommand(nint service, byte[] command, IManagedNativeCallbackReceiver receiver) => Call(service, command, receiver, &NativeMethods.AutomationServiceAssistantCommand);
        protected unsafe void ClientCommand(nint service, byte[] command, IManagedNativeCallbackReceiver receiver) => Call(service, command, receiver, &NativeMethods.AutomationServiceClientCommand);
        /// <summary>
        /// The catalog request carries no parameters, so an empty array is sent.
        /// </summary>
        protected unsafe void CopyCatalog(nint service, IManagedNativeCallbackReceiver receiver) => Call(service, [], receiver, &NativeMethods.AutomationServiceCopyCatalog);

        /// <summary>
        /// Static-style automation call with no service handle; it pins the request and hands over
        /// a receiver only.
        /// </summary>
        protected unsafe void PrepareBehavior(byte[] request, IManagedNativeCallbackReceiver receiver)
        {
            using var toNative = new PinnedBuffer(request);
            NativeMethods.AutomationPrepareBehavior(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }

        /// <summary>
        /// Same shape as the other service Call helpers, typed to AutomationService*.
        /// </summary>
        private static unsafe void Call(nint service, byte[] request, IManagedNativeCallbackReceiver receiver, delegate*<AutomationService*, byte*, ulong, UnmanagedNativeCallbackReceiver*, void> call)
        {
            // Released when Call returns, after the native function is done with it.
            using var toNative = new PinnedBuffer(request);
            call((AutomationService*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }
}

namespace CoreApplication.ThemeApply
{
    public abstract partial class ThemeApplyService
    {
        /// <summary>
        /// The core answers synchronously, before the call returns; null when it sent no bytes.
        /// </summary>
        protected byte[]? ApplyToSlideBytes(byte[] request) => Apply(request, false);

        /// <summary>
        /// Same contract as ApplyToSlideBytes; it passes true so Apply picks the cue entry point.
        /// </summary>
        protected byte[]? ApplyToCueBytes(byte[] request) => Apply(request, true);

        /// <summary>
        /// Collects the core's answer in a local Response and reads it back right after the native
        /// call. This relies on the synchronous answer described above; a callback arriving later
        /// would leave Bytes null at return.
        /// </summary>
        private static unsafe byte[]? Apply(byte[] request, bool cue)
        {
            // The request is pinned across whichever native call runs below.
            using var toNative = new PinnedBuffer(request);
            // A fresh Response per call, so answers from concurrent calls never share state.
            var response = new Response();
            // cue picks ThemeApplyToCue, and otherwise ThemeApplyToSlide; both take the same
            // pointer, length and receiver.
            if (cue)
                NativeMethods.ThemeApplyToCue(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(response));
            else
                NativeMethods.ThemeApplyToSlide(toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(response));
            // Returns whatever the byte callback stored, or null when only the pointer or error
            // callback ran.
            return response.Bytes;
        }

        /// <summary>
        /// Minimal receiver that captures only byte payloads.
        /// </summary>
        private sealed class Response : IManagedNativeCallbackReceiver
        {
            /// <summary>
            /// Set by the byte callback; if that callback ran twice, the last payload would win.
            /// </summary>
            public byte[]? Bytes;
            /// <summary>
            /// Pointer callbacks are ignored, so such an answer yields null from Apply.
            /// </summary>
            public void NativeCallback(nint instancePointer) { }
            /// <summary>
            /// Keeps the array reference as delivered, without copying.
            /// </summary>
            public void NativeCallback(byte[] protoData) => Bytes = protoData;
            /// <summary>
            /// Errors are swallowed, so an error answer is indistinguishable from no bytes and
            /// Apply returns null.
            /// </summary>
            public void NativeErrorCallback() { }
        }
    }
}

namespace CoreApplication.ProDisplay
{
    public abstract partial class CoreProDisplayService
    {
        /// <summary>
        /// Both export wrappers forward through Call; results come back only via the receiver.
        /// </summary>
        protected unsafe void GetExportOptions(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.ProDisplayServiceGetExportOptions);
        protected unsafe void Export(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver) => Call(service, @params, receiver, &NativeMethods.ProDisplayServiceExport);

        /// <summary>
        /// Typed to ProDisplayService*, so only functions with that service type can be passed.
        /// </summary>
        private static unsafe void Call(nint service, byte[] @params, IManagedNativeCallbackReceiver receiver, delegate*<ProDisplayService*, byte*, ulong, UnmanagedNativeCallbackReceiver*, void> call)
        {
            // Pinned only for the duration of the native call.
            using var toNative = new PinnedBuffer(@params);
            call((ProDisplayService*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }

    public abstract partial class CoreProDisplayServiceSubscriber
    {
        /// <summary>
        /// Subscribes this object to the service, storing the service, the receiver wrapping it and
        /// the returned subscription value for cleanup.
        /// </summary>
        protected unsafe CoreProDisplayServiceSubscriber(nint service)
        {
            _service = (ProDisplayService*)service.ToPointer();
            _unmanagedReceiver = NativeReceiver.Create(this);
            // The subscription value is kept, as in the workspace and document subscribers.
            _subscription = NativeMethods.ProDisplayServiceSubscribe(_service, _unmanagedReceiver);
        }
    }
}

namespace CoreApplication.ContentProvider
{
    public abstract partial class CoreContentProviderService
    {
        /// <summary>
        /// Login takes no parameters, so an empty request array goes through Call.
        /// </summary>
        protected unsafe void CoreLogin(nint service, IManagedNativeCallbackReceiver receiver) => Call(service, [], receiver, &NativeMethods.ContentProviderLogin);
        /// <summary>
        /// The authorization code request is forwarded unchanged as serialized bytes.
        /// </summary>
        protected unsafe void CoreAuthorizationCode(nint service, byte[] request, IManagedNativeCallbackReceiver receiver) => Call(service, request, receiver, &NativeMethods.ContentProviderAuthorizationCode);
        protected unsafe void CoreLogout(nint service, IManagedNativeCallbackReceiver receiver) => Call(service, [], receiver, &NativeMethods.ContentProviderLogout);
        /// <summary>
        /// Like login and logout, it sends an empty request and gets its answer through the
        /// receiver.
        /// </summary>
        protected unsafe void CoreGetLoginState(nint service, IManagedNativeCallbackReceiver receiver) => Call(service, [], receiver, &NativeMethods.ContentProviderGetLoginState);

        /// <summary>
        /// Starts a call that may answer more than once (partial results, progress) before its final
        /// answer; returns the operation id by which it can be cancelled.
        /// </summary>
        protected unsafe ulong CoreStart(nint service, int call, byte[] request, IManagedNativeCallbackReceiver receiver)
        {
            // The request is released when CoreStart returns, while the receiver may still be
            // called later.
            using var toNative = new PinnedBuffer(request);
            // call picks which native operation to run, and the returned id is the only handle
            // that CoreCancel accepts.
            return NativeMethods.ContentProviderStart((ContentProviderService*)service.ToPointer(), call, toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }

        /// <summary>
        /// Cancellation pins nothing and creates no receiver; it only forwards the service pointer
        /// and the id from CoreStart.
        /// </summary>
        protected unsafe void CoreCancel(nint service, ulong operationId) => NativeMethods.ContentProviderCancel((ContentProviderService*)service.ToPointer(), operationId);

        /// <summary>
        /// Shared by the single-answer wrappers above, typed to ContentProviderService*.
        /// </summary>
        private static unsafe void Call(nint service, byte[] request, IManagedNativeCallbackReceiver receiver, delegate*<ContentProviderService*, byte*, ulong, UnmanagedNativeCallbackReceiver*, void> call)
        {
            using var toNative = new PinnedBuffer(request);
            // The handle is cast without validation and must point to a ContentProviderService.
            call((ContentProviderService*)service.ToPointer(), toNative.Get(), (ulong)toNative.Length(), NativeReceiver.Create(receiver));
        }
    }

    public abstract partial class CoreContentProviderServiceSubscriber
    {
        /// <summary>
        /// Mirrors the other subscribers: it stores the service and the receiver wrapping this
        /// object, and keeps the subscription value the core returns.
        /// </summary>
        protected unsafe CoreContentProviderServiceSubscriber(nint service)
        {
            _service = (ContentProviderService*)service.ToPointer();
            _unmanagedReceiver = NativeReceiver.Create(this);
            _subscription = NativeMethods.ContentProviderSubscribe(_service, _unmanagedReceiver);
        }
    }
}
