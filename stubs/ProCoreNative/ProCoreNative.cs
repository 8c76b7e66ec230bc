// Stand-in for the native render engine ProCore.dll behind ProPresenterCore.ProCore.Interop (043).
// It is not the engine: it renders nothing and has no devices, outputs, codecs, effects, media,
// capture, Resi or network clients. It keeps what it is handed: the created instance holds a copy
// of the create info (its callbacks and their user data) and of the feature-flag bytes, and every
// call records its name with a copy of the bytes it was given (triggered cues and actions,
// settings and documents) and the client data of a trigger; a trigger is reported Released at
// once (nothing plays). Enumerations report no items; calls
// that need the engine answer NotFound (-5) (linking an action, sending data, a Resi access token)
// and calls on outputs and inputs answer NoEffect (2), as do transport, clear-all and stop-listener
// calls: nothing plays, shows or listens, and a chord to transpose comes back as written.
// Trigger handles are counted from 1. The four MSVC-mangled C++ request constructors
// (??0ProAsync...TransferRequest@@...) are not exported: a NativeAOT ELF library cannot export
// those names (the linker's version script rejects them), so those requests are Windows-only.
using System.Runtime.InteropServices;

namespace ProCoreNative;

static unsafe class Exports
{
    const int Success = 0, NoEffect = 2, NotFound = -5;
    // Sizes of ProCoreInstanceCreateInfo and of the instance that embeds it (see the bindings).
    const int CreateInfoSize = 344, InstanceSize = 352;

    sealed class Instance
    {
        public byte[] CreateInfo = [];
        public byte[] FeatureFlags = [];
        public byte[] Options = [];
        public readonly List<(string Call, byte[] Data, nint ClientData)> Calls = [];
        public readonly Dictionary<string, nint[]> Callbacks = [];
    }

    static readonly Lock Gate = new();
    static readonly Dictionary<nint, Instance> Instances = [];
    static readonly Instance Process = new();
    static long _triggerHandles;

    static byte[] Copy(nint data, long size) => data == 0 || size <= 0 ? [] : new ReadOnlySpan<byte>((void*)data, (int)size).ToArray();

    static Instance Of(nint instance)
    {
        lock (Gate) return instance != 0 && Instances.TryGetValue(instance, out var state) ? state : Process;
    }

    static void Keep(nint instance, string call, byte[] data, nint clientData = 0)
    {
        var state = Of(instance);
        lock (Gate) state.Calls.Add((call, data, clientData));
    }

    static void Callbacks(nint instance, string call, params nint[] callbacks)
    {
        var state = Of(instance);
        lock (Gate) state.Callbacks[call] = callbacks;
    }

    static void Forget(nint instance, string call)
    {
        var state = Of(instance);
        lock (Gate) state.Callbacks.Remove(call);
    }

    static int Create(ReadOnlySpan<byte> createInfo, nint* proCore, byte[]? options = null)
    {
        var native = (byte*)NativeMemory.AllocZeroed(InstanceSize);
        createInfo.CopyTo(new Span<byte>(native, CreateInfoSize));
        var state = new Instance { CreateInfo = createInfo.ToArray(), Options = options ?? [] };
        if (!createInfo.IsEmpty)
            state.FeatureFlags = Copy(*(nint*)(native + 320), *(int*)(native + 328));
        lock (Gate) Instances[(nint)native] = state;
        *proCore = (nint)native;
        return Success;
    }

    // A trigger is kept and, as nothing plays, reported Released at once through the create info's
    // operation-state callback (offset 120, user data 128) with its address: cue and action IDs
    // (zero), the handle and the client data, so the managed side can free that client data.
    const int Released = 4;

    static int Trigger(nint instance, string call, ulong handle, byte[] payload, nint clientData)
    {
        Keep(instance, call, payload, clientData);
        var callback = *(nint*)(instance + 120);
        if (callback != 0)
        {
            var address = stackalloc byte[48];
            new Span<byte>(address, 48).Clear();
            *(ulong*)(address + 32) = handle;
            *(nint*)(address + 40) = clientData;
            ((delegate* unmanaged[Cdecl]<nint, int, nint, void>)callback)((nint)address, Released, *(nint*)(instance + 128));
        }
        return Success;
    }

