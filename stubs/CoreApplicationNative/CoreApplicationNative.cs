// Stand-in for the native core application library (core_application) behind the CoreApplication
// bridge (018). It is not the core: it keeps what it is handed and does the core's work for the
// calls the program makes, answering each call through the receiver it was given. It keeps a
// workspace registry in its support folder (the user's application data folder, under the product
// name of the start parameters): the first start creates a blank local workspace and reports it as
// the launch workspace; opening (a folder listed at its root is not added again), importing,
// starting fresh and local copies add entries, renaming, deleting and changing the active one edit
// it, and every change is pushed to the registry's subscribers. It keeps each workspace's documents
// loaded, added and patched (as files under the workspace root once they have a path, libraries as
// folders, listed in the workspace's catalog file; device-local states in the support folder) and
// answers snapshot reads, library listings and searches of names and slide text from them. A
// workspace gets an intrinsic document of every kind when it is created, written in the Loro
// stand-in's snapshot form: the playlist trees seeded with a root, the LibraryData tree listing
// the library folders (a changed listing is pushed as a patch). It keeps the media imported into
// the active workspace (copied into its Media folder, or linked in place), the media attached to
// documents (pushed as the media inventory) and the media references the program adds. Legacy
// files are kept as they are, not converted: an export writes each document's state as its file
// (or copies the workspace folder), an import keeps the file as the document (a bundle's
// presentations named without the extension, a theme bundle's themes as theme documents, each
// announced available) and a bundle's other files as media. Of the automation calls it keeps the
// song history and the API tokens (with an audit of their changes) in the support folder,
// answering in the automation protocol's envelope; the rest needs the engine or a cloud and is
// refused in that form. The cloud, content provider, ProDisplay account (refused as not signed
// in), slide renderer (a PowerPoint import is refused with the converter's SDK error code), media
// engine and theme engine are not here: their calls are refused (in the core's error form where
// the call has one, else with the receiver's error callback). The registration service is a
// licence-server stand-in that refuses every command in the protocol's form: an unregistered
// watermark, a verification with a failure status and no licence, and a failure reply to each
// command; it never answers registered or valid. A receiver is the 16-byte object of 018's
// NativeReceiver: a table of four functions (instance pointer, bytes, error, destroy) and the
// managed handle.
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
using DocumentKind = Pro.SerializationInterop.RVProtoData.Service.Document.Document.Types.Kind;
using DocumentNotification = Pro.SerializationInterop.RVProtoData.Service.Document.Notification;
using IntrinsicKind = Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types.Kind;
using ProDisplayCall = Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call;
using System.Buffers.Binary;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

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
    // A workspace Notification with `unsubscribed` (field 10); a ProDisplay Notification with
    // `unsubscribed` (field 1).
    static readonly byte[] WorkspaceUnsubscribed = [0x52, 0x00];
    static readonly byte[] ProDisplayUnsubscribed = [0x0A, 0x00];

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
    // unless a root is given, and opens its documents, or fills it with a copy of the source
    // folder's. Called under the gate.
    static Registry.Types.Workspace AddWorkspace(string localUuid, string name, string? root, string? source = null)
    {
        var workspace = new Registry.Types.Workspace { LocalUuid = localUuid.Length > 0 ? localUuid : Guid.NewGuid().ToString(), DisplayName = name, Availability = "local" };
        workspace.RootPath = root is { Length: > 0 } ? root : Path.Combine(_support, "Workspaces", $"{name} {workspace.LocalUuid[..8]}");
        Directory.CreateDirectory(workspace.RootPath);
        _registry.Workspaces.Add(workspace);
        if (source is null) Open(workspace.RootPath);
        else CopyFolder(source, workspace.RootPath);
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
    // A document's state, its device-local state, the generation of its last change, the
    // operations applied to it, where it is kept as a file (a workspace root and a path in it) once
    // it has one, the words of its slides and the media attached to it.
    sealed class Kept
    {
        public byte[] State = [];
        public byte[]? Local;
        public ulong Generation;
        public readonly HashSet<string> Operations = [];
        public string Workspace = "";
        public string Path = "";
        public DocumentKind Kind;
        public IntrinsicKind? Intrinsic;
        public bool Listed;
        public string Text = "";
        public readonly List<DocumentNotification.Types.MediaInventory.Types.Reference> Attachments = [];
        public string File => System.IO.Path.Combine(Workspace, Path);
        public string Name => System.IO.Path.GetFileNameWithoutExtension(Path);
        public bool Presentation => Intrinsic is null && Kind == DocumentKind.Presentation;
    }

    // Counts the changes to the libraries' listing and to the media inventory.
    static ulong _catalogRevision, _inventoryRevision;

    // Kept by workspace and uuid: a copied workspace holds its own documents under the same uuids.
    static readonly Dictionary<(string Workspace, string Uuid), Kept> Documents = [];

    static DocumentError Refusal(DocumentError.Types.Code code, string description) => new() { Code = code, Description = description };

    static string ActiveRoot => Find(_registry.ActiveLocalUuid)?.RootPath ?? "";

    // Writes a document that has a path to its file in the workspace, and indexes a presentation's
    // slide text.
    static void Store(Kept document)
    {
        if (document.Path.Length == 0 || document.Workspace.Length == 0) return;
        Directory.CreateDirectory(Path.GetDirectoryName(document.File)!);
        File.WriteAllBytes(document.File, document.State);
        if (document.Presentation) document.Text = SlideText(document.State);
    }

    // A device keeps the device-local state of each workspace's documents in its support folder.
    static string LocalFile(string workspace, string uuid) => Path.Combine(_support, "DeviceLocal", new Guid(MD5.HashData(Encoding.UTF8.GetBytes(workspace))).ToString(), uuid);
    static void KeepLocal(string uuid, Kept document, byte[] state)
    {
        var file = LocalFile(document.Workspace, uuid);
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        File.WriteAllBytes(file, document.Local = state);
    }

    // A workspace's catalog: one line a document kept with a path (uuid, intrinsic kind, kind,
    // listed, path), in the workspace folder beside the documents' files.
    static string CatalogFile(string workspace) => Path.Combine(workspace, "Documents.catalog");
    static void SaveCatalog(string workspace)
    {
        var lines = Documents.Where(d => d.Value.Workspace == workspace && d.Value.Path.Length > 0)
            .Select(d => string.Join('\t', d.Key.Uuid, (int?)d.Value.Intrinsic, (int)d.Value.Kind, d.Value.Listed, d.Value.Path)).ToList();
        if (lines.Count > 0 || File.Exists(CatalogFile(workspace))) File.WriteAllLines(CatalogFile(workspace), lines);
    }

    // Reads the documents of a workspace's catalog that it does not hold yet, and creates the
    // intrinsic documents of every kind it lacks. Called under the gate.
    static void Open(string workspace)
    {
        if (workspace.Length == 0) return;
        if (File.Exists(CatalogFile(workspace)))
            foreach (var entry in File.ReadLines(CatalogFile(workspace)).Select(line => line.Split('\t'))
                         .Where(entry => !Documents.ContainsKey((workspace, entry[0]))))
            {
                var document = Documents[(workspace, entry[0])] = new Kept { Workspace = workspace, Intrinsic = entry[1].Length > 0 ? (IntrinsicKind)int.Parse(entry[1]) : null,
                    Kind = (DocumentKind)int.Parse(entry[2]), Listed = bool.Parse(entry[3]), Path = entry[4] };
                document.State = File.Exists(document.File) ? File.ReadAllBytes(document.File) : [];
                document.Local = File.Exists(LocalFile(workspace, entry[0])) ? File.ReadAllBytes(LocalFile(workspace, entry[0])) : null;
                if (document.Presentation) document.Text = SlideText(document.State);
            }
        foreach (var kind in Enum.GetValues<IntrinsicKind>().Where(kind => !Documents.Values.Any(d => d.Workspace == workspace && d.Intrinsic == kind)))
            Store(Documents[(workspace, Guid.NewGuid().ToString())] = new Kept { Workspace = workspace, Intrinsic = kind, Path = $".intrinsic/{kind}", State = Seed(kind, workspace) });
        SaveCatalog(workspace);
    }

    // Keeps a workspace's catalog and its LibraryData document listing its library folders; a
    // changed listing is a patch of that document for the document service's subscribers. Called
    // under the gate.
    static byte[]? Changed(string workspace)
    {
        SaveCatalog(workspace);
        if (Documents.FirstOrDefault(d => d.Value.Workspace == workspace && d.Value.Intrinsic == IntrinsicKind.LibraryData) is not { Value: { } libraries } entry
            || LibraryTree(workspace) is var state && state.AsSpan().SequenceEqual(libraries.State))
            return null;
        libraries.State = state;
        Store(libraries);
        return new DocumentNotification { Workspace = new() { Path = workspace }, Patch = new() { Uuid = entry.Key.Uuid, Blob = ByteString.CopyFrom(state) } }.ToByteArray();
    }

    // Tells the document service's subscribers.
    static void Notify(byte[]? notification)
    {
        nint[] subscribers;
        lock (Gate) subscribers = notification is null || _documentService == null ? [] : [.. Of(_documentService).Subscribers];
        foreach (var subscriber in subscribers)
            Data((void*)subscriber, notification);
    }

    // A document's version vector as Loro encodes it (count, then peer and zigzag counter varints),
    // read from the head of the Loro stand-in's snapshot; a state in another form has an empty one.
    static byte[] VersionVector(byte[] state)
    {
        var peers = state.AsSpan().StartsWith("LSTB"u8) ? BinaryPrimitives.ReadInt32BigEndian(state.AsSpan(4)) : 0;
        return [.. VarintBytes((ulong)peers), .. Enumerable.Range(0, peers).SelectMany(i => VarintBytes((ulong)BinaryPrimitives.ReadInt64BigEndian(state.AsSpan(8 + 12 * i)))
            .Concat(VarintBytes((ulong)BinaryPrimitives.ReadInt32BigEndian(state.AsSpan(16 + 12 * i)) << 1)))];
    }

    // The words of a presentation's slides: the text of each RTF text its document holds, with the
    // font, colour and style tables and hidden groups left out.
    static string SlideText(byte[] state)
    {
        var data = Encoding.Latin1.GetString(state);
        var text = new StringBuilder();
        for (var start = data.IndexOf(@"{\rtf", StringComparison.Ordinal); start >= 0; start = data.IndexOf(@"{\rtf", start + 1, StringComparison.Ordinal))
        {
            var end = start;
            for (var depth = 0; end < data.Length && !(data[end] == '}' && --depth == 0); end++)
                if (data[end] == '\\') end++;
                else if (data[end] == '{') depth++;
            var rtf = Regex.Replace(data[start..Math.Min(end, data.Length)], @"\{\\(\*|fonttbl|colortbl|stylesheet)([^{}]|\{[^{}]*\})*\}", " ");
            rtf = Regex.Replace(rtf, @"\\'([0-9a-fA-F]{2})|\\u(-?\d+)\??", m => ((char)(m.Groups[1].Success ? Convert.ToByte(m.Groups[1].Value, 16) : (ushort)short.Parse(m.Groups[2].Value))).ToString());
            text.Append(Regex.Replace(rtf, @"\\[a-zA-Z]+-?\d* ?|\\.|[{}]", " ")).Append(' ');
        }
        return text.ToString();
    }

    // ---- intrinsic documents as the Loro stand-in (stubs/LoroNative) keeps a snapshot: "LSTB", the
    // version vector, then each root container's id and content. The seeds hold what the program's
    // entities read under the "root" map: a root node in each playlist tree, and the library folders.
    const long CorePeer = 0x436F7265;

    // A container of a seeded document: a map of (key, value) entries, a movable list (4) or a tree
    // (5) whose items are its root nodes' maps.
    sealed record Container(int Type, params object?[] Items);

    static byte[] Seed(IntrinsicKind kind, string workspace) => kind switch
    {
        IntrinsicKind.LibraryData => LibraryTree(workspace),
        IntrinsicKind.PlaylistAudio or IntrinsicKind.PlaylistLibrary or IntrinsicKind.PlaylistMedia => LoroDocument(
            ("playlists", new Container(5, new Container(2, ("uuid", Guid.NewGuid().ToString())))),
            ("live_video_playlist_nodes", new Container(5, new Container(2, ("uuid", Guid.NewGuid().ToString()))))),
        _ => LoroDocument(),
    };

    // The root library holding a library for each folder of the workspace's listed presentations,
    // and each library the program listed in the document, which it keeps while it has none. Each
    // entry's Url is local to the workspace (root Workspace, 25 in Pro.Entity's LocalRelativePath
    // roots) at "Libraries/<folder>", the form the program's library deletion reads.
    static byte[] LibraryTree(string workspace)
    {
        var libraries = Documents.Values.Where(d => d.Workspace == workspace && d.Listed && d.Presentation)
            .Select(d => Path.GetDirectoryName(d.Path) ?? "").Concat(ListedLibraries(workspace))
            .Where(folder => folder.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).Order(StringComparer.OrdinalIgnoreCase)
            .Select(folder => (object?)new Container(2, ("url", new (string, object?)[] {
                ("platform__3", 0L), ("Storage__union", new (string, object?)[] { ("__tag", "absolute_string__1"), ("absolute_string__1", "") }),
                ("RelativeFilePath__union", new (string, object?)[] { ("__tag", "local__4"), ("local__4", new (string, object?)[] { ("root__1", 25L), ("path__2", $"Libraries/{folder}") }) }) })));
        return LoroDocument(("rootLibrary", new Container(2, ("ChildType", new Container(2, ("__tag", "libraryChildren"),
            ("libraryChildren", new Container(2, ("libraries", new Container(4, [.. libraries])))))))));
    }

    // The folders the workspace's LibraryData document lists now: each entry's "path__2" string,
    // written as the Loro stand-in writes a string value (tag 6, then its UTF-8 length and bytes),
    // as a library folder.
    static List<string> ListedLibraries(string workspace)
    {
        var state = Documents.Values.FirstOrDefault(d => d.Workspace == workspace && d.Intrinsic == IntrinsicKind.LibraryData)?.State ?? [];
        var folders = new List<string>();
        for (int at = 0, found; (found = state.AsSpan(at).IndexOf("path__2\0\0\0\u0006"u8)) >= 0; at += 4 + BinaryPrimitives.ReadInt32BigEndian(state.AsSpan(at)))
        {
            at += found + 11;
            folders.Add(LibraryFolder(Encoding.UTF8.GetString(state, at + 4, BinaryPrimitives.ReadInt32BigEndian(state.AsSpan(at)))));
        }
        return folders;
    }

    // A library's folder here (the folder of its presentations' paths, which are relative to the
    // workspace's libraries) from its workspace-relative path "Libraries/<folder>", either separator.
    static string LibraryFolder(string path) => path.Replace('\\', '/') is var folder && folder.StartsWith("Libraries/", StringComparison.Ordinal) ? folder["Libraries/".Length..] : folder;

    static byte[] LoroDocument(params (string Key, object? Value)[] root)
    {
        var body = new MemoryStream();
        var counter = 0;
        void I32(int value) { Span<byte> bytes = stackalloc byte[4]; BinaryPrimitives.WriteInt32BigEndian(bytes, value); body.Write(bytes); }
        void I64(long value) { Span<byte> bytes = stackalloc byte[8]; BinaryPrimitives.WriteInt64BigEndian(bytes, value); body.Write(bytes); }
        void Text(string value) { I32(Encoding.UTF8.GetByteCount(value)); body.Write(Encoding.UTF8.GetBytes(value)); }
        void Value(object? value)
        {
            switch (value)
            {
                case long number: I32(4); I64(number); break;
                case string text: I32(6); Text(text); break;
                case (string, object?)[] map: I32(8); I32(map.Length); foreach (var (key, item) in map) { Text(key); Value(item); } break;
                default: I32(1); break;
            }
        }
        void Content(Container container)
        {
            I32(container.Items.Length);
            foreach (var item in container.Items)
                if (container.Type == 5) { I64(CorePeer); I32(counter); body.WriteByte(0); body.WriteByte(0); Child((Container)item!); }
                else if (container.Type == 2 && item is (string key, var value)) { Text(key); Slot(value); }
                else Slot(item);
        }
        void Child(Container container) { I32(2); I64(CorePeer); I32(counter++); I32(container.Type); Content(container); }
        void Slot(object? value)
        {
            body.WriteByte(value is Container ? (byte)1 : (byte)0);
            if (value is Container container) Child(container); else Value(value);
        }
        I32(1); Text("root"); I32(2);
        Content(new Container(2, [.. root.Select(entry => (object?)entry)]));
        var head = new byte[24];
        "LSTB"u8.CopyTo(head);
        BinaryPrimitives.WriteInt32BigEndian(head.AsSpan(4), 1);
        BinaryPrimitives.WriteInt64BigEndian(head.AsSpan(8), CorePeer);
        BinaryPrimitives.WriteInt32BigEndian(head.AsSpan(16), counter);
        BinaryPrimitives.WriteInt32BigEndian(head.AsSpan(20), 1);
        return [.. head, .. body.ToArray()];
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
        var workspace = load.Workspace?.Path ?? "";
        lock (Gate)
        {
            if (!Documents.TryGetValue((workspace, load.Uuid), out var document))
                Documents[(workspace, load.Uuid)] = document = new Kept { Workspace = workspace };
            document.State = load.Blob.ToByteArray();
        }
        Answer(receiver, new Load.Types.Result { Ok = new() });
    }

    // A patch of a kept document is applied and acknowledged with the echo of its operation and
    // generation, outcome AlreadyApplied when that operation was applied before; a patch of a
    // document never kept is refused with INVALID_ARGUMENT. The patches the program sends are
    // exports of its whole document (the Loro stand-in's updates carry the document's state), so
    // applying one makes it the document's state, or its device-local state in that scope. The
    // acknowledgement carries the version vector of the state kept.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServicePatch")]
    static void DocumentServicePatch(void* service, byte* request, ulong length, void* receiver)
    {
        var patch = Parse(Patch.Parser, request, length);
        Kept? document;
        var repeated = false;
        lock (Gate)
            if (Documents.TryGetValue((patch.Workspace?.Path ?? "", patch.Uuid), out document) && !(repeated = !document.Operations.Add(patch.OperationUuid)))
            {
                if (patch.Scope == Scope.DeviceLocal) KeepLocal(patch.Uuid, document, patch.Patch_.ToByteArray());
                else document.State = patch.Patch_.ToByteArray();
                document.Generation = patch.Generation;
                Store(document);
            }
        if (document is null)
        {
            Answer(receiver, new Patch.Types.Result { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {patch.Uuid} is kept.") });
            return;
        }
        Answer(receiver, new Patch.Types.Result { Ok = new() { OperationUuid = patch.OperationUuid, AcceptedGeneration = patch.Generation, Outcome = repeated ? MutationOutcome.AlreadyApplied : MutationOutcome.Applied,
            DurableVersionVector = ByteString.CopyFrom(VersionVector(patch.Scope == Scope.DeviceLocal ? document.Local ?? [] : document.State)) } });
    }

    // Answers a document of the active workspace: its state (or device-local state) with its
    // version vector, and the generation of its last change.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceReadSnapshot")]
    static void DocumentServiceReadSnapshot(void* service, byte* request, ulong length, void* receiver)
    {
        var read = Parse(ReadSnapshot.Parser, request, length);
        ReadSnapshot.Types.Result result;
        lock (Gate)
            if (Documents.TryGetValue((ActiveRoot, read.Uuid), out var document))
            {
                var state = read.Scope == Scope.DeviceLocal ? document.Local ?? [] : document.State;
                result = new() { Ok = new() { Generation = document.Generation, Snapshot = ByteString.CopyFrom(state), VersionVector = ByteString.CopyFrom(VersionVector(state)) } };
            }
            else
                result = new() { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {read.Uuid} is kept.") };
        Answer(receiver, result);
    }

    // Adds a document as a file at its path in the workspace (either separator), listed in its
    // library (the folder of its path) when asked.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceAdd")]
    static void DocumentServiceAdd(void* service, byte* request, ulong length, void* receiver)
    {
        var add = Parse(Add.Parser, request, length);
        Add.Types.Result result;
        byte[]? notice = null;
        lock (Gate)
        {
            var workspace = add.Workspace?.Path ?? "";
            if (!Documents.TryGetValue((workspace, add.Uuid), out var document))
                Documents[(workspace, add.Uuid)] = document = new Kept { Workspace = workspace };
            var repeated = !document.Operations.Add(add.OperationUuid);
            if (!repeated)
            {
                (document.State, document.Path, document.Kind, document.Generation) = (add.Data.ToByteArray(), add.Path.Replace('\\', '/'), add.Kind, add.Generation);
                document.Listed |= add.List;
                Store(document);
                notice = Changed(document.Workspace);
                _catalogRevision++;
            }
            result = new() { Ok = new() { OperationUuid = add.OperationUuid, DocumentUuid = add.Uuid, AcceptedGeneration = add.Generation, CatalogRevision = _catalogRevision,
                LibraryRows = LibraryRows(document.Workspace, add.Generation), Outcome = repeated ? MutationOutcome.AlreadyApplied : MutationOutcome.Applied,
                DurableVersionVector = ByteString.CopyFrom(VersionVector(document.State)) } };
        }
        Notify(notice);
        Answer(receiver, result);
    }

    // Moves a document's file to another path (another library; either separator), listing it again
    // when asked.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRelocate")]
    static void DocumentServiceRelocate(void* service, byte* request, ulong length, void* receiver)
    {
        var relocate = Parse(Relocate.Parser, request, length);
        Relocate.Types.Result result;
        byte[]? notice = null;
        lock (Gate)
        {
            if (Documents.TryGetValue((relocate.Workspace?.Path ?? "", relocate.Uuid), out var document))
            {
                var from = document.File;
                document.Path = relocate.Path.Replace('\\', '/');
                document.Listed |= relocate.Relist;
                if (File.Exists(from)) File.Delete(from);
                Store(document);
                notice = Changed(document.Workspace);
                _catalogRevision++;
                result = new() { Ok = new() { LibraryRows = LibraryRows(document.Workspace, 0), CatalogRevision = _catalogRevision } };
            }
            else
                result = new() { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {relocate.Uuid} is kept.") };
        }
        Notify(notice);
        Answer(receiver, result);
    }

    // Removes a document and its file.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRemove")]
    static void DocumentServiceRemove(void* service, byte* request, ulong length, void* receiver)
    {
        var remove = Parse(Remove.Parser, request, length);
        Remove.Types.Result result;
        byte[]? notice = null;
        lock (Gate)
        {
            if (Documents.Remove((remove.Workspace?.Path ?? "", remove.Uuid), out var document))
            {
                if (document.Path.Length > 0 && File.Exists(document.File)) File.Delete(document.File);
                notice = Changed(document.Workspace);
                _catalogRevision++;
                result = new() { Ok = new() { LibraryRows = LibraryRows(document.Workspace, 0), CatalogRevision = _catalogRevision } };
            }
            else
                result = new() { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {remove.Uuid} is kept.") };
        }
        Notify(notice);
        Answer(receiver, result);
    }

    // Takes a presentation out of its library's listing; its file stays.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceUnlistItem")]
    static void DocumentServiceUnlistItem(void* service, byte* request, ulong length, void* receiver)
    {
        var unlist = Parse(UnlistItem.Parser, request, length);
        UnlistItem.Types.Result result;
        byte[]? notice;
        lock (Gate)
        {
            var workspace = unlist.Workspace?.Path ?? "";
            foreach (var document in Documents.Values.Where(d => d.Workspace == workspace && d.Path == unlist.Path))
                document.Listed = false;
            notice = Changed(workspace);
            _catalogRevision++;
            result = new() { Ok = new() { LibraryRows = LibraryRows(workspace, unlist.Generation) } };
        }
        Notify(notice);
        Answer(receiver, result);
    }

    // The receipt of each library deletion, by its operation.
    static readonly Dictionary<string, DeleteLibraries.Types.Result.Types.Ok> Deletions = [];

    // Deletes the libraries' folders (named "Libraries/<folder>") with their presentations and the
    // presentations named, and applies the patches of intrinsic documents: as with a document's
    // patch, each is the Loro stand-in's export of the whole document and becomes its state. A
    // repeated operation is answered with its first receipt, outcome AlreadyApplied.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceDeleteLibraries")]
    static void DocumentServiceDeleteLibraries(void* service, byte* request, ulong length, void* receiver)
    {
        var delete = Parse(DeleteLibraries.Parser, request, length);
        DeleteLibraries.Types.Result.Types.Ok? first;
        lock (Gate) Deletions.TryGetValue(delete.OperationUuid, out first);
        if (first is not null)
        {
            Answer(receiver, new DeleteLibraries.Types.Result { Ok = new(first) { Outcome = DeleteLibraries.Types.Result.Types.Outcome.AlreadyApplied } });
            return;
        }
        var ok = new DeleteLibraries.Types.Result.Types.Ok { OperationUuid = delete.OperationUuid, AcceptedGeneration = delete.Generation, Outcome = DeleteLibraries.Types.Result.Types.Outcome.Applied };
        byte[]? notice;
        lock (Gate)
        {
            var workspace = delete.Workspace?.Path ?? "";
            var removed = Documents.Where(d => d.Value.Workspace == workspace && (delete.PresentationUuids.Contains(d.Key.Uuid)
                || delete.LibraryPaths.Any(library => d.Value.Path.StartsWith(LibraryFolder(library).TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase)))).ToList();
            foreach (var (key, document) in removed)
            {
                Documents.Remove(key);
                if (File.Exists(document.File)) File.Delete(document.File);
                ok.RemovedPresentationUuids.Add(key.Uuid);
            }
            foreach (var library in delete.LibraryPaths.Select(library => Path.Combine(workspace, LibraryFolder(library))).Where(Directory.Exists))
                Directory.Delete(library, true);
            foreach (var patch in delete.IntrinsicPatches)
            {
                if (!Documents.TryGetValue((workspace, patch.DocumentUuid), out var intrinsic))
                    Documents[(workspace, patch.DocumentUuid)] = intrinsic = new Kept { Workspace = workspace };
                intrinsic.State = patch.Patch.ToByteArray();
                Store(intrinsic);
                ok.DurableIntrinsics.Add(new DeleteLibraries.Types.Result.Types.DurableIntrinsic { DocumentUuid = patch.DocumentUuid, Kind = patch.Kind,
                    DurableVersionVector = ByteString.CopyFrom(VersionVector(intrinsic.State)) });
            }
            notice = Changed(workspace);
            ok.CatalogRevision = ++_catalogRevision;
            Deletions[delete.OperationUuid] = ok;
        }
        Notify(notice);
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

    // Presentations whose name or slide text holds every word of the query, those with more of the
    // words in their name first.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceSearchPresentations")]
    static void DocumentServiceSearchPresentations(void* service, byte* request, ulong length, void* receiver)
    {
        var search = Parse(SearchPresentations.Parser, request, length);
        var words = search.Query.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Answer(receiver, Matches(search.Generation, search.Limit, document => words.Length > 0 && words.All(word => $"{document.Name} {document.Text}".Contains(word, StringComparison.OrdinalIgnoreCase))
            ? 1 + words.Count(word => document.Name.Contains(word, StringComparison.OrdinalIgnoreCase)) : 0));
    }

    // Presentations whose name is one of the fields, in the fields' order.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceMatchPresentations")]
    static void DocumentServiceMatchPresentations(void* service, byte* request, ulong length, void* receiver)
    {
        var match = Parse(MatchPresentations.Parser, request, length);
        var fields = match.Fields.ToList();
        Answer(receiver, Matches(match.Generation, match.Limit, document => fields.FindIndex(field => string.Equals(field.Trim(), document.Name, StringComparison.OrdinalIgnoreCase)) is var index and >= 0
            ? 1.0 / (index + 1) : 0));
    }

    static SearchPresentations.Types.Result Matches(ulong generation, uint limit, Func<Kept, double> score)
    {
        var ok = new SearchPresentations.Types.Result.Types.Ok { Generation = generation };
        lock (Gate)
            ok.Matches.Add(Documents
                .Where(d => d.Value.Workspace == ActiveRoot && d.Value.Presentation && d.Value.Path.Length > 0)
                .Select(d => new SearchPresentations.Types.Result.Types.Match { Uuid = d.Key.Uuid, Path = d.Value.Path, Score = score(d.Value) })
                .Where(m => m.Score > 0)
                .OrderByDescending(m => m.Score).ThenBy(m => m.Path, StringComparer.OrdinalIgnoreCase)
                .Take(limit > 0 ? (int)limit : int.MaxValue));
        return new() { Ok = ok };
    }

    // The listed presentations of a workspace, one library per folder. Called under the gate.
    static LibraryRows LibraryRows(string workspace, ulong generation)
    {
        var rows = new LibraryRows { Generation = generation, Revision = _catalogRevision, Complete = true };
        foreach (var library in Documents.Where(d => d.Value.Workspace == workspace && d.Value.Listed && d.Value.Presentation)
                     .GroupBy(d => Path.GetDirectoryName(d.Value.Path) ?? "").OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase))
        {
            var set = new LibraryRows.Types.Library { Folder = library.Key, Uuid = new Guid(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(library.Key))).ToString() };
            set.Rows.Add(library.OrderBy(d => d.Value.Path, StringComparer.OrdinalIgnoreCase).Select(d => new LibraryRows.Types.Row
            {
                Uuid = d.Key.Uuid, Folder = library.Key, Presentation = new() { Uuid = d.Key.Uuid, Path = d.Value.Path, Materialized = true },
            }));
            rows.Libraries.Add(set);
        }
        return rows;
    }

    // Lists the active workspace's documents kept with a path, the intrinsic ones with their kind.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceReadWorkspace")]
    static void DocumentServiceReadWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var ok = new ReadWorkspace.Types.Result.Types.Ok();
        lock (Gate)
        {
            Open(ActiveRoot);
            ok.Documents.Add(Documents.Where(d => d.Value.Workspace == ActiveRoot && d.Value.Path.Length > 0).Select(d => d.Value.Intrinsic is { } kind
                ? new DocumentDescriptor { Uuid = d.Key.Uuid, SharedMaterialized = true, DeviceLocalMaterialized = d.Value.Local != null, IntrinsicKind = kind }
                : new DocumentDescriptor { Uuid = d.Key.Uuid, Path = d.Value.Path, SharedMaterialized = true, DocumentKind = d.Value.Kind, CollectionKind = d.Value.Kind }));
        }
        Answer(receiver, new ReadWorkspace.Types.Result { Ok = ok });
    }

    // Indexes the slide text of the active workspace's presentations again.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceRequestIndex")]
    static void DocumentServiceRequestIndex(void* service, byte* request, ulong length, void* receiver)
    {
        lock (Gate)
            foreach (var document in Documents.Values.Where(d => d.Workspace == ActiveRoot && d.Presentation))
                document.Text = SlideText(document.State);
        Answer(receiver, new RequestIndex.Types.Result { Ok = new() });
    }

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
    // Keeps the first device-local state of a document on this device.
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceInitializeDeviceLocal")]
    static void DocumentServiceInitializeDeviceLocal(void* service, byte* request, ulong length, void* receiver)
    {
        var initialize = Parse(InitializeDeviceLocal.Parser, request, length);
        bool kept;
        lock (Gate)
            if (kept = Documents.TryGetValue((ActiveRoot, initialize.Uuid), out var document))
                KeepLocal(initialize.Uuid, document!, initialize.Snapshot.ToByteArray());
        Answer(receiver, kept ? new InitializeDeviceLocal.Types.Result { Ok = new() }
            : new InitializeDeviceLocal.Types.Result { Error = Refusal(DocumentError.Types.Code.InvalidArgument, $"No document {initialize.Uuid} is kept.") });
    }
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceConvertLegacyIntrinsic")]
    static void DocumentServiceConvertLegacyIntrinsic(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    // ---- workspaces: the registry's local workspaces; the cloud is refused ----
    // A Result of the workspace calls with `error` (field 2), the core's error form.
    static byte[] WorkspaceRefusal(string description) => Message(2, new WorkspaceError { Description = description }.ToByteArray());
    static readonly byte[] NoCloud = WorkspaceRefusal("No cloud is reachable from this core.");

    static Registry.Types.Workspace? Find(string localUuid) => _registry.Workspaces.FirstOrDefault(w => w.LocalUuid == localUuid);

    // Opens a local workspace folder: it joins the registry under its own id, name and root, unless
    // it is listed under that id (or, with none, at that root).
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceOpenLocal")]
    static void WorkspaceServiceOpenLocal(void* service, byte* request, ulong length, void* receiver)
    {
        var open = Parse(OpenLocal.Parser, request, length);
        var metadata = open.Workspace?.Metadata ?? new();
        Registry.Types.Workspace opened;
        lock (Gate) opened = _registry.Workspaces.FirstOrDefault(w => metadata.Uuid.Length > 0 ? w.LocalUuid == metadata.Uuid : metadata.Path.Length > 0 && PathsEqual(w.RootPath, metadata.Path))
            ?? AddWorkspace(metadata.Uuid, metadata.Name, metadata.Path);
        RegistryChanged();
        Answer(receiver, new OpenLocal.Types.Result { Ok = new() { PersistenceAuthority = open.PersistenceAuthority, LocalUuid = opened.LocalUuid, RootPath = opened.RootPath } });
    }

    // Imports a legacy workspace folder: its files are copied into the target, which joins the registry.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyWorkspace")]
    static void WorkspaceServiceImportLegacyWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportLegacyWorkspace.Parser, request, length);
        Registry.Types.Workspace imported;
        lock (Gate) imported = AddWorkspace(import.LocalUuid, import.DisplayName, import.TargetPath, import.SourcePath);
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
                copied = AddWorkspace(copy.LocalUuid, copy.DisplayName, copy.TargetPath, source.RootPath);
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

    // Removes the workspace at the path from the registry; its folder is kept. The active one is
    // refused in the words the program looks for.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceDeleteLocalWorkspace")]
    static void WorkspaceServiceDeleteLocalWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var delete = Parse(DeleteLocalWorkspace.Parser, request, length);
        string? refusal;
        lock (Gate)
        {
            var listed = _registry.Workspaces.FirstOrDefault(w => PathsEqual(w.RootPath, delete.TargetPath));
            refusal = listed is null ? $"No workspace is listed at {delete.TargetPath}."
                : listed.LocalUuid == _registry.ActiveLocalUuid ? "Cannot delete the active workspace." : null;
            if (refusal is null) _registry.Workspaces.Remove(listed!);
        }
        if (refusal is not null)
        {
            Answer(receiver, WorkspaceRefusal(refusal));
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

    // ---- legacy files, kept as they are (this core converts no data): an export writes each
    // document's kept state as its file, an import keeps the file as the document ----
    // Exports the documents asked for into the target folder as files, or the whole active
    // workspace folder, with a manifest of the documents and media it could not export.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceExportLegacyWorkspace")]
    static void WorkspaceServiceExportLegacyWorkspace(void* service, byte* request, ulong length, void* receiver)
    {
        var export = Parse(ExportLegacyWorkspace.Parser, request, length);
        var started = System.Diagnostics.Stopwatch.GetTimestamp();
        var ok = new ExportLegacyWorkspace.Types.Result.Types.Ok { TargetPath = export.TargetPath, ManifestPath = Path.Combine(export.TargetPath, "manifest.json") };
        var missing = new JsonArray();
        lock (Gate)
        {
            Directory.CreateDirectory(export.TargetPath);
            if (export.DocumentUuids.Count == 0)
            {
                CopyFolder(ActiveRoot, export.TargetPath);
                ok.DocumentCount = (ulong)Documents.Values.Count(d => d.Workspace == ActiveRoot && d.Intrinsic is null && d.Path.Length > 0);
                ok.MediaFileCount = (ulong)(Directory.Exists(MediaFolder) ? Directory.GetFiles(MediaFolder).Length : 0);
            }
            foreach (var uuid in export.DocumentUuids)
                if (Documents.TryGetValue((ActiveRoot, uuid), out var document) && document.Path.Length > 0)
                {
                    File.WriteAllBytes(Path.Combine(export.TargetPath, Path.GetFileName(document.Path)), document.State);
                    ok.DocumentCount++;
                }
                else
                    missing.Add((JsonNode)new JsonObject { ["core_path"] = uuid, ["kind"] = export.BundleKind.ToString(), ["reason"] = "The document is not kept." });
        }
        File.WriteAllText(ok.ManifestPath, new JsonObject { ["missing_documents"] = missing, ["missing_media"] = new JsonArray() }.ToJsonString());
        ok.ElapsedMillis = (ulong)System.Diagnostics.Stopwatch.GetElapsedTime(started).TotalMilliseconds;
        Answer(receiver, new ExportLegacyWorkspace.Types.Result { Ok = ok });
    }

    static WorkspaceError Unreadable(string path, string reason) => new() { Code = WorkspaceError.Types.Code.LegacySourceUnreadable, Description = $"{path} can't be read: {reason}" };

    // Imports a presentation file as a document of the active workspace at the path asked, in
    // place of the one it replaces.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyDocument")]
    static void WorkspaceServiceImportLegacyDocument(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportLegacyDocument.Parser, request, length);
        if (!File.Exists(import.SourcePath))
        {
            Answer(receiver, new ImportLegacyDocument.Types.Result { Error = Unreadable(import.SourcePath, "no such file") });
            return;
        }
        var ok = new ImportLegacyDocument.Types.Result.Types.Ok { Uuid = import.ExpectedUuid, Generation = import.Generation, Path = import.Path };
        byte[]? notice;
        lock (Gate)
        {
            if (Documents.Remove((ActiveRoot, import.ReplaceUuid), out var replaced) && File.Exists(replaced.File)) File.Delete(replaced.File);
            ok.ReplacedUuid = replaced is null ? "" : import.ReplaceUuid;
            var document = Documents[(ActiveRoot, import.ExpectedUuid)] = new Kept { State = File.ReadAllBytes(import.SourcePath), Workspace = ActiveRoot, Path = import.Path, Listed = import.List, Generation = import.Generation };
            Store(document);
            notice = Changed(ActiveRoot);
            (ok.CatalogRevision, ok.LibraryRows, ok.DurableVersionVector) = (++_catalogRevision, LibraryRows(ActiveRoot, import.Generation), ByteString.CopyFrom(VersionVector(document.State)));
        }
        Notify(notice);
        Answer(receiver, new ImportLegacyDocument.Types.Result { Ok = ok });
    }

    // A bundle (a zip file) extracted into a folder: each member's name in it and its file. A
    // member other than a presentation (.pro), a theme's "Theme" file or a playlist's data is media.
    static List<(string Member, string File)> Unbundle(string bundle, string folder)
    {
        ZipFile.ExtractToDirectory(bundle, folder);
        return [.. Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories).Select(file => (Path.GetRelativePath(folder, file).Replace('\\', '/'), file))];
    }
    static bool IsPresentation(string member) => member.EndsWith(".pro", StringComparison.OrdinalIgnoreCase);
    static bool IsTheme(string member) => Path.GetFileName(member) == "Theme";
    static bool IsMedia(string member) => !IsPresentation(member) && !IsTheme(member) && Path.GetFileName(member) != "data";

    // Imports a bundle: its media are copied into the workspace, and each presentation becomes a
    // document in the destination library named as its file without the extension (each theme of
    // a .proTheme a theme document at its folder's "Theme"), unless a member choice skips it or
    // uses an existing one; a choice may name the document it replaces. Each stored document is
    // announced available to the document service's subscribers before the answer.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportLegacyBundle")]
    static void WorkspaceServiceImportLegacyBundle(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportLegacyBundle.Parser, request, length);
        var ok = new ImportLegacyBundle.Types.Result.Types.Ok();
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        var theme = import.SourcePath.EndsWith(".proTheme", StringComparison.OrdinalIgnoreCase);
        var available = new List<byte[]?>();
        try
        {
            lock (Gate)
            {
                var members = Unbundle(import.SourcePath, folder);
                var media = (ulong)members.Where(member => IsMedia(member.Member)).Select(member => CopyIntoMedia(member.File)).Count();
                foreach (var (member, file) in members.Where(member => theme ? IsTheme(member.Member) : IsPresentation(member.Member)))
                {
                    var choice = import.MemberChoices.FirstOrDefault(choice => choice.MemberKey == member) ?? new();
                    if (Documents.TryGetValue((ActiveRoot, choice.UseExistingUuid), out var existing))
                        ok.UsedExisting.Add(new ImportLegacyBundle.Types.Result.Types.Ok.Types.UsedExistingMember { MemberKey = member, Uuid = choice.UseExistingUuid, Path = existing.Path });
                    if (choice.Skip || existing is not null) continue;
                    if (Documents.Remove((ActiveRoot, choice.ReplaceUuid), out var replaced) && File.Exists(replaced.File)) File.Delete(replaced.File);
                    var uuid = Guid.NewGuid().ToString();
                    var document = Documents[(ActiveRoot, uuid)] = new Kept { State = File.ReadAllBytes(file), Workspace = ActiveRoot, Kind = theme ? DocumentKind.Theme : DocumentKind.Presentation,
                        Listed = import.List, Generation = import.Generation,
                        Path = string.Join('/', new[] { import.DestinationPath, theme ? member : Path.GetFileNameWithoutExtension(member) }.Where(part => part.Length > 0)) };
                    Store(document);
                    available.Add(new DocumentNotification { Workspace = new() { Path = ActiveRoot },
                        Available = new() { Uuid = uuid, Blob = ByteString.CopyFrom(document.State), Path = document.Path, Kind = document.Kind } }.ToByteArray());
                    ok.Documents.Add(new ImportLegacyBundle.Types.Result.Types.Ok.Types.Document { Uuid = uuid, ReplacedUuid = replaced is null ? "" : choice.ReplaceUuid, OperationUuid = import.OperationUuid,
                        Generation = import.Generation, Path = document.Path, ImportedMediaCount = media, DurableVersionVector = ByteString.CopyFrom(VersionVector(document.State)) });
                }
                available.Add(Changed(ActiveRoot));
                (ok.CatalogRevision, ok.LibraryRows, ok.EventsPublished) = (++_catalogRevision, LibraryRows(ActiveRoot, import.Generation), true);
            }
        }
        catch (Exception exception) when (exception is IOException or InvalidDataException or UnauthorizedAccessException)
        {
            Answer(receiver, new ImportLegacyBundle.Types.Result { Error = Unreadable(import.SourcePath, exception.Message) });
            return;
        }
        finally
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
        available.ForEach(Notify);
        Answer(receiver, new ImportLegacyBundle.Types.Result { Ok = ok });
    }

    // A legacy playlist file is kept as it is: copied to the target.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceConvertLegacyPlaylist")]
    static void WorkspaceServiceConvertLegacyPlaylist(void* service, byte* request, ulong length, void* receiver)
    {
        var convert = Parse(ConvertLegacyPlaylist.Parser, request, length);
        try
        {
            File.Copy(convert.SourcePath, convert.TargetPath, overwrite: true);
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            Answer(receiver, new ConvertLegacyPlaylist.Types.Result { Error = Unreadable(convert.SourcePath, exception.Message) });
            return;
        }
        Answer(receiver, new ConvertLegacyPlaylist.Types.Result { Ok = new() });
    }

    // Copies a playlist bundle's media into the workspace for the media references of a kept
    // playlist document; references beyond the media found stay unresolved.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceAttachLegacyPlaylistMedia")]
    static void WorkspaceServiceAttachLegacyPlaylistMedia(void* service, byte* request, ulong length, void* receiver)
    {
        var attach = Parse(AttachLegacyPlaylistMedia.Parser, request, length);
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        AttachLegacyPlaylistMedia.Types.Result result;
        try
        {
            lock (Gate)
                if (!Documents.TryGetValue((ActiveRoot, attach.DocumentUuid), out var document))
                    result = new() { Error = new() { Description = $"No document {attach.DocumentUuid} is kept." } };
                else
                {
                    var media = Unbundle(attach.SourcePath, folder).Where(member => IsMedia(member.Member)).Select(member => CopyIntoMedia(member.File)).Count();
                    result = new() { Ok = new() { Generation = attach.Generation, DurableVersionVector = ByteString.CopyFrom(VersionVector(document.State)),
                        ImportedMediaCount = (ulong)media, UnresolvedMediaCount = (ulong)Math.Max(0, attach.ReferenceUuids.Count - media) } };
                }
        }
        catch (Exception exception) when (exception is IOException or InvalidDataException or UnauthorizedAccessException)
        {
            result = new() { Error = Unreadable(attach.SourcePath, exception.Message) };
        }
        finally
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
        Answer(receiver, result);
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

    // Copies a media file into the workspace and attaches it to an occurrence in a kept document,
    // under the reference the operation names; the document's media inventory is told to the
    // document service's subscribers.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceImportAndAttachMedia")]
    static void WorkspaceServiceImportAndAttachMedia(void* service, byte* request, ulong length, void* receiver)
    {
        var import = Parse(ImportAndAttachMedia.Parser, request, length);
        if (!File.Exists(import.SourcePath))
        {
            Answer(receiver, MediaRefusal($"{import.SourcePath} can't be read."));
            return;
        }
        var ok = new ImportAndAttachMedia.Types.Result.Types.Ok { OperationUuid = import.OperationUuid, AssetUuid = Guid.NewGuid().ToString(), ReferenceUuid = import.OperationUuid };
        byte[]? inventory = null;
        lock (Gate)
            if (Documents.TryGetValue((ActiveRoot, import.DocumentUuid), out var document))
            {
                var asset = Assets[ok.AssetUuid] = new Asset { Reference = ok.ReferenceUuid, Source = import.SourcePath, Managed = CopyIntoMedia(import.SourcePath) };
                ok.ManagedRelativePath = Path.Combine("Media", asset.Managed);
                document.Attachments.RemoveAll(attachment => attachment.OccurrencePath == import.OccurrencePath);
                using (var media = File.OpenRead(import.SourcePath))
                    document.Attachments.Add(new() { ReferenceUuid = ok.ReferenceUuid, DocumentUuid = import.DocumentUuid, OccurrencePath = import.OccurrencePath,
                        AssetUuid = ok.AssetUuid, DescriptorFingerprint = ByteString.CopyFrom(SHA256.HashData(media)) });
                ok.DurableDocumentVersionVector = ByteString.CopyFrom(VersionVector(document.State));
                var known = new DocumentNotification.Types.MediaInventory { Initialized = true, Revision = ++_inventoryRevision };
                known.References.Add(Documents.Values.Where(d => d.Workspace == document.Workspace).SelectMany(d => d.Attachments));
                inventory = new DocumentNotification { Workspace = new() { Path = document.Workspace }, MediaInventory = known }.ToByteArray();
            }
        if (inventory is null)
        {
            Answer(receiver, WorkspaceRefusal($"No document {import.DocumentUuid} is kept."));
            return;
        }
        Notify(inventory);
        Answer(receiver, new ImportAndAttachMedia.Types.Result { Ok = ok });
    }

    // Points an asset at another source file. Only a relink done reaches the Complete phase; a
    // failure stays at the first phase with its code and detail.
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceRelinkMediaAsset")]
    static void WorkspaceServiceRelinkMediaAsset(void* service, byte* request, ulong length, void* receiver)
    {
        var relink = Parse(RelinkMediaAsset.Parser, request, length);
        var ok = new RelinkMediaAsset.Types.Result.Types.Ok { OperationUuid = relink.OperationUuid, ReferenceUuid = relink.ReferenceUuid, AssetUuid = relink.ExpectedAssetUuid };
        lock (Gate)
            if (!File.Exists(relink.SourcePath))
                (ok.FailureCode, ok.FailureDetail) = ("unreadable", $"{relink.SourcePath} can't be read.");
            else if (Assets.TryGetValue(relink.ExpectedAssetUuid, out var asset))
            {
                asset.Source = relink.SourcePath;
                if (asset.Managed.Length > 0) File.Copy(relink.SourcePath, Path.Combine(MediaFolder, asset.Managed), overwrite: true);
                ok.Phase = RelinkMediaAsset.Types.Phase.Complete;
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
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceExportMigrationRecovery")]
    static void WorkspaceServiceExportMigrationRecovery(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindChangedLegacySource")]
    static void WorkspaceServiceFindChangedLegacySource(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceFindLegacyBundleNameConflicts")]
    static void WorkspaceServiceFindLegacyBundleNameConflicts(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceInstallBundledThemes")]
    static void WorkspaceServiceInstallBundledThemes(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceKeepChangedLegacySource")]
    static void WorkspaceServiceKeepChangedLegacySource(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceReadUsage")]
    static void WorkspaceServiceReadUsage(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "WorkspaceServiceSetSchemaVersion")]
    static void WorkspaceServiceSetSchemaVersion(void* service, byte* request, ulong length, void* receiver) => AnswerError(receiver);
    // ---- automation: the calls that are local work, their records kept in the support folder; the
    // others need the engine's operations or a cloud and are refused. Answers are the automation
    // protocol's envelopes: {"ok":true,"result":…} or {"ok":false,"error":{"code":…,"message":…}} ----
    static string AutomationFile(string name) => Path.Combine(_support, "Automation", name + ".json");
    static JsonArray Records(string name) => File.Exists(AutomationFile(name)) ? JsonNode.Parse(File.ReadAllText(AutomationFile(name)))!.AsArray() : [];
    static void Keep(string name, JsonArray records)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(AutomationFile(name))!);
        File.WriteAllText(AutomationFile(name), records.ToJsonString());
    }
    static JsonObject Succeeded(JsonNode result) => new() { ["ok"] = true, ["result"] = result };
    static JsonObject Refusing(string code, string message) => new() { ["ok"] = false, ["error"] = new JsonObject { ["code"] = code, ["message"] = message } };
    static void AnswerJson(void* receiver, JsonObject envelope) => Answer(receiver, Encoding.UTF8.GetBytes(envelope.ToJsonString()));
    static string Now => DateTimeOffset.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");

    // Runs an operation: the song history (imported and recorded plays) and the API tokens (listed,
    // created with a secret shown once, revoked) with an audit of their changes.
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceExecute")]
    static void AutomationServiceExecute(void* service, byte* request, ulong length, void* receiver)
    {
        var call = JsonNode.Parse(new ReadOnlySpan<byte>(request, (int)length))?.AsObject() ?? [];
        var operation = (string?)call["op"];
        var args = call["args"] as JsonObject ?? [];
        JsonObject answer;
        lock (Gate)
        {
            var history = Records("song_history");
            var tokens = Records("api_tokens");
            JsonObject? token;
            switch (operation)
            {
                case "history.import":
                    foreach (var entry in args["entries"]?.AsArray() ?? []) history.Add(entry?.DeepClone());
                    Keep("song_history", history);
                    answer = Succeeded(new JsonObject { ["imported"] = args["entries"]?.AsArray().Count ?? 0 });
                    break;
                case "history.record":
                    var play = args.DeepClone().AsObject();
                    play["at"] = Now;
                    history.Add((JsonNode)play);
                    Keep("song_history", history);
                    answer = Succeeded(new JsonObject());
                    break;
                case "auth.tokens.list":
                    answer = Succeeded(new JsonObject { ["tokens"] = tokens.DeepClone(), ["storage_ready"] = true });
                    break;
                case "auth.tokens.create" when ((string?)args["name"])?.Trim() is { Length: > 0 } name:
                    var secret = "pp_" + Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)).Replace('+', '-').Replace('/', '_');
                    tokens.Add((JsonNode)(token = new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["name"] = name, ["hint"] = secret[^4..], ["created_at"] = Now,
                        ["expires_at"] = (int?)args["expires_in_days"] is int days ? DateTimeOffset.UtcNow.AddDays(days).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'") : null, ["last_used_at"] = null }));
                    answer = Audited(call, token, tokens, Succeeded(new JsonObject { ["token"] = secret, ["id"] = token["id"]!.DeepClone() }));
                    break;
                case "auth.tokens.revoke" when tokens.OfType<JsonObject>().FirstOrDefault(t => (string?)t["id"] == (string?)args["id"]) is { } revoked:
                    tokens.Remove(revoked);
                    answer = Audited(call, revoked, tokens, Succeeded(new JsonObject()));
                    break;
                case "auth.tokens.create" or "auth.tokens.revoke":
                    answer = Refusing("invalid_arguments", operation == "auth.tokens.create" ? "A token needs a name." : $"No token {args["id"]} is listed.");
                    break;
                case "auth.audit.list":
                    answer = Succeeded(new JsonObject { ["entries"] = new JsonArray([.. Records("auth_audit").Reverse().Take((int?)args["limit"] ?? int.MaxValue).Select(entry => entry?.DeepClone())]) });
                    break;
                default:
                    answer = Refusing("not_supported", $"{operation} needs the presentation engine, which this core does not run.");
                    break;
            }
        }
        AnswerJson(receiver, answer);
    }

    // Keeps the changed tokens and an audit entry of the change: the call's operation, caller kind
    // and dry-run flag, and whether the answer is a success. Called under the gate.
    static JsonObject Audited(JsonObject call, JsonObject token, JsonArray tokens, JsonObject answer)
    {
        Keep("api_tokens", tokens);
        var audit = Records("auth_audit");
        audit.Add((JsonNode)new JsonObject { ["at"] = Now, ["op"] = call["op"]?.DeepClone(), ["token_name"] = token["name"]!.DeepClone(), ["caller"] = call["caller"]?["kind"]?.DeepClone(),
            ["ok"] = answer["ok"]?.DeepClone(), ["error"] = answer["error"]?["message"]?.DeepClone() ?? "", ["dry_run"] = call["dry_run"]?.DeepClone() ?? false });
        Keep("auth_audit", audit);
        return answer;
    }

    static readonly JsonObject NoAssistant = Refusing("unavailable", "The assistant needs its cloud service, which this core cannot reach.");
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceAssistantCommand")]
    static void AutomationServiceAssistantCommand(void* service, byte* request, ulong length, void* receiver) => AnswerJson(receiver, NoAssistant);
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceClientCommand")]
    static void AutomationServiceClientCommand(void* service, byte* request, ulong length, void* receiver) => AnswerJson(receiver, Refusing("not_supported", "Connected apps' commands need the presentation engine, which this core does not run."));
    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceCopyCatalog")]
    static void AutomationServiceCopyCatalog(void* service, byte* request, ulong length, void* receiver) => AnswerJson(receiver, Refusing("not_supported", "The operation catalog comes with the presentation engine, which this core does not run."));
    [UnmanagedCallersOnly(EntryPoint = "AutomationPrepareBehavior")]
    static void AutomationPrepareBehavior(byte* request, ulong length, void* receiver) => AnswerJson(receiver, NoAssistant);
    [UnmanagedCallersOnly(EntryPoint = "ThemeApplyToSlide")]
    static void ThemeApplyToSlide(byte* request, ulong length, void* receiver) => AnswerError(receiver);
    [UnmanagedCallersOnly(EntryPoint = "ThemeApplyToCue")]
    static void ThemeApplyToCue(byte* request, ulong length, void* receiver) => AnswerError(receiver);
    // ProDisplay is an account service with no account behind it here: its calls are refused in
    // their results' own error case, as for a user who is not signed in.
    static readonly ProDisplayCall.Error NotSignedIn = new() { Code = ProDisplayCall.Error.Types.Code.Unauthenticated, Description = "No ProDisplay account is signed in on this core." };
    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceGetExportOptions")]
    static void ProDisplayServiceGetExportOptions(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, new ProDisplayCall.GetExportOptions.Types.Result { Error = NotSignedIn });
    [UnmanagedCallersOnly(EntryPoint = "ProDisplayServiceExport")]
    static void ProDisplayServiceExport(void* service, byte* request, ulong length, void* receiver) => Answer(receiver, new ProDisplayCall.Export.Types.Result { Error = NotSignedIn });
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

    // A PowerPoint import needs the core's slide renderer, which is not here: refused with 401, the
    // code the import names an SDK error.
    [UnmanagedCallersOnly(EntryPoint = "CorePPTImport")]
    static int CorePPTImport(byte* request, ulong length) => 401;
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
    static void ProDisplayServiceUnsubscribe(void* service, void* subscription)
    {
        Unsubscribe(service, subscription);
        Data(subscription, ProDisplayUnsubscribed);
    }

    [UnmanagedCallersOnly(EntryPoint = "AutomationServiceUnsubscribe")]
    static byte AutomationServiceUnsubscribe(void* service, void* subscription)
    {
        Unsubscribe(service, subscription);
        Data(subscription, "{\"type\":\"unsubscribed\"}"u8);
        return 1;
    }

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
