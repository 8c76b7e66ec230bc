// Stand-in for the native core application library (core_application) behind the CoreApplication
// bridge (018). It is not the core: it keeps what it is handed and does the core's work for the
// calls the program makes, answering each call through the receiver it was given. It keeps a
// workspace registry in its support folder (the user's application data folder, under the product
// name of the start parameters): the first start creates a blank local workspace and reports it as
// the launch workspace; opening, importing, starting fresh and local copies add entries, renaming,
// deleting and changing the active one edit it, and every change is pushed to the registry's
// subscribers. It keeps the documents loaded, added and patched (as files under the workspace
// root once they have a path, libraries as folders) and answers snapshot reads, library listings
// and name searches from them; it keeps the media imported into the active workspace (copied
// into its Media folder, or linked in place) and the media references the program adds. The
// cloud, automation, content provider, ProDisplay device, media engine, legacy data conversion
// and theme engine are not here: their calls are refused (in the core's error form where the
// call has one, else with the receiver's error callback). The registration service is a licence-server stand-in that
// refuses every command in the protocol's form: an unregistered watermark, a verification with a
// failure status and no licence, and a failure reply to each command; it never answers
// registered or valid. A receiver is the 16-byte object of 018's NativeReceiver: a table of four
// functions (instance pointer, bytes, error, destroy) and the managed handle.
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Application;
using Pro.SerializationInterop.RVProtoData.Registration;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using Pro.SerializationInterop.RVProtoData.Service.Workspace.Call;
using Media = Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using MediaService = Pro.SerializationInterop.RVProtoData.MediaService.v2;
using DocumentError = Pro.SerializationInterop.RVProtoData.Service.Document.Call.Error;
using Registry = Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification.Types.Registry;
using WorkspaceError = Pro.SerializationInterop.RVProtoData.Service.Workspace.Call.Error;
using WorkspaceNotification = Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification;
using System.Runtime.InteropServices;

namespace CoreApplicationNative;

static unsafe class Exports
{
    sealed class Service { public readonly List<nint> Subscribers = []; }

    static readonly Lock Gate = new();
    static readonly Dictionary<nint, Service> Services = [];
    static void* _logging;
    static void* _application;
    static void* _registration;

    // Answers, encoded by their field numbers in the .proto files: a document Notification with
    // `unsubscribe` (field 3).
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

    static void Answer(void* receiver, IMessage message) => Answer(receiver, message.ToByteArray());
    static T Parse<T>(MessageParser<T> parser, byte* request, ulong length) where T : IMessage<T> => parser.ParseFrom(new ReadOnlySpan<byte>(request, (int)length));

    // ---- application ----
    // The support folder of the started application, the registry file in it and the registry.
    static string _support = "";
    static string RegistryFile => Path.Combine(_support, "workspace_registry.pb");
    static Registry _registry = new();