    /// <summary>
    /// Returns 0 without ever calling the callback, so no synced font file is listed, whereas the
    /// engine lists them through that callback.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "DocumentServiceEnumerateSyncedFontFiles")]
    static nint DocumentServiceEnumerateSyncedFontFiles(byte enabled, nint context, nint callback)
        => 0;

    /// <summary>
    /// One counter serves the whole process and __instance is ignored, so handles never repeat
    /// across instances.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proAcquireTriggerHandle")]
    static ulong proAcquireTriggerHandle(nint __instance)
        => (ulong)Interlocked.Increment(ref _triggerHandles);

    [UnmanagedCallersOnly(EntryPoint = "proAddClockSourceChangedCallback")]
    static int proAddClockSourceChangedCallback(nint __instance, nint userData, nint callback)
        { Callbacks(__instance, "proAddClockSourceChangedCallback", userData, callback); Keep(__instance, "proAddClockSourceChangedCallback", []); return Success; }

    /// <summary>
    /// Both add-callback calls store the pointers but never call them, whereas the engine calls
    /// them when devices or clock sources change. Entries are keyed by call name alone, so a later
    /// registration for any device type replaces the earlier one.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proAddDeviceChangedCallback")]
    static int proAddDeviceChangedCallback(nint __instance, int deviceType, nint userData, nint callback)
        { Callbacks(__instance, "proAddDeviceChangedCallback", userData, callback); Keep(__instance, "proAddDeviceChangedCallback", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proAnalyticRecord")]
    static void proAnalyticRecord(nint serializedEvent, int serializedEventSize)
        => Keep(0, "proAnalyticRecord", Copy(serializedEvent, serializedEventSize));

    [UnmanagedCallersOnly(EntryPoint = "proAnalyticSetSharing")]
    static void proAnalyticSetSharing(int shareAnalytics)
        => Keep(0, "proAnalyticSetSharing", BitConverter.GetBytes(shareAnalytics));

    [UnmanagedCallersOnly(EntryPoint = "proAnalyticThumbnailSweep")]
    static void proAnalyticThumbnailSweep(nint serializedSweep, int serializedSweepSize)
        => Keep(0, "proAnalyticThumbnailSweep", Copy(serializedSweep, serializedSweepSize));

    [UnmanagedCallersOnly(EntryPoint = "proCancelAutoAdvance")]
    static int proCancelAutoAdvance(nint __instance, int layer)
        { Keep(__instance, "proCancelAutoAdvance", []); return Success; }

    // Chords are not transposed: the chord is handed back as written, with no raised ranges.
    [UnmanagedCallersOnly(EntryPoint = "proChordTranspose")]
    static void proChordTranspose(int fromNote, int fromScale, int toNote, int toScale, int notationStyle, nint chord, nint transposedChord, uint maxLength, nint superscriptRanges)
    {
        byte[] written = chord == 0 ? [] : MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)chord).ToArray();
        Keep(0, "proChordTranspose", written);
        if (transposedChord != 0 && maxLength > 0)
        {
            var length = Math.Min(written.Length, (int)maxLength - 1);
            written.AsSpan(0, length).CopyTo(new Span<byte>((void*)transposedChord, length));
            ((byte*)transposedChord)[length] = 0;
        }
        if (superscriptRanges != 0)
            *(uint*)superscriptRanges = 0;
    }

