// Stand-in for the native core application library (core_application) behind the CoreApplication
// bridge (018). It is not the core: it keeps what it is handed (the start parameters, the logging
// receiver, subscriptions, the documents loaded and the patches sent) and answers each call once
// through the receiver it was given: a patch is acknowledged with the echo of its operation and
// generation, and an unsubscribe with the confirmation the subscriber waits for. It has no
// workspaces, media, automation, content provider, legacy data or theme engine, so those calls
// answer with the receiver's error callback (the workspace read answers generation 0, no
// documents); the registration
// service is a licence-server stand-in that refuses every command (error callback), never
// answering registered or valid. A receiver is the 16-byte object of 018's NativeReceiver: a
// table of four functions (instance pointer, bytes, error, destroy) and the managed handle.
using System.Runtime.InteropServices;

namespace CoreApplicationNative;

static unsafe class Exports
{
    sealed class Service { public readonly List<nint> Subscribers = []; }

    static readonly Lock Gate = new();
    static readonly Dictionary<nint, Service> Services = [];
    static readonly Dictionary<string, byte[]> Documents = [];
    static readonly List<(string Document, string Operation, byte[] Patch)> Patches = [];
    static byte[]? _startParams;
    static void* _logging;
    static void* _application;
    static void* _registration;

    // Answers, encoded by their field numbers in the .proto files: Load.Result with an empty `ok`
    // (field 3), ReadWorkspace.Result with an empty `ok` (field 1: generation 0, no documents) and a
    // document Notification with `unsubscribe` (field 3).
    static readonly byte[] ResultOk = [0x1A, 0x00];
    static readonly byte[] ReadWorkspaceOk = [0x0A, 0x00];
    static readonly byte[] DocumentUnsubscribed = [0x1A, 0x00];
    // Unsubscribe confirmations: feature-flag Notification `end_of_stream` (field 2), media v2
    // Notification `core_shutdown` (field 5), media v1 Notification `end_of_stream` (field 5).
    static readonly byte[] FeatureFlagsEndOfStream = [0x12, 0x00];
    static readonly byte[] MediaCoreShutdown = [0x2A, 0x00];
    static readonly byte[] MediaV1EndOfStream = [0x2A, 0x00];
    // A workspace Notification with `unsubscribed` (field 10).
    static readonly byte[] WorkspaceUnsubscribed = [0x52, 0x00];

    static void** Table(void* receiver) => *(void***)receiver;
    static void Instance(void* receiver, void* instance) => ((delegate* unmanaged<void*, void*, void>)Table(receiver)[0])(receiver, instance);
    static void Data(void* receiver, ReadOnlySpan<byte> data)
    {
        fixed (byte* bytes = data)
            ((delegate* unmanaged<void*, byte*, ulong, void>)Table(receiver)[1])(receiver, bytes, (ulong)data.Length);
    }
    static void Error(void* receiver) => ((delegate* unmanaged<void*, void>)Table(receiver)[2])(receiver);
    static void Destroy(void* receiver) => ((delegate* unmanaged<void*, void>)Table(receiver)[3])(receiver);
    static void Release(void* receiver) { Destroy(receiver); NativeMemory.Free(receiver); }

    static void AnswerError(void* receiver) { Error(receiver); Release(receiver); }
    static void Answer(void* receiver, ReadOnlySpan<byte> data) { Data(receiver, data); Release(receiver); }

    static void* NewHandle()
    {
        var handle = NativeMemory.AllocZeroed(8);
        lock (Gate) Services[(nint)handle] = new Service();
        return handle;
    }

    static Service Of(void* service) { lock (Gate) return Services[(nint)service]; }

    static void* Subscribe(void* service, void* receiver)
    {
        var subscriber = Of(service);
        lock (Gate) subscriber.Subscribers.Add((nint)receiver);
        return receiver;
    }

    static void Unsubscribe(void* service, void* subscription)
    {
        var subscriber = Of(service);
        lock (Gate) subscriber.Subscribers.Remove((nint)subscription);
    }

    // ---- application ----
    [UnmanagedCallersOnly(EntryPoint = "ApplicationStart")]
    static void ApplicationStart(byte* @params, ulong length, void* receiver, void* logging)
    {
        lock (Gate)
        {
            _startParams = new ReadOnlySpan<byte>(@params, (int)length).ToArray();
            _logging = logging;
            _application = NativeMemory.AllocZeroed(8);
        }
        Instance(receiver, _application);
        Release(receiver);
    }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationShutdown")]
    static void ApplicationShutdown(void* application, void* receiver) => Answer(receiver, []);