    // Reads the workspace registry (a first start has none and creates a blank local workspace),
    // reports the start's phases and units and the launch workspace, then hands over the instance.
    // An unreadable registry is reported and ends the start without an instance.
    [UnmanagedCallersOnly(EntryPoint = "ApplicationStart")]
    static void ApplicationStart(byte* @params, ulong length, void* receiver, void* logging)
    {
        var start = Parse(ApplicationStartParams.Parser, @params, length);
        lock (Gate)
        {
            _logging = logging;
            _support = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
                start.Application?.ProductInfo?.ProductName is { Length: > 0 } product ? product : "Core");
        }
        Data(receiver, new StartupEvent { Progress = new() { Phase = StartupEvent.Types.Phase.Preparing, Message = "Reading the workspace registry" } }.ToByteArray());
        try
        {
            lock (Gate) _registry = File.Exists(RegistryFile) ? Registry.Parser.ParseFrom(File.ReadAllBytes(RegistryFile)) : new Registry();
        }
        catch (InvalidProtocolBufferException)
        {
            Answer(receiver, new StartupEvent { RegistryUnreadable = new() });
            return;
        }
        var created = false;
        Registry.Types.Workspace active;
        lock (Gate)
        {
            if (start.Workspace?.OpenNewWorkspace == true || _registry.Workspaces.Count == 0)
            {
                _registry.ActiveLocalUuid = AddWorkspace(Guid.NewGuid().ToString(), $"{Path.GetFileName(_support)} Workspace", null).LocalUuid;
                created = true;
            }
            active = _registry.Workspaces.FirstOrDefault(w => w.LocalUuid == _registry.ActiveLocalUuid) ?? _registry.Workspaces[0];
            _registry.ActiveLocalUuid = active.LocalUuid;
            SaveRegistry();
            _application = NativeMemory.AllocZeroed(8);
        }
        var total = (ulong)_registry.Workspaces.Count;
        Data(receiver, new StartupEvent { Progress = new() { Phase = StartupEvent.Types.Phase.Loading, Message = active.DisplayName } }.ToByteArray());
        Data(receiver, new StartupEvent { Units = new() { Completed = total, Total = total } }.ToByteArray());
        Data(receiver, new StartupEvent { Progress = new() { Phase = StartupEvent.Types.Phase.WorkspaceReady, Message = active.DisplayName } }.ToByteArray());
        Data(receiver, new StartupEvent { Completion = new() { LocalUuid = active.LocalUuid, RootPath = active.RootPath, CreatedBlankWorkspace = created } }.ToByteArray());
        Instance(receiver, _application);
        Release(receiver);
    }

    // Adds a local workspace to the registry, its folder under the support folder's Workspaces
    // unless a root is given. Called under the gate.
    static Registry.Types.Workspace AddWorkspace(string localUuid, string name, string? root)
    {
        var workspace = new Registry.Types.Workspace { LocalUuid = localUuid.Length > 0 ? localUuid : Guid.NewGuid().ToString(), DisplayName = name, Availability = "local" };
        workspace.RootPath = root is { Length: > 0 } ? root : Path.Combine(_support, "Workspaces", $"{name} {workspace.LocalUuid[..8]}");
        Directory.CreateDirectory(workspace.RootPath);
        _registry.Workspaces.Add(workspace);
        return workspace;
    }

    static void SaveRegistry()
    {
        Directory.CreateDirectory(_support);
        File.WriteAllBytes(RegistryFile, _registry.ToByteArray());
    }

    // Keeps the registry and tells every subscriber of the workspace service.
    static void RegistryChanged()
    {
        byte[] notification;
        nint[] subscribers;
        lock (Gate)
        {
            SaveRegistry();
            notification = new WorkspaceNotification { Registry = _registry.Clone() }.ToByteArray();
            subscribers = _workspaceService == null ? [] : [.. Of(_workspaceService).Subscribers];
        }
        foreach (var subscriber in subscribers)
            Data((void*)subscriber, notification);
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

    // Each command is refused in the protocol's form, with the status of a licence server that
    // can't be reached: an unregistered watermark and a verification without licence for the
    // commands that verify, and its own reply with that status for the others. Answers the program
    // sends back (product information, notification data) get none.
    const Status Refused = Status.ServiceUnreachable;

    [UnmanagedCallersOnly(EntryPoint = "RegistrationServiceExecuteCommand")]
    static void RegistrationServiceExecuteCommand(void* service, byte* command, ulong length)
    {
        var request = Parse(Request.Parser, command, length);
        var replies = new List<Callback>();
        if (request.Refresh != null || request.RegistrationData != null || request.Unregister != null || request.Signout != null
            || request.UpdateToken != null || request.ActivateLink != null || request.ChangeSeatType != null || request.Register != null
            || request.OldTokenData != null)
        {
            replies.Add(new Callback { SetWatermark = new() { IsRegistered = false } });
            replies.Add(new Callback { VerificationComplete = new() { Result = Refused } });
        }
        if (request.ActivateBible != null)
            replies.Add(new Callback { BibleActivationComplete = new() { Status = Refused } });
        if (request.DeactivateBible != null)
            replies.Add(new Callback { BibleDeactivationComplete = new() { Status = Refused } });
        if (request.ActivateBible != null || request.DeactivateBible != null || request.RefreshAccessToken != null)
            replies.Add(new Callback { OpportunisticRegistrationResult = new() });
        if (request.DownloadNewVersion != null)
            replies.Add(new Callback { DownloadProgress = new() { Status = Refused, Complete = true } });
        if (request.DownloadBible != null)
            replies.Add(new Callback { BibleDownloadProgress = new() { Status = Refused, BibleId = request.DownloadBible.BibleId, Complete = true } });
        if (request.GetFreeBibles != null)
            replies.Add(new Callback { FreeBibles = new() { Status = Refused } });
        if (request.GetPurchasedBibles != null || request.GetBibles != null)
            replies.Add(new Callback { PurchasedBibles = new() { Status = Refused } });
        if (request.GetDowngradeAvailable != null)
            replies.Add(new Callback { DowngradeAvailable = new() { Status = Refused } });
        if (request.GetUpgradesAvailable != null)
            replies.Add(new Callback { UpgradesAvailable = new() { Status = Refused } });
        nint[] receivers;
        lock (Gate) receivers = [.. Of(service).Subscribers];
        foreach (var reply in replies)
            foreach (var receiver in receivers)
                Data((void*)receiver, reply.ToByteArray());
    }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationReleaseRegistrationService")]
    static void ApplicationReleaseRegistrationService(void* service) { lock (Gate) Services.Remove((nint)service); }

    [UnmanagedCallersOnly(EntryPoint = "ApplicationShutdownLaunchRegistrationService")]
    static void ApplicationShutdownLaunchRegistrationService(void* service) { lock (Gate) Services.Remove((nint)service); }

    // Moves the registry file aside, so the next start begins with none.
    [UnmanagedCallersOnly(EntryPoint = "ApplicationResetWorkspaceRegistry")]
    static void ApplicationResetWorkspaceRegistry(void* receiver)
    {
        try
        {
            lock (Gate)
                if (File.Exists(RegistryFile))
                    File.Move(RegistryFile, RegistryFile + $".unreadable-{DateTime.UtcNow:yyyyMMddHHmmss}");
            Answer(receiver, new ResultEnvelope());
        }
        catch (IOException exception)
        {
            Answer(receiver, new ResultEnvelope { Error = new() { Description = exception.Message } });
        }
    }
    [UnmanagedCallersOnly(EntryPoint = "ApplicationMeasureLegacyWorkspaceCloudFiles")]
    static void ApplicationMeasureLegacyWorkspaceCloudFiles(byte* @params, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ApplicationMeasureLegacyWorkspaceLinkedMedia")]
    static void ApplicationMeasureLegacyWorkspaceLinkedMedia(byte* @params, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ApplicationListLaunchCloudWorkspaces")]
    static void ApplicationListLaunchCloudWorkspaces(byte* @params, ulong length, void* receiver) => AnswerError(receiver);
    // ---- documents: kept with the patches applied to them ----
    // A document's state, the generation of its last change, the operations applied to it, and
    // where it is kept as a file (a workspace root and a path in it) once it has one.
    sealed class Kept
    {
        public byte[] State = [];
        public ulong Generation;
        public readonly HashSet<string> Operations = [];
        public string Workspace = "";
        public string Path = "";
        public Pro.SerializationInterop.RVProtoData.Service.Document.Document.Types.Kind Kind;
        public bool Listed;
        public string File => System.IO.Path.Combine(Workspace, Path);
        public string Name => System.IO.Path.GetFileNameWithoutExtension(Path);
    }

    // Counts the changes to the libraries' listing.
    static ulong _catalogRevision;

    static readonly Dictionary<string, Kept> Documents = [];

    static DocumentError Refusal(DocumentError.Types.Code code, string description) => new() { Code = code, Description = description };

    // Writes a document that has a path to its file in the workspace.
    static void Store(Kept document)
    {
        if (document.Path.Length == 0 || document.Workspace.Length == 0) return;
        Directory.CreateDirectory(Path.GetDirectoryName(document.File)!);
        File.WriteAllBytes(document.File, document.State);
    }

    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceLoad")]
    static void DocumentServiceLoad(void* service, byte* request, ulong length, void* receiver)
    {
        // A load names its document by uuid; without one it is refused like an unknown patch.
        var load = Parse(Load.Parser, request, length);
        if (load.Uuid.Length == 0)
        {
            Answer(receiver, new Load.Types.Result { Error = Refusal(DocumentError.Types.Code.InvalidArgument, "A load names its document.") });
            return;
        }
        lock (Gate)
        {
            if (!Documents.TryGetValue(load.Uuid, out var document))
                Documents[load.Uuid] = document = new Kept();
            document.State = load.Blob.ToByteArray();
            if (load.Workspace?.Path is { Length: > 0 } workspace) document.Workspace = workspace;
        }
        Answer(receiver, new Load.Types.Result { Ok = new() });
    }

    // A patch of a kept document is applied and acknowledged with the echo of its operation and
    // generation, outcome AlreadyApplied when that operation was applied before; a patch of a
    // document never kept is refused with INVALID_ARGUMENT. The patches the program sends are
    // exports of its whole document (the Loro stand-in's updates carry the document's state), so
    // applying one makes it the document's state.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServicePatch")]
    static void DocumentServicePatch(void* service, byte* request, ulong length, void* receiver)
    {
        var patch = Parse(Patch.Parser, request, length);
        Kept? document;
        var repeated = false;
        lock (Gate)
            if (Documents.TryGetValue(patch.Uuid, out document) && !(repeated = !document.Operations.Add(patch.OperationUuid)))
            {
                document.State = patch.Patch_.ToByteArray();
                document.Generation = patch.Generation;
                Store(document);
            }
        if (document is null)
        {
            Answer(receiver, new Patch.Types.Result { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {patch.Uuid} is kept.") });
            return;
        }
        Answer(receiver, new Patch.Types.Result { Ok = new() { OperationUuid = patch.OperationUuid, AcceptedGeneration = patch.Generation, Outcome = repeated ? MutationOutcome.AlreadyApplied : MutationOutcome.Applied } });
    }

    // Answers a kept document's state and the generation of its last change.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceReadSnapshot")]
    static void DocumentServiceReadSnapshot(void* service, byte* request, ulong length, void* receiver)
    {
        var read = Parse(ReadSnapshot.Parser, request, length);
        ReadSnapshot.Types.Result result;
        lock (Gate)
            result = Documents.TryGetValue(read.Uuid, out var document)
                ? new() { Ok = new() { Generation = document.Generation, Snapshot = ByteString.CopyFrom(document.State) } }
                : new() { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {read.Uuid} is kept.") };
        Answer(receiver, result);
    }

    // Adds a document as a file at its path in the workspace, listed in its library (the folder
    // of its path) when asked.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceAdd")]
    static void DocumentServiceAdd(void* service, byte* request, ulong length, void* receiver)
    {
        var add = Parse(Add.Parser, request, length);
        Add.Types.Result result;
        lock (Gate)
        {
            if (!Documents.TryGetValue(add.Uuid, out var document))
                Documents[add.Uuid] = document = new Kept();
            var repeated = !document.Operations.Add(add.OperationUuid);
            if (!repeated)
            {
                (document.State, document.Workspace, document.Path, document.Kind, document.Generation) = (add.Data.ToByteArray(), add.Workspace?.Path ?? "", add.Path, add.Kind, add.Generation);
                document.Listed |= add.List;
                Store(document);
                _catalogRevision++;
            }
            result = new() { Ok = new() { OperationUuid = add.OperationUuid, DocumentUuid = add.Uuid, AcceptedGeneration = add.Generation, CatalogRevision = _catalogRevision,
                LibraryRows = LibraryRows(document.Workspace, add.Generation), Outcome = repeated ? MutationOutcome.AlreadyApplied : MutationOutcome.Applied } };
        }
        Answer(receiver, result);
    }

    // Moves a document's file to another path (another library), listing it again when asked.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRelocate")]
    static void DocumentServiceRelocate(void* service, byte* request, ulong length, void* receiver)
    {
        var relocate = Parse(Relocate.Parser, request, length);
        Relocate.Types.Result result;
        lock (Gate)
        {
            if (Documents.TryGetValue(relocate.Uuid, out var document))
            {
                var from = document.File;
                document.Path = relocate.Path;
                document.Listed |= relocate.Relist;
                if (File.Exists(from)) File.Delete(from);
                Store(document);
                _catalogRevision++;
                result = new() { Ok = new() { LibraryRows = LibraryRows(document.Workspace, 0), CatalogRevision = _catalogRevision } };
            }
            else
                result = new() { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {relocate.Uuid} is kept.") };
        }
        Answer(receiver, result);
    }

    // Removes a document and its file.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRemove")]
    static void DocumentServiceRemove(void* service, byte* request, ulong length, void* receiver)
    {
        var remove = Parse(Remove.Parser, request, length);
        Remove.Types.Result result;
        lock (Gate)
        {
            if (Documents.Remove(remove.Uuid, out var document))
            {
                if (document.Path.Length > 0 && File.Exists(document.File)) File.Delete(document.File);
                _catalogRevision++;
                result = new() { Ok = new() { LibraryRows = LibraryRows(document.Workspace, 0), CatalogRevision = _catalogRevision } };
            }
            else
                result = new() { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {remove.Uuid} is kept.") };
        }
        Answer(receiver, result);
    }

    // Takes a presentation out of its library's listing; its file stays.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceUnlistItem")]
    static void DocumentServiceUnlistItem(void* service, byte* request, ulong length, void* receiver)
    {
        var unlist = Parse(UnlistItem.Parser, request, length);
        UnlistItem.Types.Result result;
        lock (Gate)
        {
            var workspace = unlist.Workspace?.Path ?? "";
            foreach (var document in Documents.Values.Where(d => d.Workspace == workspace && d.Path == unlist.Path))
                document.Listed = false;
            _catalogRevision++;
            result = new() { Ok = new() { LibraryRows = LibraryRows(workspace, unlist.Generation) } };
        }
        Answer(receiver, result);
    }

    // Deletes library folders and the presentations named, and applies the patches of intrinsic documents.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceDeleteLibraries")]
    static void DocumentServiceDeleteLibraries(void* service, byte* request, ulong length, void* receiver)
    {
        var delete = Parse(DeleteLibraries.Parser, request, length);
        var ok = new DeleteLibraries.Types.Result.Types.Ok { OperationUuid = delete.OperationUuid, AcceptedGeneration = delete.Generation, Outcome = DeleteLibraries.Types.Result.Types.Outcome.Applied };
        lock (Gate)
        {
            var workspace = delete.Workspace?.Path ?? "";
            var removed = Documents.Where(d => d.Value.Workspace == workspace && (delete.PresentationUuids.Contains(d.Key)
                || delete.LibraryPaths.Any(library => d.Value.Path.StartsWith(library.TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase)))).ToList();
            foreach (var (uuid, document) in removed)
            {
                Documents.Remove(uuid);
                if (File.Exists(document.File)) File.Delete(document.File);
                ok.RemovedPresentationUuids.Add(uuid);
            }
            foreach (var library in delete.LibraryPaths.Select(library => Path.Combine(workspace, library)).Where(Directory.Exists))
                Directory.Delete(library, true);
            foreach (var patch in delete.IntrinsicPatches)
            {
                if (!Documents.TryGetValue(patch.DocumentUuid, out var intrinsic))
                    Documents[patch.DocumentUuid] = intrinsic = new Kept { Workspace = workspace };
                intrinsic.State = patch.Patch.ToByteArray();
                ok.DurableIntrinsics.Add(new DeleteLibraries.Types.Result.Types.DurableIntrinsic { DocumentUuid = patch.DocumentUuid, Kind = patch.Kind });
            }
            ok.CatalogRevision = ++_catalogRevision;
        }
        Answer(receiver, new DeleteLibraries.Types.Result { Ok = ok });
    }

    // A path in the workspace that no file and no reserved path takes: the name asked for, else
    // the name followed by the first free number.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceAvailablePath")]
    static void DocumentServiceAvailablePath(void* service, byte* request, ulong length, void* receiver)
    {
        var available = Parse(AvailablePath.Parser, request, length);
        var workspace = available.Workspace?.Path ?? "";
        var folder = Path.GetDirectoryName(available.Path) ?? "";
        var path = available.Path;
        for (var number = 2; File.Exists(Path.Combine(workspace, path)) || available.Reserved.Contains(path, StringComparer.OrdinalIgnoreCase); number++)
            path = Path.Combine(folder, $"{Path.GetFileNameWithoutExtension(available.Path)} {number}{Path.GetExtension(available.Path)}");
        Answer(receiver, new AvailablePath.Types.Result { Ok = new() { Path = path } });
    }

    // Presentations whose name holds every word of the query, the closest first.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceSearchPresentations")]
    static void DocumentServiceSearchPresentations(void* service, byte* request, ulong length, void* receiver)
    {
        var search = Parse(SearchPresentations.Parser, request, length);
        var words = search.Query.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Answer(receiver, Matches(search.Generation, search.Limit, name => words.Length > 0 && words.All(word => name.Contains(word, StringComparison.OrdinalIgnoreCase))
            ? (double)words.Sum(word => word.Length) / Math.Max(1, name.Length) : 0));
    }

    // Presentations whose name is one of the fields, in the fields' order.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceMatchPresentations")]
    static void DocumentServiceMatchPresentations(void* service, byte* request, ulong length, void* receiver)
    {
        var match = Parse(MatchPresentations.Parser, request, length);
        var fields = match.Fields.ToList();
        Answer(receiver, Matches(match.Generation, match.Limit, name => fields.FindIndex(field => string.Equals(field.Trim(), name, StringComparison.OrdinalIgnoreCase)) is var index and >= 0
            ? 1.0 / (index + 1) : 0));
    }

    static SearchPresentations.Types.Result Matches(ulong generation, uint limit, Func<string, double> score)
    {
        var ok = new SearchPresentations.Types.Result.Types.Ok { Generation = generation };
        lock (Gate)
            ok.Matches.Add(Documents
                .Where(d => d.Value.Kind == 0 && d.Value.Path.Length > 0)
                .Select(d => new SearchPresentations.Types.Result.Types.Match { Uuid = d.Key, Path = d.Value.Path, Score = score(d.Value.Name) })
                .Where(m => m.Score > 0)
                .OrderByDescending(m => m.Score).ThenBy(m => m.Path, StringComparer.OrdinalIgnoreCase)
                .Take(limit > 0 ? (int)limit : int.MaxValue));
        return new() { Ok = ok };
    }

    // The listed presentations of a workspace, one library per folder. Called under the gate.
    static LibraryRows LibraryRows(string workspace, ulong generation)
    {
        var rows = new LibraryRows { Generation = generation, Revision = _catalogRevision, Complete = true };
        foreach (var library in Documents.Where(d => d.Value.Workspace == workspace && d.Value.Listed && d.Value.Kind == 0)
                     .GroupBy(d => Path.GetDirectoryName(d.Value.Path) ?? "").OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase))
        {
            var set = new LibraryRows.Types.Library { Folder = library.Key, Uuid = new Guid(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(library.Key))).ToString() };
            set.Rows.Add(library.OrderBy(d => d.Value.Path, StringComparer.OrdinalIgnoreCase).Select(d => new LibraryRows.Types.Row
            {
                Uuid = d.Key, Folder = library.Key, Presentation = new() { Uuid = d.Key, Path = d.Value.Path, Materialized = true },
            }));
            rows.Libraries.Add(set);
        }
        return rows;
    }

    // Lists the documents kept with a path.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceReadWorkspace")]
    static void DocumentServiceReadWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var ok = new ReadWorkspace.Types.Result.Types.Ok();
        lock (Gate)
            ok.Documents.Add(Documents.Where(d => d.Value.Path.Length > 0).Select(d => new DocumentDescriptor
            {
                Uuid = d.Key, Path = d.Value.Path, SharedMaterialized = true, DocumentKind = d.Value.Kind, CollectionKind = d.Value.Kind,
            }));
        Answer(receiver, new ReadWorkspace.Types.Result { Ok = ok });
    }

    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRequestIndex")]
    static void DocumentServiceRequestIndex(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, new RequestIndex.Types.Result { Ok = new() });

    // ---- protobuf encoding of the fixed answers ----
    static byte[] Message(int field, ReadOnlySpan<byte> payload) => [.. Key(field, 2), .. VarintBytes((ulong)payload.Length), .. payload];
    static byte[] Key(int field, int wire) => VarintBytes((ulong)(field << 3 | wire));
    static byte[] VarintBytes(ulong value)
    {
        var bytes = new List<byte>();
        for (; value >= 0x80; value >>= 7) bytes.Add((byte)(value | 0x80));
        bytes.Add((byte)value);
        return [.. bytes];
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
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceConvertLegacyIntrinsic")]
    static void DocumentServiceConvertLegacyIntrinsic(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    // ---- workspaces: the registry's local workspaces; the cloud is refused ----
    // A Result of the workspace calls with `error` (field 2), the core's error form.
    static byte[] WorkspaceRefusal(string description) => Message(2, new WorkspaceError { Description = description }.ToByteArray());
    static readonly byte[] NoCloud = WorkspaceRefusal("No cloud is reachable from this core.");

    static Registry.Types.Workspace? Find(string localUuid) => _registry.Workspaces.FirstOrDefault(w => w.LocalUuid == localUuid);

    // Opens a local workspace folder: it joins the registry under its own id, name and root.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenLocal")]
    static void WorkspaceServiceOpenLocal(void* service, byte* request, ulong length, void* receiver)
    {
        var open = Parse(OpenLocal.Parser, request, length);
        var metadata = open.Workspace?.Metadata ?? new();
        Registry.Types.Workspace opened;
        lock (Gate) opened = Find(metadata.Uuid) ?? AddWorkspace(metadata.Uuid, metadata.Name, metadata.Path);
        RegistryChanged();
        Answer(receiver, new OpenLocal.Types.Result { Ok = new() { PersistenceAuthority = open.PersistenceAuthority, LocalUuid = opened.LocalUuid, RootPath = opened.RootPath } });
    }

    // Imports a legacy workspace folder: its files are copied into the target, which joins the registry.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyWorkspace")]
    static void WorkspaceServiceImportLegacyWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportLegacyWorkspace.Parser, request, length);
        Registry.Types.Workspace imported;
        lock (Gate)
        {
            imported = AddWorkspace(import.LocalUuid, import.DisplayName, import.TargetPath);
            CopyFolder(import.SourcePath, imported.RootPath);
        }
        RegistryChanged();
        Answer(receiver, new ImportLegacyWorkspace.Types.Result { Ok = new() { TargetPath = imported.RootPath } });
    }

    // Starts a fresh blank workspace in place of the one named, which stays listed, and makes it active.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceStartFresh")]
    static void WorkspaceServiceStartFresh(void* service, byte* request, ulong length, void* receiver)
    {
        var fresh = Parse(StartFresh.Parser, request, length);
        Registry.Types.Workspace started;
        lock (Gate)
        {
            var name = Find(fresh.LocalUuid)?.DisplayName ?? $"{Path.GetFileName(_support)} Workspace";
            started = AddWorkspace(Guid.NewGuid().ToString(), name, null);
            _registry.ActiveLocalUuid = started.LocalUuid;
        }
        RegistryChanged();
        Answer(receiver, new StartFresh.Types.Result { Ok = new() { LocalUuid = started.LocalUuid, RootPath = started.RootPath, Discard = StartFresh.Types.Result.Types.Discard.Keep } });
    }

    // Copies a listed workspace's folder into a new local workspace.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenAsLocalCopy")]
    static void WorkspaceServiceOpenAsLocalCopy(void* service, byte* request, ulong length, void* receiver)
    {
        var copy = Parse(OpenAsLocalCopy.Parser, request, length);
        Registry.Types.Workspace? copied = null;
        lock (Gate)
            if (Find(copy.SourceLocalUuid) is { } source)
            {
                copied = AddWorkspace(copy.LocalUuid, copy.DisplayName, copy.TargetPath);
                CopyFolder(source.RootPath, copied.RootPath);
            }
        if (copied is null)
        {
            Answer(receiver, WorkspaceRefusal($"No workspace {copy.SourceLocalUuid} is listed."));
            return;
        }
        RegistryChanged();
        Answer(receiver, new OpenAsLocalCopy.Types.Result { Ok = new() { RootPath = copied.RootPath } });
    }

    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceRename")]
    static void WorkspaceServiceRename(void* service, byte* request, ulong length, void* receiver)
    {
        var rename = Parse(Rename.Parser, request, length);
        Registry.Types.Workspace? renamed;
        lock (Gate)
            if ((renamed = Find(rename.LocalUuid)) is not null)
                renamed.DisplayName = rename.Name;
        if (renamed is null)
        {
            Answer(receiver, WorkspaceRefusal($"No workspace {rename.LocalUuid} is listed."));
            return;
        }
        RegistryChanged();
        Answer(receiver, new Rename.Types.Result { Ok = new() });
    }

    // Removes the workspace at the path from the registry; its folder is kept.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceDeleteLocalWorkspace")]
    static void WorkspaceServiceDeleteLocalWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var delete = Parse(DeleteLocalWorkspace.Parser, request, length);
        bool removed;
        lock (Gate)
        {
            var listed = _registry.Workspaces.FirstOrDefault(w => PathsEqual(w.RootPath, delete.TargetPath));
            removed = listed is not null && listed.LocalUuid != _registry.ActiveLocalUuid && _registry.Workspaces.Remove(listed);
        }
        if (!removed)
        {
            Answer(receiver, WorkspaceRefusal($"No inactive workspace is listed at {delete.TargetPath}."));
            return;
        }
        RegistryChanged();
        Answer(receiver, new DeleteLocalWorkspace.Types.Result { Ok = new() { FolderKept = true } });
    }

    // Makes another listed workspace the active one and answers its root.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceChangeWorkspace")]
    static void WorkspaceServiceChangeWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var change = Parse(ChangeWorkspace.Parser, request, length);
        Registry.Types.Workspace? target;
        lock (Gate)
            if ((target = Find(change.LocalUuid)) is not null)
                _registry.ActiveLocalUuid = target.LocalUuid;
        if (target is null)
        {
            Answer(receiver, WorkspaceRefusal($"No workspace {change.LocalUuid} is listed."));
            return;
        }
        RegistryChanged();
        Answer(receiver, new ChangeWorkspace.Types.Result { Ok = new() { RootPath = target.RootPath } });
    }

    static bool PathsEqual(string a, string b) => string.Equals(Path.TrimEndingDirectorySeparator(Path.GetFullPath(a)), Path.TrimEndingDirectorySeparator(Path.GetFullPath(b)), StringComparison.OrdinalIgnoreCase);

    // Copies a folder's files into another; a missing source copies nothing.
    static void CopyFolder(string source, string target)
    {
        if (!Directory.Exists(source)) return;
        foreach (var file in Directory.EnumerateFiles(source, "*", SearchOption.AllDirectories))
        {
            var destination = Path.Combine(target, Path.GetRelativePath(source, file));
            Directory.CreateDirectory(Path.GetDirectoryName(destination)!);
            File.Copy(file, destination, overwrite: false);
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServicePublish")]
    static void WorkspaceServicePublish(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServicePauseSync")]
    static void WorkspaceServicePauseSync(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceResumeSync")]
    static void WorkspaceServiceResumeSync(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenRemote")]
    static void WorkspaceServiceOpenRemote(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceConvertToLocal")]
    static void WorkspaceServiceConvertToLocal(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceAcknowledgeDeletedFromCloud")]
    static void WorkspaceServiceAcknowledgeDeletedFromCloud(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceCheckWorkspaceAccess")]
    static void WorkspaceServiceCheckWorkspaceAccess(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceShowJoinableWorkspaces")]
    static void WorkspaceServiceShowJoinableWorkspaces(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, NoCloud);
    // ---- media of the active workspace: files copied into its Media folder, or linked in place ----
    sealed class Asset
    {
        public string Reference = "";
        public string Source = "";
        public string Managed = "";
    }

    static readonly Dictionary<string, Asset> Assets = [];

    static string MediaFolder => Path.Combine(Find(_registry.ActiveLocalUuid)?.RootPath ?? _support, "Media");

    // Copies a file into the Media folder under its own name (a number added when the name is
    // taken) and answers its path there.
    static string CopyIntoMedia(string source)
    {
        Directory.CreateDirectory(MediaFolder);
        var name = Path.GetFileName(source);
        for (var number = 2; File.Exists(Path.Combine(MediaFolder, name)); number++)
            name = $"{Path.GetFileNameWithoutExtension(source)} {number}{Path.GetExtension(source)}";
        File.Copy(source, Path.Combine(MediaFolder, name));
        return name;
    }

    static byte[] MediaRefusal(string description) => Message(2, new WorkspaceError { Code = WorkspaceError.Types.Code.MediaSourcePermissionDenied, Description = description }.ToByteArray());

    // Imports a media file: copied into the workspace when media is managed (or an overwrite
    // names the asset it replaces), else linked where it is.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportMediaAsset")]
    static void WorkspaceServiceImportMediaAsset(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportMediaAsset.Parser, request, length);
        if (!File.Exists(import.SourcePath))
        {
            Answer(receiver, MediaRefusal($"{import.SourcePath} can't be read."));
            return;
        }
        var ok = new ImportMediaAsset.Types.Result.Types.Ok { OperationUuid = import.OperationUuid, ReferenceUuid = import.ReferenceUuid };
        lock (Gate)
        {
            if (import.Overwrite is { } overwrite && Assets.TryGetValue(overwrite.AssetUuid, out var replaced) && replaced.Managed.Length > 0)
            {
                File.Copy(import.SourcePath, Path.Combine(MediaFolder, replaced.Managed), overwrite: true);
                (ok.AssetUuid, ok.ManagedRelativePath) = (overwrite.AssetUuid, Path.Combine("Media", replaced.Managed));
                Answer(receiver, new ImportMediaAsset.Types.Result { Ok = ok });
                return;
            }
            var asset = new Asset { Reference = import.ReferenceUuid, Source = import.SourcePath, Managed = import.ForceManageMedia ? CopyIntoMedia(import.SourcePath) : "" };
            Assets[ok.AssetUuid = Guid.NewGuid().ToString()] = asset;
            if (asset.Managed.Length > 0) ok.ManagedRelativePath = Path.Combine("Media", asset.Managed);
            else ok.UnmanagedAbsolutePath = asset.Source;
        }
        Answer(receiver, new ImportMediaAsset.Types.Result { Ok = ok });
    }

    // Copies a media file into the workspace for an occurrence in a document.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportAndAttachMedia")]
    static void WorkspaceServiceImportAndAttachMedia(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportAndAttachMedia.Parser, request, length);
        if (!File.Exists(import.SourcePath))
        {
            Answer(receiver, MediaRefusal($"{import.SourcePath} can't be read."));
            return;
        }
        var ok = new ImportAndAttachMedia.Types.Result.Types.Ok { OperationUuid = import.OperationUuid, AssetUuid = Guid.NewGuid().ToString(),
            ReferenceUuid = import.ExpectedReferenceUuid.Length > 0 ? import.ExpectedReferenceUuid : Guid.NewGuid().ToString() };
        lock (Gate)
        {
            var asset = Assets[ok.AssetUuid] = new Asset { Reference = ok.ReferenceUuid, Source = import.SourcePath, Managed = CopyIntoMedia(import.SourcePath) };
            ok.ManagedRelativePath = Path.Combine("Media", asset.Managed);
        }
        Answer(receiver, new ImportAndAttachMedia.Types.Result { Ok = ok });
    }

    // Points an asset at another source file.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceRelinkMediaAsset")]
    static void WorkspaceServiceRelinkMediaAsset(void* service, byte* request, ulong length, void* receiver)
    {
        var relink = Parse(RelinkMediaAsset.Parser, request, length);
        var ok = new RelinkMediaAsset.Types.Result.Types.Ok { OperationUuid = relink.OperationUuid, ReferenceUuid = relink.ReferenceUuid, AssetUuid = relink.ExpectedAssetUuid, Phase = RelinkMediaAsset.Types.Phase.Complete };
        lock (Gate)
            if (!File.Exists(relink.SourcePath))
                (ok.FailureCode, ok.FailureDetail) = ("unreadable", $"{relink.SourcePath} can't be read.");
            else if (Assets.TryGetValue(relink.ExpectedAssetUuid, out var asset))
            {
                asset.Source = relink.SourcePath;
                if (asset.Managed.Length > 0) File.Copy(relink.SourcePath, Path.Combine(MediaFolder, asset.Managed), overwrite: true);
            }
            else
                (ok.FailureCode, ok.FailureDetail) = ("unknown", $"No asset {relink.ExpectedAssetUuid} is held.");
        Answer(receiver, new RelinkMediaAsset.Types.Result { Ok = ok });
    }

    // Copies a linked asset into the workspace.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceMaterializeMediaAsset")]
    static void WorkspaceServiceMaterializeMediaAsset(void* service, byte* request, ulong length, void* receiver)
    {
        var materialize = Parse(MaterializeMediaAsset.Parser, request, length);
        var ok = new MaterializeMediaAsset.Types.Result.Types.Ok { OperationUuid = materialize.OperationUuid, ReferenceUuid = materialize.ReferenceUuid, AssetUuid = materialize.ExpectedAssetUuid, Phase = MaterializeMediaAsset.Types.Phase.Complete };
        lock (Gate)
            if (!Assets.TryGetValue(materialize.ExpectedAssetUuid, out var asset))
                (ok.FailureCode, ok.FailureDetail) = ("unknown", $"No asset {materialize.ExpectedAssetUuid} is held.");
            else if (asset.Managed.Length == 0)
            {
                if (File.Exists(asset.Source)) asset.Managed = CopyIntoMedia(asset.Source);
                else (ok.FailureCode, ok.FailureDetail) = ("unreadable", $"{asset.Source} can't be read.");
            }
        Answer(receiver, new MaterializeMediaAsset.Types.Result { Ok = ok });
    }

    // The held assets whose file name a file to import would take.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindMediaNameConflicts")]
    static void WorkspaceServiceFindMediaNameConflicts(void* service, byte* request, ulong length, void* receiver)
    {
        var find = Parse(FindMediaNameConflicts.Parser, request, length);
        var ok = new FindMediaNameConflicts.Types.Result.Types.Ok();
        lock (Gate)
        {
            ok.LocalUuid = _registry.ActiveLocalUuid;
            foreach (var source in find.SourcePaths)
                foreach (var (uuid, asset) in Assets.Where(a => string.Equals(Path.GetFileName(a.Value.Managed.Length > 0 ? a.Value.Managed : a.Value.Source), Path.GetFileName(source), StringComparison.OrdinalIgnoreCase)))
                    ok.Conflicts.Add(new FindMediaNameConflicts.Types.Result.Types.Conflict { SourcePath = source, AssetUuid = uuid, FileName = Path.GetFileName(source) });
        }
        Answer(receiver, new FindMediaNameConflicts.Types.Result { Ok = ok });
    }

    // ---- services with nothing behind them: calls answer with the error callback ----
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceArchiveDocumentData")]
    static void WorkspaceServiceArchiveDocumentData(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceAttachLegacyPlaylistMedia")]
    static void WorkspaceServiceAttachLegacyPlaylistMedia(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceConvertLegacyPlaylist")]
    static void WorkspaceServiceConvertLegacyPlaylist(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceExportLegacyWorkspace")]
    static void WorkspaceServiceExportLegacyWorkspace(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceExportMigrationRecovery")]
    static void WorkspaceServiceExportMigrationRecovery(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindChangedLegacySource")]
    static void WorkspaceServiceFindChangedLegacySource(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindLegacyBundleNameConflicts")]
    static void WorkspaceServiceFindLegacyBundleNameConflicts(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyBundle")]
    static void WorkspaceServiceImportLegacyBundle(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyDocument")]
    static void WorkspaceServiceImportLegacyDocument(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceInstallBundledThemes")]
    static void WorkspaceServiceInstallBundledThemes(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceKeepChangedLegacySource")]
    static void WorkspaceServiceKeepChangedLegacySource(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceReadUsage")]
    static void WorkspaceServiceReadUsage(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceSetSchemaVersion")]
    static void WorkspaceServiceSetSchemaVersion(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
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
    // ---- media service: the media references the program adds, each a file it names ----
    static readonly Dictionary<string, string> MediaReferences = [];
    static readonly string[] StillImages = [".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff", ".heic", ".webp"];

    // A reference's state: the file's name, location and kind (by its extension) while it is there.
    static Media.MediaReference ReferenceState(Media.ReferenceIdentifier id)
    {
        var state = new Media.MediaReference { Id = id };
        lock (Gate)
            if (MediaReferences.TryGetValue(id.Uuid, out var url) && File.Exists(Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : url))
                state.Success = new()
                {
                    MediaInfo = new()
                    {
                        Title = Path.GetFileNameWithoutExtension(url), Url = url, Availability = new() { Local = new() },
                        ContentType = StillImages.Contains(Path.GetExtension(url).ToLowerInvariant()) ? Media.MediaReferenceInfo.Types.MediaInfo.Types.ContentType.StillImage : Media.MediaReferenceInfo.Types.MediaInfo.Types.ContentType.Audio,
                    },
                    Availability = new() { Local = new() },
                };
            else
                state.Error = new() { Code = Media.MediaReference.Types.Error.Types.ErrorCode.Reference, Description = $"No media is held for {id.Uuid}." };
        return state;
    }

    // Adds, duplicates, removes and reads media references; what needs the media engine (thumbnails,
    // transformations, smart playlists, sync, clean-up) is refused with the request's error.
    [UnmanagedCallersOnly(EntryPoint = "MediaServiceSendRequest")]
    static void MediaServiceSendRequest(void* service, byte* request, ulong length, void* receiver)
    {
        var envelope = Parse(MediaService.RequestEnvelope.Parser, request, length);
        var response = new MediaService.ResponseEnvelope.Types.Response();
        lock (Gate)
        {
            if (envelope.AddMediaReference is { } add)
                (MediaReferences[add.Id.Uuid], response.Add) = (add.Url, new());
            if (envelope.DuplicateMediaReference is { } duplicate && MediaReferences.TryGetValue(duplicate.SrcId.Uuid, out var source))
                (MediaReferences[duplicate.DestId.Uuid], response.Duplicate) = (source, new());
            if (envelope.RemoveMediaReference is { } remove)
            {
                foreach (var id in remove.Id) MediaReferences.Remove(id.Uuid);
                response.Remove = new();
            }
            if (envelope.TriggerMediaReference != null) response.Trigger = new();
        }
        if (envelope.GetMediaReference is { } get) response.Get = new() { State = ReferenceState(get.Id) };
        Answer(receiver, response.CalculateSize() > 0
            ? new MediaService.ResponseEnvelope { Ok = response }
            : new MediaService.ResponseEnvelope { Error = new() { Code = Media.RequestError.Types.ErrorCode.MediaApplicationFailed, Description = "The media engine is not here." } });
    }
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
    // A new subscriber of the workspace service is told the registry as it stands.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceSubscribe")]
    static void* WorkspaceServiceSubscribe(void* service, void* receiver)
    {
        Subscribe(service, receiver);
        byte[] registry;
        lock (Gate) registry = new WorkspaceNotification { Registry = _registry.Clone() }.ToByteArray();
        Data(receiver, registry);
        return receiver;
    }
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