    [UnmanagedCallersOnly(EntryPoint = "proControlTransport")]
    static int proControlTransport(nint __instance, int layerIndex, nint actionBuffer, int actionBufferSize)
        { Keep(__instance, "proControlTransport", Copy(actionBuffer, actionBufferSize)); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proCreateInstance")]
    static int proCreateInstance(nint createInfo, nint installPath, nint proCore)
        => Create(new ReadOnlySpan<byte>((void*)createInfo, CreateInfoSize), (nint*)proCore);

    /// <summary>
    /// No create info is copied for this instance. Its operation-state callback slot stays zero, so
    /// Trigger reports no Released state for it, and no feature flags are read. renderMock is
    /// ignored and only the options bytes are kept.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proCreateInstance2")]
    static int proCreateInstance2(nint options_data, ulong options_len, nint renderMock, nint proCore)
        => Create([], (nint*)proCore, Copy(options_data, (long)options_len));

    [UnmanagedCallersOnly(EntryPoint = "proCreateOutputWindow")]
    static int proCreateOutputWindow(nint __instance, nint screenID)
        => NotFound;

    /// <summary>
    /// Returns 0, so no render view is ever made, whereas the engine returns a handle to the view
    /// it creates.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proCreateRenderView")]
    static nint proCreateRenderView(nint __instance, int type, nint parentView)
        => 0;

    [UnmanagedCallersOnly(EntryPoint = "proCreateTimedPlaybackSession")]
    static ulong proCreateTimedPlaybackSession(nint __instance, nint sessionInfoData, int sessionInfoDataSize)
        => 0;

    [UnmanagedCallersOnly(EntryPoint = "proDataTransferAlloc")]
    static nint proDataTransferAlloc(uint size)
        => (nint)NativeMemory.Alloc(size);

    [UnmanagedCallersOnly(EntryPoint = "proDestroyInstance")]
    static void proDestroyInstance(nint __instance)
        { lock (Gate) Instances.Remove(__instance); NativeMemory.Free((void*)__instance); }

    [UnmanagedCallersOnly(EntryPoint = "proDestroyRenderView")]
    static int proDestroyRenderView(nint __instance, nint view)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proDestroyTimedPlaybackSession")]
    static int proDestroyTimedPlaybackSession(nint __instance, ulong sessionHandle)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proDisableLookIdentification")]
    static int proDisableLookIdentification(nint __instance)
        { Keep(__instance, "proDisableLookIdentification", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proDisableScreenIdentification")]
    static int proDisableScreenIdentification(nint __instance)
        { Keep(__instance, "proDisableScreenIdentification", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proDisableWatermark")]
    static int proDisableWatermark(nint __instance)
        { Keep(__instance, "proDisableWatermark", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proEnableWatermark")]
    static int proEnableWatermark(nint __instance, nint imageData, int imageWidth, int imageHeight, nint textData, int textWidth, int textHeight)
        { Keep(__instance, "proEnableWatermark", Copy(imageData, imageWidth)); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateAvailableCodecs")]
    static int proEnumerateAvailableCodecs(nint __instance, nint callback, nint userData)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateAvailableEffects")]
    static int proEnumerateAvailableEffects(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateAvailableNDIModes")]
    static int proEnumerateAvailableNDIModes(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateAvailableTextAnimations")]
    static int proEnumerateAvailableTextAnimations(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateAvailableTransitions")]
    static int proEnumerateAvailableTransitions(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateClockSources")]
    static int proEnumerateClockSources(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proEnumerateDevices")]
    static int proEnumerateDevices(nint __instance, int deviceType, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proGenerateTransitionImages")]
    static int proGenerateTransitionImages(nint __instance, nint transition, int transitionSize, nint startImage, int startImageSize, nint endImage, int endImageSize, int width, int height, int frameCount, nint userData, nint callback)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proGetMediaMetadata")]
    static int proGetMediaMetadata(nint __instance, nint metadataRequestInfo, int metadataRequestInfoSize, uint isImport, uint useDefaultNativeRotation, nint userData, nint callback)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proGetPreviewSnapshot")]
    static int proGetPreviewSnapshot(nint __instance, int previewType, int thumbnailWidth, int thumbnailHeight, nint cropInsets, int rotation, nint userData, nint callback)
        => NotFound;

    /// <summary>
    /// Leaves *status unwritten and answers NotFound, whereas the engine fills in the session's
    /// status.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proGetTimedPlaybackSessionStatus")]
    static int proGetTimedPlaybackSessionStatus(nint __instance, ulong sessionHandle, nint status)
        => NotFound;

    /// <summary>
    /// Always reports that the GPU does not meet the minimum (0), with Success, whereas the engine
    /// checks the device's GPU.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proGpuMeetsMinRequirement")]
    static int proGpuMeetsMinRequirement(nint __instance, int* meetsMinReq)
        { *meetsMinReq = 0; return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proHideIdentificationOverlays")]
    static int proHideIdentificationOverlays(nint __instance)
        { Keep(__instance, "proHideIdentificationOverlays", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proHideOutputs")]
    static int proHideOutputs(nint __instance, int screenTypes)
        { Keep(__instance, "proHideOutputs", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proHideStageMessage")]
    static int proHideStageMessage(nint __instance)
        { Keep(__instance, "proHideStageMessage", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proIdentifyLook")]
    static int proIdentifyLook(nint __instance)
        { Keep(__instance, "proIdentifyLook", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proIdentifyScreens")]
    static int proIdentifyScreens(nint __instance)
        { Keep(__instance, "proIdentifyScreens", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proInitializeGPU")]
    static void proInitializeGPU(nint appName)
        => Keep(0, "proInitializeGPU", []);

    [UnmanagedCallersOnly(EntryPoint = "proInspectAction")]
    static int proInspectAction(nint __instance, nint actionBuffer, int actionBufferSize)
        { Keep(__instance, "proInspectAction", Copy(actionBuffer, actionBufferSize)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proInspectActionWithResult")]
    static int proInspectActionWithResult(nint __instance, nint actionBuffer, int actionBufferSize, nint userData, nint callback)
        => NotFound;

    /// <summary>
    /// Always reports not authorized (0), with Success, whatever owner and tether expiry are
    /// passed.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proIsMultiTracksContentAuthorized")]
    static int proIsMultiTracksContentAuthorized(nint __instance, nint owner, long tetherExpirationSeconds, int* isAuthorized)
        { *isAuthorized = 0; return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proLinkAction")]
    static int proLinkAction(nint __instance, nint protoDataIn, int bytesIn)
        { Keep(__instance, "proLinkAction", Copy(protoDataIn, bytesIn)); return NotFound; }

    [UnmanagedCallersOnly(EntryPoint = "proLinkActionRegisterCallback")]
    static int proLinkActionRegisterCallback(nint __instance, nint userData, nint callback)
        { Callbacks(__instance, "proLinkActionRegisterCallback", userData, callback); Keep(__instance, "proLinkActionRegisterCallback", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proMigrateDocument")]
    static int proMigrateDocument(nint __instance, nint oldFilePath, nint newFilePath, int migrationType)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proNetSendConfigurationMessage")]
    static int proNetSendConfigurationMessage(nint __instance, nint messageData, int messageDataSize)
        { Keep(__instance, "proNetSendConfigurationMessage", Copy(messageData, messageDataSize)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proNetSendNetworkAPIMessage")]
    static int proNetSendNetworkAPIMessage(nint __instance, nint messageData)
        { Keep(__instance, "proNetSendNetworkAPIMessage", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proNetSendNetworkAPIReply")]
    static int proNetSendNetworkAPIReply(nint __instance, ulong clientHandle, nint messageData)
        { Keep(__instance, "proNetSendNetworkAPIReply", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proNetSetNetworkMessageData")]
    static int proNetSetNetworkMessageData(nint __instance, nint messageData, int packetSize)
        { Keep(__instance, "proNetSetNetworkMessageData", Copy(messageData, packetSize)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proNetSetServiceConfig")]
    static int proNetSetServiceConfig(nint __instance, nint config)
        { Keep(__instance, "proNetSetServiceConfig", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proNetSetWSCallbacks")]
    static int proNetSetWSCallbacks(nint __instance, nint userData, nint connectedCallback, nint disconnectedCallback, nint messageCallback)
        { Callbacks(__instance, "proNetSetWSCallbacks", userData, connectedCallback, disconnectedCallback, messageCallback); Keep(__instance, "proNetSetWSCallbacks", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proNetStartListener")]
    static int proNetStartListener(nint __instance, ushort* port)
        { Keep(__instance, "proNetStartListener", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proNetStopListener")]
    static int proNetStopListener(nint __instance)
        { Keep(__instance, "proNetStopListener", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proNetWSCloseClient")]
    static int proNetWSCloseClient(nint __instance, ulong clientHandle)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proNetWSSendClient")]
    static int proNetWSSendClient(nint __instance, ulong clientHandle, nint messageData)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proPrepareNDIAdapterConfig")]
    static int proPrepareNDIAdapterConfig(nint sourceConfigPath, nint destinationDirectory, nint ipv4Address)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proPreviewVideoInput")]
    static int proPreviewVideoInput(nint __instance, int inputIndex)
        { Keep(__instance, "proPreviewVideoInput", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proRegisterSyncedFontsForProcess")]
    static void proRegisterSyncedFontsForProcess(uint fontSync)
        => Keep(0, "proRegisterSyncedFontsForProcess", BitConverter.GetBytes(fontSync));

    /// <summary>
    /// Removes the stored clock-source callbacks whatever userData is passed, because only one
    /// entry per call name is kept.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proRemoveClockSourceChangedCallback")]
    static int proRemoveClockSourceChangedCallback(nint __instance, nint userData)
        { Forget(__instance, "proAddClockSourceChangedCallback"); return Success; }

    /// <summary>
    /// Drops the stored device callbacks whatever deviceType, userData and callback are passed, for
    /// the same reason.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proRemoveDeviceChangedCallback")]
    static int proRemoveDeviceChangedCallback(nint __instance, int deviceType, nint userData, nint callback)
        { Forget(__instance, "proAddDeviceChangedCallback"); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proRenderPreview")]
    static int proRenderPreview(nint __instance, int previewType, nint texture, int width, int height)
        { Keep(__instance, "proRenderPreview", Copy(texture, width)); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proRenderTestPatternPreview")]
    static int proRenderTestPatternPreview(nint __instance, nint data, int size, nint texture, int width, int height)
        { Keep(__instance, "proRenderTestPatternPreview", Copy(data, size)); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proRequestSlideSnapshot")]
    static int proRequestSlideSnapshot(nint __instance, nint slideProtoBuffer, uint slideProtoBufferSize, nint presentationProtoBuffer, uint presentationProtoBufferSize, uint width, uint height, nint userData, nint callback)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proResiAbortFileUpload")]
    static int proResiAbortFileUpload(nint __instance)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proResiAbortRemoteStream")]
    static int proResiAbortRemoteStream(nint __instance)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proResiBeginPluginRemoval")]
    static int proResiBeginPluginRemoval(nint __instance)
        { Keep(__instance, "proResiBeginPluginRemoval", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proResiBeginUpdate")]
    static int proResiBeginUpdate(nint __instance)
        { Keep(__instance, "proResiBeginUpdate", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proResiEndUpdate")]
    static int proResiEndUpdate(nint __instance)
        { Keep(__instance, "proResiEndUpdate", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proResiEnumerateDestinationGroups")]
    static int proResiEnumerateDestinationGroups(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proResiEnumerateEncoderProfiles")]
    static int proResiEnumerateEncoderProfiles(nint __instance, nint userData, nint callback)
        => Success;

    [UnmanagedCallersOnly(EntryPoint = "proResiPrepareForShutdown")]
    static int proResiPrepareForShutdown(nint __instance)
        { Keep(__instance, "proResiPrepareForShutdown", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proResiRefreshDestinationGroups")]
    static int proResiRefreshDestinationGroups(nint __instance)
        { Keep(__instance, "proResiRefreshDestinationGroups", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proResiSetAccessToken")]
    static int proResiSetAccessToken(nint __instance, nint token)
        { Keep(__instance, "proResiSetAccessToken", []); return NotFound; }

    [UnmanagedCallersOnly(EntryPoint = "proResiSetPreserveFiles")]
    static int proResiSetPreserveFiles(nint __instance, uint shouldPreserve)
        { Keep(__instance, "proResiSetPreserveFiles", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proResiSetProcessLocation")]
    static int proResiSetProcessLocation(nint __instance, nint location)
        { Keep(__instance, "proResiSetProcessLocation", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proSendData")]
    static int proSendData(nint __instance, nint data, int size)
        { Keep(__instance, "proSendData", Copy(data, size)); return NotFound; }

    [UnmanagedCallersOnly(EntryPoint = "proSendStageMessage")]
    static int proSendStageMessage(nint __instance, nint stageMessage)
        { Keep(__instance, "proSendStageMessage", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proSetClockSource")]
    static int proSetClockSource(nint __instance, nint clockSourceData, int clockSourceDataSize)
        { Keep(__instance, "proSetClockSource", Copy(clockSourceData, clockSourceDataSize)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proSetForegroundMediaAudioBehavior")]
    static int proSetForegroundMediaAudioBehavior(nint __instance, int contentDestination, int foregroundMediaAudioBehavior)
        { Keep(__instance, "proSetForegroundMediaAudioBehavior", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proSetOnScreenStatsVisible")]
    static int proSetOnScreenStatsVisible(nint __instance, uint isVisible)
        { Keep(__instance, "proSetOnScreenStatsVisible", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proSetSidebarPreviewScreenID")]
    static int proSetSidebarPreviewScreenID(nint __instance, nint screenID)
        { Keep(__instance, "proSetSidebarPreviewScreenID", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proShowIdentificationOverlay")]
    static int proShowIdentificationOverlay(nint __instance, nint renderID)
        { Keep(__instance, "proShowIdentificationOverlay", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proShowOutputs")]
    static int proShowOutputs(nint __instance, int screenTypes)
        { Keep(__instance, "proShowOutputs", []); return NoEffect; }

    /// <summary>
    /// Writes only an empty null-terminated string, and only when bufferSize is positive; context
    /// is ignored, whereas a stack walk fills the buffer with frames.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proStackWalkWin")]
    static void proStackWalkWin(nint context, ushort* buffer, int bufferSize)
        { if (bufferSize > 0) buffer[0] = 0; }

    [UnmanagedCallersOnly(EntryPoint = "proStartMonitoringAudioInput")]
    static int proStartMonitoringAudioInput(nint __instance, int inputIndex)
        { Keep(__instance, "proStartMonitoringAudioInput", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proStartMonitoringVideoInputAudio")]
    static int proStartMonitoringVideoInputAudio(nint __instance, int inputIndex)
        { Keep(__instance, "proStartMonitoringVideoInputAudio", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proStartScreenCapture")]
    static int proStartScreenCapture(nint __instance, nint serializedStream, int serializedSize, int* errorCode)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proStopLocalScreenCapture")]
    static int proStopLocalScreenCapture(nint __instance, nint streamID)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proStopMonitoringAudioInput")]
    static int proStopMonitoringAudioInput(nint __instance, int inputIndex)
        { Keep(__instance, "proStopMonitoringAudioInput", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proStopMonitoringVideoInputAudio")]
    static int proStopMonitoringVideoInputAudio(nint __instance, int inputIndex)
        { Keep(__instance, "proStopMonitoringVideoInputAudio", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proStopScreenCapture")]
    static int proStopScreenCapture(nint __instance, nint streamID)
        => NotFound;

    /// <summary>
    /// Only records the handle. Unlike the preroll, test-pattern and workspace triggers, it calls
    /// no operation-state callback, so no Released report follows.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proTriggerActivateWithHandle")]
    static int proTriggerActivateWithHandle(nint __instance, ulong handle)
        { Keep(__instance, "proTriggerActivateWithHandle", BitConverter.GetBytes(handle)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerBuildIndex")]
    static int proTriggerBuildIndex(nint __instance, ulong trigger, nint slideID, int buildIndex)
        { Keep(__instance, "proTriggerBuildIndex", [.. BitConverter.GetBytes(trigger), .. Copy(slideID, buildIndex)]); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerClearAllAction")]
    static int proTriggerClearAllAction(nint __instance)
        { Keep(__instance, "proTriggerClearAllAction", []); return NoEffect; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerClearLayerAction")]
    static int proTriggerClearLayerAction(nint __instance, int contentDestination, int layerIndex)
        { Keep(__instance, "proTriggerClearLayerAction", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerClearSlotAction")]
    static int proTriggerClearSlotAction(nint __instance, int contentDestination, int layerIndex, nint slotID)
        { Keep(__instance, "proTriggerClearSlotAction", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerLogo")]
    static int proTriggerLogo(nint __instance, ulong handle, nint actionBuffer, int actionSize)
        { Keep(__instance, "proTriggerLogo", [.. BitConverter.GetBytes(handle), .. Copy(actionBuffer, actionSize)]); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerPrerollAction")]
    static int proTriggerPrerollAction(nint __instance, ulong handle, nint actionBuffer, int actionSize, nint triggerOptionsBuffer, int triggerOptionsSize, nint clientData)
        => Trigger(__instance, "proTriggerPrerollAction", handle, Copy(actionBuffer, actionSize), clientData);

    [UnmanagedCallersOnly(EntryPoint = "proTriggerPrerollCue")]
    static int proTriggerPrerollCue(nint __instance, ulong handle, nint cueBuffer, int cueSize, nint triggerOptionsBuffer, int triggerOptionsSize, nint clientData)
        => Trigger(__instance, "proTriggerPrerollCue", handle, Copy(cueBuffer, cueSize), clientData);

    [UnmanagedCallersOnly(EntryPoint = "proTriggerSlideElementUpdate")]
    static int proTriggerSlideElementUpdate(nint __instance, ulong trigger, nint slideID, nint elementID)
        { Keep(__instance, "proTriggerSlideElementUpdate", BitConverter.GetBytes(trigger)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerSlideOnStageOnlyAction")]
    static int proTriggerSlideOnStageOnlyAction(nint __instance, uint stageOnly)
        { Keep(__instance, "proTriggerSlideOnStageOnlyAction", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proTriggerTestPattern")]
    static int proTriggerTestPattern(nint __instance, ulong handle, nint clientData)
        => Trigger(__instance, "proTriggerTestPattern", handle, [], clientData);

    [UnmanagedCallersOnly(EntryPoint = "proTriggerWorkspace")]
    static int proTriggerWorkspace(nint __instance, ulong handle, nint serializedWorkspace, int serializedWorkspaceSize, nint clientData)
        => Trigger(__instance, "proTriggerWorkspace", handle, Copy(serializedWorkspace, serializedWorkspaceSize), clientData);

    [UnmanagedCallersOnly(EntryPoint = "proUpdateAudioInputs")]
    static int proUpdateAudioInputs(nint __instance, nint serializedInputsDocument, int serializedSize)
        { Keep(__instance, "proUpdateAudioInputs", Copy(serializedInputsDocument, serializedSize)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proUpdateClearGroups")]
    static int proUpdateClearGroups(nint __instance, nint serializedClearGroupsDocument, int serializedSize)
        { Keep(__instance, "proUpdateClearGroups", Copy(serializedClearGroupsDocument, serializedSize)); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proUpdateMediaPlaybackMarkers")]
    static int proUpdateMediaPlaybackMarkers(nint __instance, ulong triggerHandle, int layer, nint markerUpdateData, int markerUpdateDataSize)
        { Keep(__instance, "proUpdateMediaPlaybackMarkers", [.. BitConverter.GetBytes(triggerHandle), .. Copy(markerUpdateData, markerUpdateDataSize)]); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proUpdateNDIFinderSettings")]
    static int proUpdateNDIFinderSettings(nint __instance, nint settings)
        { Keep(__instance, "proUpdateNDIFinderSettings", []); return Success; }

    [UnmanagedCallersOnly(EntryPoint = "proUpdateTimedPlaybackSession")]
    static int proUpdateTimedPlaybackSession(nint __instance, ulong sessionHandle, nint sessionUpdateData, int sessionUpdateDataSize)
        => NotFound;

    [UnmanagedCallersOnly(EntryPoint = "proUpdateVideoInputs")]
    static int proUpdateVideoInputs(nint __instance, nint serializedInputsDocument, int serializedSize)
        { Keep(__instance, "proUpdateVideoInputs", Copy(serializedInputsDocument, serializedSize)); return Success; }

    /// <summary>
    /// Writes neither *result nor *duration and answers NotFound for any URL, whereas the engine
    /// checks the stream.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proValidateHlsStreamUrl")]
    static int proValidateHlsStreamUrl(nint url, int* result, double* duration)
        => NotFound;

    /// <summary>
    /// Returns at once, whereas the engine's call waits until fonts are loaded; here none are
    /// loaded.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "proWaitForFontsLoaded")]
    static void proWaitForFontsLoaded(nint __instance)
        { }
}