    [UnmanagedCallersOnly(EntryPoint = "UnregisterLogging")]
    static void UnregisterLogging() { lock (Gate) _logging = null; }

    [UnmanagedCallersOnly(EntryPoint = "UnregisterErrorCallbacks")]
    static void UnregisterErrorCallbacks() { }

    [UnmanagedCallersOnly(EntryPoint = "DestroyNativeObject")]
    static void DestroyNativeObject(void* instance) => Destroy(instance);

    [UnmanagedCallersOnly(EntryPoint = "delete")]
    static void Delete(void* memory) => NativeMemory.Free(memory);
    static void* _mediaService;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetMediaService")]
    static void* ApplicationGetMediaService(void* application) => _mediaService != null ? _mediaService : _mediaService = NewHandle();
    static void* _mediaServiceV1;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetMediaServiceV1")]
    static void* ApplicationGetMediaServiceV1(void* application) => _mediaServiceV1 != null ? _mediaServiceV1 : _mediaServiceV1 = NewHandle();
    static void* _featureFlagService;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetFeatureFlagService")]
    static void* ApplicationGetFeatureFlagService(void* application) => _featureFlagService != null ? _featureFlagService : _featureFlagService = NewHandle();
    static void* _workspaceService;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetWorkspaceService")]
    static void* ApplicationGetWorkspaceService(void* application) => _workspaceService != null ? _workspaceService : _workspaceService = NewHandle();
    static void* _documentService;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetDocumentService")]
    static void* ApplicationGetDocumentService(void* application) => _documentService != null ? _documentService : _documentService = NewHandle();
    static void* _automationService;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetAutomationService")]
    static void* ApplicationGetAutomationService(void* application) => _automationService != null ? _automationService : _automationService = NewHandle();
    static void* _proDisplayService;
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetProDisplayService")]
    static void* ApplicationGetProDisplayService(void* application) => _proDisplayService != null ? _proDisplayService : _proDisplayService = NewHandle();
    static readonly Dictionary<int, nint> ContentProviders = [];
    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetContentProviderService")]
    static void* ApplicationGetContentProviderService(void* application, int provider)
    {
        lock (Gate)
            if (!ContentProviders.TryGetValue(provider, out var service))
                ContentProviders[provider] = service = (nint)NativeMemory.AllocZeroed(8);
        var handle = (void*)ContentProviders[provider];
        lock (Gate) Services.TryAdd((nint)handle, new Service());
        return handle;
    }

    // ---- registration: a licence-server stand-in that refuses ----
    static void* Registration(void* receiver)
    {
        lock (Gate)
        {
            if (_registration == null) _registration = NativeMemory.AllocZeroed(8);
            Services[(nint)_registration] = new Service { Subscribers = { (nint)receiver } };
            return _registration;
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationGetRegistrationService")]
    static void* ApplicationGetRegistrationService(void* application, byte* config, ulong length, void* receiver) => Registration(receiver);

    [UnmanagedCallersOnly(EntryPoint = "ApplicationAcquireLaunchRegistrationService")]
    static void* ApplicationAcquireLaunchRegistrationService(byte* startParams, ulong startParamsLength, byte* config, ulong configLength, void* receiver) => Registration(receiver);

    [UnmanagedCallersOnly(EntryPoint = "RegistrationServiceExecuteCommand")]
    static void RegistrationServiceExecuteCommand(void* service, byte* command, ulong length)
    {
        foreach (var receiver in Of(service).Subscribers.ToArray())
            Error((void*)receiver);
    }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationReleaseRegistrationService")]
    static void ApplicationReleaseRegistrationService(void* service) { lock (Gate) Services.Remove((nint)service); }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationShutdownLaunchRegistrationService")]
    static void ApplicationShutdownLaunchRegistrationService(void* service) { lock (Gate) Services.Remove((nint)service); }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationResetWorkspaceRegistry")]
    static void ApplicationResetWorkspaceRegistry(void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ApplicationMeasureLegacyWorkspaceCloudFiles")]
    static void ApplicationMeasureLegacyWorkspaceCloudFiles(byte* @params, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ApplicationMeasureLegacyWorkspaceLinkedMedia")]
    static void ApplicationMeasureLegacyWorkspaceLinkedMedia(byte* @params, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ApplicationListLaunchCloudWorkspaces")]
    static void ApplicationListLaunchCloudWorkspaces(byte* @params, ulong length, void* receiver) => AnswerError(receiver);
    // ---- documents: kept as handed over; loads with a uuid and patches of them are acknowledged ----
    // Field 2 (string uuid) of Load and Patch.
    static string Uuid(byte* request, ulong length) => System.Text.Encoding.UTF8.GetString(Field(new ReadOnlySpan<byte>(request, (int)length), 2));

    static ulong Varint(ReadOnlySpan<byte> bytes, ref int i)
    {
        ulong value = 0;
        for (var shift = 0; i < bytes.Length; shift += 7)
        {
            var b = bytes[i++];
            value |= (ulong)(b & 0x7F) << shift;
            if (b < 0x80) break;
        }
        return value;
    }

    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceLoad")]
    static void DocumentServiceLoad(void* service, byte* request, ulong length, void* receiver)
    {
        // A load names its document by uuid; without one it is refused like an unknown patch.
        var uuid = Uuid(request, length);
        if (uuid.Length == 0)
        {
            Answer(receiver, Message(2, Varint(2, 5)));
            return;
        }
        lock (Gate) Documents[uuid] = new ReadOnlySpan<byte>(request, (int)length).ToArray();
        Answer(receiver, ResultOk);
    }

    // A patch of a loaded document is kept and acknowledged (Patch.Result `ok`, field 3) with the
    // echo of its operation (request field 3 -> Ok field 1) and generation (request field 6 -> Ok
    // field 2), outcome (Ok field 4) AlreadyApplied (1) when that operation was kept before; a
    // patch of a document never loaded is refused: Patch.Result `error` (field 2) with code
    // (Error field 2) INVALID_ARGUMENT (5).
    [UnmanagedCallersOnly(EntryPoint = "DocumentServicePatch")]
    static void DocumentServicePatch(void* service, byte* request, ulong length, void* receiver)
    {
        var bytes = new ReadOnlySpan<byte>(request, (int)length);
        var uuid = Uuid(request, length);
        var operation = System.Text.Encoding.UTF8.GetString(Field(bytes, 3));
        bool known, repeated = false;
        lock (Gate)
        {
            known = Documents.ContainsKey(uuid);
            if (known)
            {
                repeated = Patches.Exists(p => p.Document == uuid && p.Operation == operation);
                Patches.Add((uuid, operation, bytes.ToArray()));
            }
        }
        if (!known)
        {
            Answer(receiver, Message(2, Varint(2, 5)));
            return;
        }
        Answer(receiver, Message(3, [
            .. Message(1, Field(bytes, 3)),
            .. Varint(2, FieldVarint(bytes, 6)),
            .. (repeated ? Varint(4, 1) : [])]));
    }

    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceReadWorkspace")]
    static void DocumentServiceReadWorkspace(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, ReadWorkspaceOk);

    // ---- protobuf encoding of the answers, and reading of the requests' fields ----
    static byte[] Message(int field, ReadOnlySpan<byte> payload) => [.. Key(field, 2), .. VarintBytes((ulong)payload.Length), .. payload];
    static byte[] Varint(int field, ulong value) => [.. Key(field, 0), .. VarintBytes(value)];
    static byte[] Key(int field, int wire) => VarintBytes((ulong)(field << 3 | wire));
    static byte[] VarintBytes(ulong value)
    {
        var bytes = new List<byte>();
        for (; value >= 0x80; value >>= 7) bytes.Add((byte)(value | 0x80));
        bytes.Add((byte)value);
        return [.. bytes];
    }

    // The last occurrence of a length-delimited field, or nothing.
    static ReadOnlySpan<byte> Field(ReadOnlySpan<byte> bytes, int field)
    {
        ReadOnlySpan<byte> found = [];
        for (var i = 0; i < bytes.Length;)
        {
            var key = Varint(bytes, ref i);
            var wire = (int)(key & 7);
            if (wire == 2) { var size = (int)Varint(bytes, ref i); if ((int)(key >> 3) == field) found = bytes.Slice(i, size); i += size; }
            else if (wire == 0) Varint(bytes, ref i);
            else if (wire == 1) i += 8;
            else if (wire == 5) i += 4;
            else break;
        }
        return found;
    }

    static ulong FieldVarint(ReadOnlySpan<byte> bytes, int field)
    {
        ulong found = 0;
        for (var i = 0; i < bytes.Length;)
        {
            var key = Varint(bytes, ref i);
            var wire = (int)(key & 7);
            if (wire == 0) { var value = Varint(bytes, ref i); if ((int)(key >> 3) == field) found = value; }
            else if (wire == 2) { var size = (int)Varint(bytes, ref i); i += size; }
            else if (wire == 1) i += 8;
            else if (wire == 5) i += 4;
            else break;
        }
        return found;
    }

    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceSubscribe")]
    static void* DocumentServiceSubscribe(void* service, void* receiver) => Subscribe(service, receiver);

    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceUnsubscribe")]
    static void DocumentServiceUnsubscribe(void* service, void* subscription)
    {
        Unsubscribe(service, subscription);
        Data(subscription, DocumentUnsubscribed);
    }
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceInitializeDeviceLocal")]
    static void DocumentServiceInitializeDeviceLocal(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRequestIndex")]
    static void DocumentServiceRequestIndex(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceReadSnapshot")]
    static void DocumentServiceReadSnapshot(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceConvertLegacyIntrinsic")]
    static void DocumentServiceConvertLegacyIntrinsic(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceSearchPresentations")]
    static void DocumentServiceSearchPresentations(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceMatchPresentations")]
    static void DocumentServiceMatchPresentations(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceAvailablePath")]
    static void DocumentServiceAvailablePath(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceUnlistItem")]
    static void DocumentServiceUnlistItem(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceDeleteLibraries")]
    static void DocumentServiceDeleteLibraries(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceAdd")]
    static void DocumentServiceAdd(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRelocate")]
    static void DocumentServiceRelocate(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRemove")]
    static void DocumentServiceRemove(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    // ---- services with nothing behind them: calls answer with the error callback ----
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceConvertToLocal")]
    static void WorkspaceServiceConvertToLocal(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceResumeSync")]
    static void WorkspaceServiceResumeSync(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenLocal")]
    static void WorkspaceServiceOpenLocal(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenRemote")]
    static void WorkspaceServiceOpenRemote(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServicePauseSync")]
    static void WorkspaceServicePauseSync(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServicePublish")]
    static void WorkspaceServicePublish(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceRename")]
    static void WorkspaceServiceRename(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceAcknowledgeDeletedFromCloud")]
    static void WorkspaceServiceAcknowledgeDeletedFromCloud(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceArchiveDocumentData")]
    static void WorkspaceServiceArchiveDocumentData(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceAttachLegacyPlaylistMedia")]
    static void WorkspaceServiceAttachLegacyPlaylistMedia(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceChangeWorkspace")]
    static void WorkspaceServiceChangeWorkspace(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceCheckWorkspaceAccess")]
    static void WorkspaceServiceCheckWorkspaceAccess(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceConvertLegacyPlaylist")]
    static void WorkspaceServiceConvertLegacyPlaylist(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceDeleteLocalWorkspace")]
    static void WorkspaceServiceDeleteLocalWorkspace(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceExportLegacyWorkspace")]
    static void WorkspaceServiceExportLegacyWorkspace(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceExportMigrationRecovery")]
    static void WorkspaceServiceExportMigrationRecovery(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindChangedLegacySource")]
    static void WorkspaceServiceFindChangedLegacySource(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindLegacyBundleNameConflicts")]
    static void WorkspaceServiceFindLegacyBundleNameConflicts(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindMediaNameConflicts")]
    static void WorkspaceServiceFindMediaNameConflicts(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportAndAttachMedia")]
    static void WorkspaceServiceImportAndAttachMedia(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyBundle")]
    static void WorkspaceServiceImportLegacyBundle(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyDocument")]
    static void WorkspaceServiceImportLegacyDocument(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyWorkspace")]
    static void WorkspaceServiceImportLegacyWorkspace(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportMediaAsset")]
    static void WorkspaceServiceImportMediaAsset(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceInstallBundledThemes")]
    static void WorkspaceServiceInstallBundledThemes(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceKeepChangedLegacySource")]
    static void WorkspaceServiceKeepChangedLegacySource(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceMaterializeMediaAsset")]
    static void WorkspaceServiceMaterializeMediaAsset(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenAsLocalCopy")]
    static void WorkspaceServiceOpenAsLocalCopy(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceReadUsage")]
    static void WorkspaceServiceReadUsage(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceRelinkMediaAsset")]
    static void WorkspaceServiceRelinkMediaAsset(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceSetSchemaVersion")]
    static void WorkspaceServiceSetSchemaVersion(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceShowJoinableWorkspaces")]
    static void WorkspaceServiceShowJoinableWorkspaces(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceStartFresh")]
    static void WorkspaceServiceStartFresh(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceExecute")]
    static void AutomationServiceExecute(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceAssistantCommand")]
    static void AutomationServiceAssistantCommand(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceClientCommand")]
    static void AutomationServiceClientCommand(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceCopyCatalog")]
    static void AutomationServiceCopyCatalog(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "AutomationPrepareBehavior")]
    static void AutomationPrepareBehavior(byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ThemeApplyToSlide")]
    static void ThemeApplyToSlide(byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ThemeApplyToCue")]
    static void ThemeApplyToCue(byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceGetExportOptions")]
    static void ProDisplayServiceGetExportOptions(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceExport")]
    static void ProDisplayServiceExport(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    // The content provider has no account behind it: every call is refused, and a started
    // operation gets an id (counted) that can be cancelled to no effect.
    static ulong _operations;
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderLogin")]
    static void ContentProviderLogin(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderAuthorizationCode")]
    static void ContentProviderAuthorizationCode(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderLogout")]
    static void ContentProviderLogout(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderGetLoginState")]
    static void ContentProviderGetLoginState(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderStart")]
    static ulong ContentProviderStart(void* service, int call, byte* request, ulong length, void* receiver)
    {
        var operation = Interlocked.Increment(ref _operations);
        AnswerError(receiver);
        return operation;
    }
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderCancel")]
    static void ContentProviderCancel(void* service, ulong operation) { }
    [UnmanagedCallersOnly(EntryPoint = "ContentProviderSubscribe")]
    static void* ContentProviderSubscribe(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceSubscribe")]
    static void* ProDisplayServiceSubscribe(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "MediaServiceSendRequest")]
    static void MediaServiceSendRequest(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "MediaServiceSendRequestV1")]
    static void MediaServiceSendRequestV1(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceCancelImport")]
    static void WorkspaceServiceCancelImport(void* service, byte* request, ulong length) { }

    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceCancelOpenRemote")]
    static void WorkspaceServiceCancelOpenRemote(void* service, byte* request, ulong length) { }

    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceCancelExport")]
    static byte ProDisplayServiceCancelExport(void* service) => 0;

    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceSetNativeExecutor")]
    static byte AutomationServiceSetNativeExecutor(void* service, void* receiver) { Subscribe(service, receiver); return 1; }

    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceClearNativeExecutor")]
    static void AutomationServiceClearNativeExecutor(void* service) { lock (Gate) Of(service).Subscribers.Clear(); }

    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceCompleteNativeCall")]
    static byte AutomationServiceCompleteNativeCall(void* service, byte* json, ulong length) => 0;

    // A PowerPoint import needs the engine; the result code 1 is a failure.
    [UnmanagedCallersOnly(EntryPoint = "CorePPTImport")]
    static int CorePPTImport(byte* request, ulong length) => 1;
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceSubscribe")]
    static void* WorkspaceServiceSubscribe(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceSubscribe")]
    static void* AutomationServiceSubscribe(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "FeatureFlagsServiceSubscribe")]
    static void FeatureFlagsServiceSubscribe(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "MediaServiceSubscribe")]
    static void MediaServiceSubscribe(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "MediaServiceSubscribeV1")]
    static void MediaServiceSubscribeV1(void* service, void* receiver) => Subscribe(service, receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceUnsubscribe")]
    static void WorkspaceServiceUnsubscribe(void* service, void* subscription)
    {
        Unsubscribe(service, subscription);
        Data(subscription, WorkspaceUnsubscribed);
    }

    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceUnsubscribe")]
    static void ProDisplayServiceUnsubscribe(void* service, void* subscription) => Unsubscribe(service, subscription);

    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceUnsubscribe")]
    static byte AutomationServiceUnsubscribe(void* service, void* subscription) { Unsubscribe(service, subscription); return 1; }

    [UnmanagedCallersOnly(EntryPoint = "ContentProviderUnsubscribe")]
    static byte ContentProviderUnsubscribe(void* service, void* subscription) { Unsubscribe(service, subscription); return 1; }

    [UnmanagedCallersOnly(EntryPoint = "FeatureFlagsServiceUnsubscribe")]
    static void FeatureFlagsServiceUnsubscribe(void* service) => UnsubscribeAll(service, FeatureFlagsEndOfStream);

    [UnmanagedCallersOnly(EntryPoint = "MediaServiceUnsubscribe")]
    static void MediaServiceUnsubscribe(void* service) => UnsubscribeAll(service, MediaCoreShutdown);

    [UnmanagedCallersOnly(EntryPoint = "MediaServiceUnsubscribeV1")]
    static void MediaServiceUnsubscribeV1(void* service) => UnsubscribeAll(service, MediaV1EndOfStream);

    // These services unsubscribe all their subscribers at once; each one is told it is done.
    static void UnsubscribeAll(void* service, byte[] confirmation)
    {
        nint[] subscribers;
        lock (Gate)
        {
            subscribers = Of(service).Subscribers.ToArray();
            Of(service).Subscribers.Clear();
        }
        foreach (var subscriber in subscribers)
            Data((void*)subscriber, confirmation);
    }
}
