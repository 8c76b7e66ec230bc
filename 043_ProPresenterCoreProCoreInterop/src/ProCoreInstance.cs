/*
 * Wraps one native engine instance behind managed methods. The constructor zero-fills a native
 * create-info struct and fills in version, NDI, rendering and feature-flag settings plus a set of
 * instance callbacks. It then asks the native lifetime object to create the engine and keeps the
 * returned pointer. Most outgoing calls serialize a protobuf message, pin its bytes with fixed,
 * and pass pointer and length to the base interop methods. Incoming native callbacks go through
 * HandleCallbackSafe, which drops them after shutdown and forwards exceptions; many of them copy
 * the native data before queuing work on the UI dispatcher. Delegates handed to native code are
 * kept referenced, and calls that pass temporary callbacks enter a call gate that Dispose closes,
 * waiting a bounded time before destroying the engine.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Threading;
using System.Windows.Threading;
using Google.Protobuf;
using Pro.Common.Collections;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Versioning;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using static Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types;
using ProPresenterCore.ProCore.Interop.Resi;
using ProPresenterCore.ProCore.Interop.Resi.Types;
using ProPresenterCore.ProCore.Interop.Triggering;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using NativeRotationType = Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType;
using LeaveBreadcrumb = Pro.SerializationInterop.RVProtoData.SendDataResponse.Types.LeaveBreadcrumb;
using AlphaType = Pro.SerializationInterop.RVProtoData.AlphaType;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// Declared unsafe because much of the class reads and writes native structs through raw pointers
/// and pins managed buffers with fixed.
/// </summary>
public unsafe class ProCoreInstance : ProCoreInstanceBase, IProCoreInstance
{
    /// <summary>
    /// Dots per inch given to the bitmaps built by GetMediaMetadata and GetSnapshot;
    /// GenerateTransitionImages writes the same value as a literal.
    /// </summary>
    private const int PreviewBitmapDPI = 96;

    /// <summary>
    /// Guards CallbackRootsAfterDestroy, which is static and so shared by every instance in the
    /// process.
    /// </summary>
    private static readonly Lock CallbackRootsAfterDestroyGate = new();
    /// <summary>
    /// Entries are only ever added, never removed: each disposed instance adds its delegate set and
    /// its message callback, so both stay reachable after the instance itself is gone.
    /// </summary>
    private static readonly List<object> CallbackRootsAfterDestroy = [];
    /// <summary>
    /// Upper bound Dispose waits for calls still inside InvokeWithCallbacks; when it is exceeded
    /// the engine is left undestroyed.
    /// </summary>
    private static readonly TimeSpan ShutdownCallDrainTimeout = TimeSpan.FromSeconds(5);

    /// <summary>
    /// Held in a field so the delegate written into the create-info struct stays referenced for the
    /// whole life of the instance; Dispose also roots it statically.
    /// </summary>
    private readonly ProMessageCallback _messageCallback;
    /// <summary>
    /// Receives exceptions thrown inside native callbacks and protobuf parse failures of binary
    /// websocket messages; when null those exceptions are dropped.
    /// </summary>
    private readonly Action<Exception>? _exceptionHandler;
    /// <summary>
    /// When set, SendData responses carrying a breadcrumb go here instead of to
    /// SendDataResponseReceived.
    /// </summary>
    private readonly Action<LeaveBreadcrumb>? _breadcrumbHandler;
    /// <summary>
    /// Target thread for the callbacks that are marshalled through InvokeOnDispatcherAsync.
    /// </summary>
    private readonly Dispatcher _dispatcher;
    /// <summary>
    /// Kept only so Dispose can dispose it after the engine has been destroyed.
    /// </summary>
    private readonly ProCoreInstanceCreateInfo _createInfo;
    /// <summary>
    /// Performs the native create and destroy calls; a new default one is built when none is
    /// injected.
    /// </summary>
    private readonly ProCoreNativeLifetime _nativeLifetime;
    private readonly Lock _delegateHandlesGate = new();
    /// <summary>
    /// Holds every delegate native code may call: the constructor's callbacks, anything passed to
    /// RetainCallbacks, and the temporary callbacks of calls in progress. Access after construction
    /// goes through _delegateHandlesGate.
    /// </summary>
    private readonly HashSet<Delegate> _delegateHandles = [];
    /// <summary>
    /// One wrapper delegate per device type; the dictionary reference keeps the wrapper alive while
    /// it is registered with the engine, and the same instance is passed back on removal.
    /// </summary>
    private readonly Dictionary<ProDeviceType, ProDeviceChangedCallback> _deviceCallbacks = new();
    /// <summary>
    /// Entered and exited by InvokeWithCallbacks and closed by Dispose, which lets Dispose wait for
    /// native calls that are still running.
    /// </summary>
    private readonly ProCoreCallGate _callGate = new();
    /// <summary>
    /// Set once by Dispose. Public methods then throw ObjectDisposedException, HandleCallbackSafe
    /// ignores callbacks, and the websocket handlers stop answering.
    /// </summary>
    private volatile bool _hasCoreShutDown;
    /// <summary>
    /// Source of generated SendData message ids, advanced with Interlocked so concurrent senders
    /// get distinct values.
    /// </summary>
    private uint _sendDataIdCounter;

    /// <summary>
    /// Raised synchronously on whatever thread the engine uses for the send-data response callback,
    /// not on the dispatcher.
    /// </summary>
    public event EventHandler<SendDataResponseEventArgs>? SendDataResponseReceived;
    /// <summary>
    /// Raised on the dispatcher thread, because OutputRecordingStatusChangedCallback queues it
    /// through InvokeOnDispatcherAsync.
    /// </summary>
    public event EventHandler<ScreenCaptureStatusEventArgs>? ScreenCaptureStatusChanged;

    /// <summary>
    /// Throws ProResultException when native creation returns a negative result; in that case
    /// __Instance is never set and _createInfo is not stored.
    /// </summary>
    public ProCoreInstance(Dispatcher dispatcher, ProMessageCallback? messageHandler, Action<Exception>? exceptionHandler, IFlagService flagService,  string installPath, bool showAdvancedOnScreenStats, bool ndiShowLocalSources, string ndiInputGroups, string ndiExtraIPs, ProCoreRenderMode renderMode, ProCoreRenderBitDepth renderBitDepth, bool useSoftwareRendering, Action<LeaveBreadcrumb>? breadcrumbHandler = null, ProCoreNativeLifetime? nativeLifetime = null)
        : base(null, false)
    {
        _dispatcher = dispatcher;
        _breadcrumbHandler = breadcrumbHandler;
        _nativeLifetime = nativeLifetime ?? new ProCoreNativeLifetime();

        ProCoreInstanceCreateInfo createInfo = new();
        unsafe
        {
            // Clears every byte of the native struct, sized by Marshal.SizeOf of its internal
            // layout, so any field not assigned below reaches the engine as zero or a null
            // pointer.
            byte* pCreateInfo = (byte*)createInfo.__Instance;
            for (int i = 0; i < Marshal.SizeOf<ProCoreInstanceCreateInfo.__Internal>(); ++i)
            {
                *pCreateInfo++ = 0;
            }

            // PatchVersion is taken from the Revision property and Build from the Build property
            // of AppVersion, so the two are not in positional order.
            createInfo.VersionInformation = new ProVersionInformation
            {
                MajorVersion = VersionInfo.AppVersion.Major,
                MinorVersion = VersionInfo.AppVersion.Minor,
                PatchVersion = VersionInfo.AppVersion.Revision,
                Build = VersionInfo.AppVersion.Build
            };

            using ProNDIFinderSettings ndiSettings = new()
            {
                ShowLocalSources = ndiShowLocalSources,
                Groups = ndiInputGroups,
                ExtraIPs = ndiExtraIPs
            };
            // ndiSettings is a using declaration scoped to the unsafe block, so it is disposed
            // only when that block ends, after CreateInstance has already run.
            createInfo.NdiFinderSettings = ndiSettings;

            createInfo.RenderMode = renderMode;
            createInfo.RenderBitDepth = renderBitDepth;
            // The flag picks between exactly two stats levels: true gives Advanced and false gives
            // Normal.
            createInfo.RenderStatsLevel = showAdvancedOnScreenStats
                ? ProCoreRenderStatsLevel.Advanced
                : ProCoreRenderStatsLevel.Normal;
            createInfo.UseSoftwareRendering = useSoftwareRendering;

            // The default handler accepts and ignores every message, so the engine always receives
            // a non-null message callback.
            ProMessageCallback actualMessageHandler = messageHandler ?? ((_, _, _) =>
            {
                //by default we will just eat any messages we get
            });

            // Stored before being written into createInfo so the delegate is referenced by the
            // instance from the start.
            _messageCallback = actualMessageHandler;
            _exceptionHandler = exceptionHandler;
            createInfo.MessageCallback = _messageCallback;
            createInfo.MessageCallbackUserData = IntPtr.Zero;

            // Every callback below follows the same three steps: wrap the instance method in a
            // delegate, store it in createInfo with zero user data (the methods reach instance
            // state through this), and add it to _delegateHandles so the garbage collector keeps
            // it alive while the engine holds its function pointer.
            ProTriggerTransferCallback triggerTransferCallback = TriggerTransferCallback;
            createInfo.TriggerTransferCallback = triggerTransferCallback;
            createInfo.TriggerTransferUserData = IntPtr.Zero;
            _delegateHandles.Add(triggerTransferCallback);

            ProAsyncTriggerTransferCallback asyncTriggerTransferCallback = AsyncTriggerTransferCallback;
            createInfo.AsyncTriggerTransferCallback = asyncTriggerTransferCallback;
            createInfo.AsyncTriggerTransferUserData = IntPtr.Zero;
            _delegateHandles.Add(asyncTriggerTransferCallback);

            ProOperationStateChangedCallback opCallback = OperationStateChangedCallback;
            createInfo.OperationStateCallback = opCallback;
            createInfo.OperationStateUserData = IntPtr.Zero;
            _delegateHandles.Add(opCallback);

            ProResourceStateChangedCallback resCallback = ResourceStateChangedCallback;
            createInfo.ResourceStateCallback = resCallback;
            createInfo.ResourceStateUserData = IntPtr.Zero;
            _delegateHandles.Add(resCallback);

            ProTransportStatusChangedCallback transportCallback = TransportStatusChangedCallback;
            createInfo.TransportStatusCallback = transportCallback;
            createInfo.TransportStatusUserData = IntPtr.Zero;
            _delegateHandles.Add(transportCallback);

            ProAudioInputStatusChangedCallback audioInStatusCallback = AudioInStatusChangedCallback;
            createInfo.AudioInputStatusCallback = audioInStatusCallback;
            createInfo.AudioInputStatusUserData = IntPtr.Zero;
            _delegateHandles.Add(audioInStatusCallback);

            ProScreenCaptureStatusChangedCallback outputRecordingStatusCallback = OutputRecordingStatusChangedCallback;
            createInfo.ScreenCaptureStatusCallback = outputRecordingStatusCallback;
            createInfo.ScreenCaptureStatusUserData = IntPtr.Zero;
            _delegateHandles.Add(outputRecordingStatusCallback);

            ProCloseDisplayButtonClickedCallback closeDisplayButtonCallback = CloseDisplayButtonClickedCallback;
            createInfo.CloseDisplayButtonCallback = closeDisplayButtonCallback;
            createInfo.CloseDisplayButtonUserData = IntPtr.Zero;
            _delegateHandles.Add(closeDisplayButtonCallback);

            ProCommunicationCallback communicationCallback = CommunicationCallback;
            createInfo.CommunicationCallback = communicationCallback;
            createInfo.CommunicationUserData = IntPtr.Zero;
            _delegateHandles.Add(communicationCallback);

            ProVideoInputStatusChangedCallback videoInputStatusCallback = VideoInputStatusChangedCallback;
            createInfo.VideoInputCallback = videoInputStatusCallback;
            createInfo.VideoInputUserData = IntPtr.Zero;
            _delegateHandles.Add(videoInputStatusCallback);
            
            ProAudioInputActionCallback audioInputCallback = AudioInputActionCallback;
            createInfo.AudioInputActionCallback = audioInputCallback;
            createInfo.AudioInputActionUserData = IntPtr.Zero;
            _delegateHandles.Add(audioInputCallback);

            ProResiCallback resiCallback = ResiTransferCallback;
            createInfo.ResiCallback = resiCallback;
            createInfo.ResiCallbackUserData = IntPtr.Zero;
            _delegateHandles.Add(resiCallback);

            // This callback is answered synchronously: ImageRequestCallback lets the handler fill
            // the transfer and applies it before returning to the engine.
            ProImageRequestCallback imageRequestCallback = ImageRequestCallback;
            createInfo.ImageRequestCallback = imageRequestCallback;
            createInfo.ImageRequestCallbackUserData = IntPtr.Zero;
            _delegateHandles.Add(imageRequestCallback);
            
            // Responses arrive here for messages sent through SendData; breadcrumbs are split off
            // before the public event is raised.
            ProSendDataResponseCallback sendDataResponseCallback = SendDataResponseCallback;
            createInfo.SendDataResponseCallback = sendDataResponseCallback;
            createInfo.SendDataResponseCallbackUserData = IntPtr.Zero;
            _delegateHandles.Add(sendDataResponseCallback);

            // The flags are sent to the engine as serialized protobuf bytes; CoreClientSync is
            // fixed to true and the others come from flagService.
            ResolvedFeatureFlags resolvedFeatureFlags = new()
            {
                CoreClientSync = true, // will always be true
                CoreNetworkapiPlaylist = flagService.IsFlagEnabled(Flag.NetworkApiPlaylist),
                CoreNetworkapiPresentation = flagService.IsFlagEnabled(Flag.NetworkApiPresentation),
                TextAnimationsEnabled = flagService.IsFlagEnabled(Flag.TextAnimations),
                HdrCaptureAndStreaming = flagService.IsFlagEnabled(Flag.PresentationHdr),
                FontSync = flagService.IsFlagEnabled(Flag.FontSync),
            };
            // The array must outlive CreateInstance, which is why it is pinned together with the
            // install path below.
            byte[] featureFlagsBytes = resolvedFeatureFlags.ToByteArray();

            // Both arrays stay pinned only inside this block, so the pointers stored in createInfo
            // and passed to CreateInstance are valid only while it runs. An empty installPath pins
            // an empty array, which C# turns into a null pointer.
            fixed (byte* pInstallPath = Encoding.UTF8.GetBytes(installPath))
            fixed (byte* pFeatureFlagsBytes = featureFlagsBytes)
            {
                createInfo.FeatureFlagsData = (IntPtr)pFeatureFlagsBytes;
                createInfo.FeatureFlagsDataSize = featureFlagsBytes.Length;

                ProResult result = _nativeLifetime.CreateInstance(createInfo, (IntPtr)pInstallPath, out IntPtr resultPointer);
                // Any negative ProResult counts as failure; zero and positive values count as
                // success.
                if (result < 0)
                {
                    throw new ProResultException(result);
                }

                // The engine pointer is assigned only after a successful create; every later base
                // call depends on it.
                base.__Instance = resultPointer;
            }
        }

        // Assigned after the unsafe block, so on a failed create the exception leaves this field
        // unset.
        _createInfo = createInfo;
    }

    /// <summary>
    /// Exposes the raw engine pointer held by the base class.
    /// </summary>
    public nint NativeInstance => __Instance;

    /// <summary>
    /// Called synchronously on the engine's callback thread; the transfer it fills in is applied
    /// back to the engine afterwards.
    /// </summary>
    public TriggerTransferDelegate? TriggerTransferHandler { get; set; }
    /// <summary>
    /// Called on the dispatcher thread, after the engine callback has already returned.
    /// </summary>
    public AsyncTriggerTransferDelegate? AsyncTriggerTransferHandler { get; set; }
    /// <summary>
    /// Called synchronously; for a Released state the client object's GCHandle is freed right after
    /// this handler returns.
    /// </summary>
    public OperationStateChangedDelegate? OperationHandler { get; set; }
    /// <summary>
    /// Called synchronously on the engine's callback thread with optional update info.
    /// </summary>
    public ResourceStateChangedDelegate? ResourceHandler { get; set; }
    /// <summary>
    /// Called on the dispatcher thread with a status wrapper that is disposed as soon as the
    /// handler returns.
    /// </summary>
    public TransportStatusChangedDelegate? TransportStatusChanged { get; set; }
    public AudioInputStatusChangedDelegate? AudioInputStatusChanged { get; set; }
    /// <summary>
    /// Called on the dispatcher with a Transfer that was converted from native data before queuing.
    /// </summary>
    public ResiTransferDelegate? ResiTransferHandler { get; set; }
    /// <summary>
    /// Called synchronously; the handler must fill the transfer before returning, because Apply
    /// runs immediately after it.
    /// </summary>
    public ImageRequestTransferDelegate? ImageRequestTransferHandler { get; set; }
    public CloseDisplayButtonClickedDelegate? CloseDisplayButtonClicked { get; set; }
    public SendCommunicationDelegate? SendCommunication { get; set; }
    public VideoInputStatusChangedDelegate? VideoInputStatusChanged { get; set; }
    public UpdateAudioInputDelegate? UpdateAudioInput { get; set; }

    /// <summary>
    /// Decides whether a websocket connection is accepted: true is reported to the engine as 1,
    /// while false or an unset callback is reported as 0.
    /// </summary>
    public Func<ulong, ProNetworkEndpointType, bool>? ConnectedWSCallback { get; set; }

    
    /// <summary>
    /// Receives only the connection handle; the endpoint type and data from the engine are not
    /// forwarded.
    /// </summary>
    public Action<ulong>? DisconnectedWSCallback { get; set; }

    
    /// <summary>
    /// Handles UTF-8 text from the web-message, remote and stage endpoints; a non-null return value
    /// is sent back to the sender as text.
    /// </summary>
    public Func<ulong, string, string?>? MessagesWSCallback { get; set; }

    
    /// <summary>
    /// Receives NetworkApi payloads from binary NetworkAPI-endpoint messages; nothing is sent back.
    /// </summary>
    public Action<NetworkAPI>? NetworkAPICallback { get; set; }

    
    /// <summary>
    /// Answers HandlerIn payloads; the result is serialized and returned as the binary reply.
    /// </summary>
    public Func<ProLink.Types.HandlerIn, ProApiOut>? LinkCallback { get; set; }

    /// <summary>
    /// Answers a v1 API request asynchronously; its reply is sent once the handler completes.
    /// </summary>
    public Func<NetworkAPI_v1, Task<ProApiOut>>? APIV1Callback { get; set; }
    
    
    /// <summary>
    /// Runs at most once per instance. The order is: set the flag, root the delegates statically,
    /// wait for in-flight gated calls, destroy the engine, dispose createInfo, then call the base
    /// Dispose. On a drain timeout the method returns before the last three steps.
    /// </summary>
    protected internal override void Dispose(bool disposing, bool callNativeDtor)
    {
        // A second call returns immediately, including after an earlier call that timed out, so
        // destruction is never attempted again.
        if (_hasCoreShutDown)
        {
            return;
        }
        // Set before anything else so that new public calls throw and native callbacks arriving
        // from now on are ignored.
        _hasCoreShutDown = true;

        // Rooting happens before the engine is destroyed, so any callback the engine makes during
        // or after destruction still finds its delegate alive.
        using (CallbackRootsAfterDestroyGate.EnterScope())
        {
            // Keep guest-owned callback roots alive for the process lifetime.
            CallbackRootsAfterDestroy.Add(_delegateHandles);
            CallbackRootsAfterDestroy.Add(_messageCallback);
        }

        // DestroyInstance runs only when Close reports success within ShutdownCallDrainTimeout.
        if (_callGate.Close(ShutdownCallDrainTimeout))
        {
            _nativeLifetime.DestroyInstance(__Instance);
        }
        else
        {
            // Leaves the engine and base object in place; the instance still counts as shut down.
            Log.Warning("A ProCore call did not finish within {0} seconds of shutdown; leaving ProCore undestroyed", ShutdownCallDrainTimeout.TotalSeconds);
            return;
        }

        // Null-conditional because the constructor may not have stored createInfo.
        _createInfo?.Dispose();

        base.Dispose(disposing, callNativeDtor);
    }

    /// <summary>
    /// Both paths are encoded as UTF-8 and pinned for the duration of the native call.
    /// </summary>
    public ProResult MigrateDocument(string oldFilePath, string newFilePath, ProMigrationType migrationType)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        unsafe
        {
            fixed (byte* pOldFilePath = Encoding.UTF8.GetBytes(oldFilePath))
            fixed (byte* pNewFilePath = Encoding.UTF8.GetBytes(newFilePath))
            {
                return MigrateDocument((IntPtr)pOldFilePath, (IntPtr)pNewFilePath, migrationType);
            }
        }
    }

    /// <summary>
    /// The workspace bytes are pinned only for the call. A non-null clientObject is wrapped in a
    /// GCHandle whose pointer travels with the trigger; OperationStateChangedCallback frees that
    /// handle when the trigger reports Released.
    /// </summary>
    public ProResult UpdateDisplaySettings(TriggerHandle handle, ProPresenterWorkspace workspace, object? clientObject)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        unsafe
        {
            byte[] workspaceBytes = workspace.ToByteArray();
            fixed (byte* pWorkspaceBytes = workspaceBytes)
            {
                return TriggerWorkspace(
                    handle.RawValue,
                    (IntPtr)pWorkspaceBytes,
                    workspaceBytes.Length,
                    clientObject != null
                        ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject))
                        : IntPtr.Zero);
            }
        }
    }

    /// <summary>
    /// Same steps as the other settings updates: serialize to protobuf, pin the bytes, and pass
    /// pointer and length.
    /// </summary>
    public ProResult UpdateAudioInputs(AudioInputSettings settings)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        unsafe
        {
            byte[] settingsBytes = settings.ToByteArray();
            fixed (byte* pSettingsBytes = settingsBytes)
            {
                return UpdateAudioInputs((IntPtr)pSettingsBytes, settingsBytes.Length);
            }
        }
    }

    public unsafe ProResult UpdateClearGroups(ClearGroupsDocument protoClearGroupsDocument)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] bytes = protoClearGroupsDocument.ToByteArray();
        fixed (byte* bytePtr = bytes)
        {
            return UpdateClearGroups((IntPtr)bytePtr, bytes.Length);
        }
    }

    public ProResult UpdateVideoInputs(VideoInputSettings settings)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        unsafe
        {
            byte[] settingsBytes = settings.ToByteArray();
            fixed (byte* pSettingsBytes = settingsBytes)
            {
                return UpdateVideoInputs((IntPtr)pSettingsBytes, settingsBytes.Length);
            }
        }
    }

    /// <summary>
    /// The temporary settings object is disposed when the method returns, after the base call has
    /// run.
    /// </summary>
    public void UpdateNDIFinderSettings(bool nDIShowSources, string nDIReceiveGroups, string nDIAdditionalSearchIPs)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        using ProNDIFinderSettings settings = new()
        {
            ShowLocalSources = nDIShowSources,
            Groups = nDIReceiveGroups,
            ExtraIPs = nDIAdditionalSearchIPs,
        };
        UpdateNDIFinderSettings(settings);
    }

    /// <summary>
    /// The device id reaches the engine as pinned UTF-8 bytes that are valid only during the call.
    /// </summary>
    public unsafe ProResult ShowIdentificationOverlay(string deviceID)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        fixed (byte* pDeviceID = Encoding.UTF8.GetBytes(deviceID))
        {
            return ShowIdentificationOverlay((IntPtr)pDeviceID);
        }
    }

    /// <summary>
    /// Only one callback may exist per device type: a second registration returns Duplicate and
    /// changes nothing. The wrapper ignores the native arguments and just runs action.
    /// </summary>
    public ProResult AddDeviceChangedCallback(ProDeviceType deviceType, System.Action action)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        if (_deviceCallbacks.ContainsKey(deviceType))
        {
            return ProResult.Duplicate;
        }

        _deviceCallbacks.Add(deviceType, (_, _, _) => action());
        // The wrapper enters the dictionary before the native call and stays there whatever the
        // call returns, so a later registration for the same type returns Duplicate.
        return AddDeviceChangedCallback(deviceType, IntPtr.Zero, _deviceCallbacks[deviceType]);
    }

    /// <summary>
    /// The wrapper reads the native pointer as the internal struct matching deviceType and passes a
    /// managed copy built from it; device types not listed in the switch never reach action.
    /// </summary>
    public unsafe ProResult AddDeviceChangedCallback(ProDeviceType deviceType, Action<object, ProDeviceAction> action)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        if (_deviceCallbacks.ContainsKey(deviceType))
        {
            return ProResult.Duplicate;
        }

        _deviceCallbacks.Add(deviceType, (device, deviceAction, _) =>
        {
            switch (deviceType)
            {
                case ProDeviceType.VideoOutput:
                    action(ProVideoOutputDevice.__CreateInstance(*(ProVideoOutputDevice.__Internal*)device), deviceAction);
                    break;
                case ProDeviceType.VideoInput:
                    action(ProVideoInputDevice.__CreateInstance(*(ProVideoInputDevice.__Internal*)device), deviceAction);
                    break;
                case ProDeviceType.AudioOutput:
                case ProDeviceType.AudioInput:
                    action(ProAudioDevice.__CreateInstance(*(ProAudioDevice.__Internal*)device), deviceAction);
                    break;
            }
        });

        return AddDeviceChangedCallback(deviceType, IntPtr.Zero, _deviceCallbacks[deviceType]);
    }

    /// <summary>
    /// An unregistered type returns Success without calling the engine; a registered one is removed
    /// from the dictionary even when the native removal fails, and that result is returned.
    /// </summary>
    public ProResult RemoveDeviceChangedCallback(ProDeviceType deviceType)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        if (!_deviceCallbacks.ContainsKey(deviceType))
        {
            return ProResult.Success;
        }

        ProResult result = RemoveDeviceChangedCallback(deviceType, IntPtr.Zero, _deviceCallbacks[deviceType]);
        _deviceCallbacks.Remove(deviceType);

        return result;
    }

    /// <summary>
    /// The callback is retained only while the enumeration runs. Each device wrapper is disposed by
    /// its using as soon as deviceAction returns, so deviceAction should copy anything it needs
    /// instead of keeping the object.
    /// </summary>
    public ProResult EnumerateVideoOutputs(Action<ProVideoOutputDevice> deviceAction)
    {
        ProEnumerateDevicesCallback callback = (nativePtr, _) =>
        {
            using ProVideoOutputDevice device = ProVideoOutputDevice.__CreateInstance(nativePtr);
            deviceAction(device);
        };
        // No explicit disposed check is needed here: InvokeWithCallbacks throws
        // ObjectDisposedException once the call gate refuses entry.
        return InvokeWithCallbacks(() => EnumerateDevices(ProDeviceType.VideoOutput, IntPtr.Zero, callback), callback);
    }

    public ProResult EnumerateVideoInputs(Action<ProVideoInputDevice> deviceAction)
    {
        ProEnumerateDevicesCallback callback = (nativePtr, _) =>
        {
            using ProVideoInputDevice device = ProVideoInputDevice.__CreateInstance(nativePtr);
            deviceAction(device);
        };
        return InvokeWithCallbacks(() => EnumerateDevices(ProDeviceType.VideoInput, IntPtr.Zero, callback), callback);
    }

    public ProResult EnumerateAudioOutputs(Action<ProAudioDevice> deviceAction)
    {
        ProEnumerateDevicesCallback callback = (nativePtr, _) =>
        {
            using ProAudioDevice device = ProAudioDevice.__CreateInstance(nativePtr);
            deviceAction(device);
        };
        return InvokeWithCallbacks(() => EnumerateDevices(ProDeviceType.AudioOutput, IntPtr.Zero, callback), callback);
    }

    public ProResult EnumerateAudioInputs(Action<ProAudioDevice> deviceAction)
    {
        ProEnumerateDevicesCallback callback = (nativePtr, _) =>
        {
            using ProAudioDevice device = ProAudioDevice.__CreateInstance(nativePtr);
            deviceAction(device);
        };
        return InvokeWithCallbacks(() => EnumerateDevices(ProDeviceType.AudioInput, IntPtr.Zero, callback), callback);
    }

    public ProResult EnumerateAvailableNDIModes(Action<ProVideoMode> modeAction)
    {
        ProEnumerateNDIModesCallback callback = (nativePtr, _) =>
        {
            using ProVideoMode mode = ProVideoMode.__CreateInstance(nativePtr);
            modeAction(mode);
        };
        return InvokeWithCallbacks(() => EnumerateAvailableNDIModes(IntPtr.Zero, callback), callback);
    }

    /// <summary>
    /// Each effect is parsed from its native protobuf bytes into a new managed Effect before
    /// effectAction is called.
    /// </summary>
    public unsafe ProResult EnumerateAvailableEffects(Action<Effect> effectAction)
    {
        ProEnumerateEffectsCallback callback = (effectDataPointer, effectDataSize, _) =>
        {
            Effect effect = new();
            UnmanagedMemoryStream stream = new((byte*)effectDataPointer.ToPointer(), effectDataSize);

            effect.MergeFrom(stream);
            effectAction(effect);
        };
        return InvokeWithCallbacks(() => EnumerateAvailableEffects(IntPtr.Zero, callback), callback);
    }

    /// <summary>
    /// Transitions are parsed the same way as effects, one Transition message per callback.
    /// </summary>
    public unsafe ProResult EnumerateAvailableTransitions(Action<Transition> effectTransition)
    {
        ProEnumerateTransitionsCallback callback = (transitionDataPointer, transitionDataSize, _) =>
        {
            Transition transition = new();
            UnmanagedMemoryStream stream = new((byte*)transitionDataPointer.ToPointer(), transitionDataSize);

            transition.MergeFrom(stream);
            effectTransition(transition);
        };
        return InvokeWithCallbacks(() => EnumerateAvailableTransitions(IntPtr.Zero, callback), callback);
    }

    /// <summary>
    /// Text animations come back through the transition callback type and are parsed as Transition
    /// messages.
    /// </summary>
    public unsafe ProResult EnumerateAvailableTextAnimations(Action<Transition> effectTransition)
    {
        ProEnumerateTransitionsCallback callback = (transitionDataPointer, transitionDataSize, _) =>
        {
            Transition transition = new();
            UnmanagedMemoryStream stream = new((byte*)transitionDataPointer.ToPointer(), transitionDataSize);

            transition.MergeFrom(stream);
            effectTransition(transition);
        };
        return InvokeWithCallbacks(() => EnumerateAvailableTextAnimations(IntPtr.Zero, callback), callback);
    }

    /// <summary>
    /// Each clock source arrives as serialized protobuf and is merged into a fresh ProClockSource
    /// before clockSourceAction sees it.
    /// </summary>
    public unsafe ProResult EnumerateClockSources(Action<ProClockSource> clockSourceAction)
    {
        ProEnumerateClockSourcesCallback callback = (clockSourceDataPointer, clockSourceDataSize, _) =>
        {
            ProClockSource clockSources = new ProClockSource();
            UnmanagedMemoryStream stream = new((byte*)clockSourceDataPointer.ToPointer(), clockSourceDataSize);

            clockSources.MergeFrom(stream);
            clockSourceAction(clockSources);
        };
        return InvokeWithCallbacks(() => EnumerateClockSources(IntPtr.Zero, callback), callback);
    }

    /// <summary>
    /// The wrapper is retained for the life of the instance and never released; each call registers
    /// another wrapper, and no removal method is offered here.
    /// </summary>
    public ProResult AddClockSourceChangedCallback(System.Action action)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        ProClockSourceChangedCallback callback = (_) =>
        {
            action();
        };

        RetainCallbacks(callback);
        return AddClockSourceChangedCallback(IntPtr.Zero, callback);
    }

    public unsafe ProResult SetClockSource(ProClockSource clockSource)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pClockSource = clockSource.ToByteArray();
        fixed (byte* clockSourceData = pClockSource)
        {

            return SetClockSource((IntPtr)clockSourceData, pClockSource.Length);

        }
    }

    /// <summary>
    /// Runs synchronously: the request is serialized and pinned, and the callback parses the
    /// response and can build a thumbnail. Width and height are cast to uint and the time is sent
    /// as float seconds.
    /// </summary>
    public unsafe MediaMetadataRequestResponse GetMediaMetadata(string filename, int width, int height, double insetLeft, double insetTop, double insetRight, double insetBottom, TimeSlice time, bool flipVertically, bool flipHorizontally, NativeRotationType nativeRotation, IEnumerable<Effect> effects, bool isImport, bool useDefaultNativeRotation, AlphaType alphaType, out BitmapSource? thumbnail)
    {
        MediaMetadataRequestResponse? response = null;
        BitmapSource? resultBitmap = null;

        MediaMetadataRequestInfo request = new()
        {
            FilePath = filename,
            Width = (uint)width,
            Height = (uint)height,
            Time = (float)time.TotalSeconds,
            FlippedVertically = flipVertically,
            FlippedHorizontally = flipHorizontally,
            NativeRotation = nativeRotation,
            AlphaType = alphaType,
        };

        // A null effects sequence sends the request with no effects instead of failing.
        if (effects != null)
        {
            request.Effects.AddRange(effects);
        }

        request.CropInsets = new EdgeInsets
        {
            Left = insetLeft,
            Top = insetTop,
            Right = insetRight,
            Bottom = insetBottom
        };

        ProMediaMetadataRequestCallback callback = (rawResponse, responseSize, rawBitmap, _) =>
        {
            UnmanagedMemoryStream stream = new((byte*)rawResponse.ToPointer(), responseSize);
            response = MediaMetadataRequestResponse.Parser.ParseFrom(stream);

            MediaMetadataRequestResponse.Types.BitmapInfo? bitmapInfo
                = response.GeneratedBitmapInfo;

            // A thumbnail is built only when both dimensions are positive; otherwise thumbnail
            // stays null while the response is still returned.
            if (bitmapInfo is { Width: > 0 }
                && bitmapInfo is { Height: > 0 })
            {
                int w = bitmapInfo.Width;
                int h = bitmapInfo.Height;

                // Four bytes per Pbgra32 pixel: a 320 by 180 bitmap gives a stride of 1,280 and a
                // buffer of 230,400 bytes.
                int stride = w * 4; //pixseize == 4 * byte
                int bufSize = stride * h;

                resultBitmap = BitmapSource.Create(
                    w,
                    h,
                    PreviewBitmapDPI,
                    PreviewBitmapDPI,
                    System.Windows.Media.PixelFormats.Pbgra32,
                    null,
                    rawBitmap,
                    bufSize,
                    stride);
            }
        };

        byte[] requestBuffer = request.ToByteArray();
        fixed (byte* requestBufferData = requestBuffer)
        {
            // Copied into a plain IntPtr because C# forbids using a fixed pointer local inside a
            // lambda.
            IntPtr ptr = (IntPtr)requestBufferData;

            // The ProResult of the native call is not examined; the outcome depends only on what
            // the callback stored.
            InvokeWithCallbacks(
                () => GetMediaMetadata(ptr, requestBuffer.Length, isImport, useDefaultNativeRotation, IntPtr.Zero, callback),
                callback);
        }
        thumbnail = resultBitmap;
        // Freezing makes the bitmap read-only, which lets WPF use it on threads other than the one
        // that created it.
        thumbnail?.Freeze();

        // If the engine never invokes the callback, response is still null and null is returned
        // despite the non-nullable type.
        return response!;
    }

    /// <summary>
    /// Crop values are passed on in the same top, left, right, bottom order that GetSnapshot
    /// expects.
    /// </summary>
    public BitmapSource? GetCIMediaSnapshot(int width, int height, double cropTop, double cropLeft, double cropRight, double cropBottom, NativeRotationType nativeRotation)
    {
        return GetSnapshot(ProRenderViewType.Inspector, width, height, cropTop, cropLeft, cropRight, cropBottom, nativeRotation);
    }

    /// <summary>
    /// Takes the uncropped, unrotated frame of the video-input preview view.
    /// </summary>
    public BitmapSource? GetVideoInputPreviewSnapshot(int width, int height)
    {
        return GetSnapshot(
            ProRenderViewType.VideoInputPreferenceTab,
            width,
            height,
            0,
            0,
            0,
            0,
            NativeRotationType.RotationNone);
    }

    /// <summary>
    /// The callback builds a Pbgra32 bitmap only for positive dimensions, so a failed or empty
    /// snapshot returns null. The insets are disposed in finally even if the native call throws.
    /// </summary>
    private BitmapSource? GetSnapshot(ProRenderViewType viewType, int width, int height, double cropTop, double cropLeft, double cropRight, double cropBottom, NativeRotationType nativeRotation)
    {
        BitmapSource? resultBitmap = null;
        ProMediaSnapshotRequestCallback callback = (rawBitmap, rawWidth, rawHeight, _) =>
        {
            if (rawWidth > 0 && rawHeight > 0)
            {
                // A 640 by 360 snapshot gives a stride of 2,560 and a buffer of 921,600 bytes.
                int stride = rawWidth * 4; //pixseize == 4 * byte
                int bufSize = stride * rawHeight;

                resultBitmap = BitmapSource.Create(
                    rawWidth,
                    rawHeight,
                    PreviewBitmapDPI,
                    PreviewBitmapDPI,
                    System.Windows.Media.PixelFormats.Pbgra32,
                    null,
                    rawBitmap,
                    bufSize,
                    stride);
            }
        };

        ProInsets nativeInsets = new()
        {
            Left = (float)cropLeft,
            Right = (float)cropRight,
            Top = (float)cropTop,
            Bottom = (float)cropBottom
        };

        try
        {
            InvokeWithCallbacks(
                () => GetPreviewSnapshot(viewType, width, height, nativeInsets, (int)nativeRotation, IntPtr.Zero, callback),
                callback);
        }
        finally
        {
            nativeInsets.Dispose();
        }

        resultBitmap?.Freeze();
        return resultBitmap;
    }

    /// <summary>
    /// Copies all pixels at four bytes each: a 2 by 2 bitmap gives a 16-byte buffer with an 8-byte
    /// stride.
    /// </summary>
    private static byte[] CreateBitmapBuffer(BitmapSource bitmap)
    {
        byte[] bitmapBuffer = new byte[bitmap.PixelWidth * bitmap.PixelHeight * 4];
        bitmap.CopyPixels(bitmapBuffer, bitmap.PixelWidth * 4, 0);

        return bitmapBuffer;
    }

    public TriggerHandle AcquireTriggerHandle()
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        // Wraps the raw handle from the base class in the managed TriggerHandle type.
        return new TriggerHandle(base.AcquireTriggerHandle());
    }

    /// <summary>
    /// With options, both buffers are pinned and passed; without them, a null pointer and zero
    /// length stand for no options. Either way a non-null clientObject is pinned into a GCHandle
    /// that is freed on the Released operation state.
    /// </summary>
    public unsafe ProResult TriggerAction(TriggerHandle handle, Action action, TriggerOptions? triggerOptions, object? clientObject)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pActionData = action.ToByteArray();
        fixed (byte* actionData = pActionData)
        {
            if (triggerOptions != null)
            {
                byte[] optionsData = triggerOptions.ToByteArray();
                fixed (byte* triggerOptionsData = optionsData)
                {
                    return TriggerPrerollAction(
                        handle.RawValue,
                        (IntPtr)actionData,
                        pActionData.Length,
                        (IntPtr)triggerOptionsData,
                        optionsData.Length,
                        clientObject != null
                            ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject))
                            : IntPtr.Zero
                        );
                }
            }
            return TriggerPrerollAction(
                handle.RawValue,
                (IntPtr)actionData,
                pActionData.Length,
                IntPtr.Zero,
                0,
                clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
        }
    }

    /// <summary>
    /// Delegates to the options overload with null options.
    /// </summary>
    public ProResult TriggerCue(TriggerHandle handle, Cue cue, object? clientObject)
    {
        return TriggerCue(handle, cue, null, clientObject);
    }

    /// <summary>
    /// Same two-branch layout as TriggerAction, but for cues; the client object's handle follows
    /// the same free-on-Released rule.
    /// </summary>
    public unsafe ProResult TriggerCue(TriggerHandle handle, Cue cue, TriggerOptions? triggerOptions, object? clientObject)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pCueData = cue.ToByteArray();
        fixed (byte* cueData = pCueData)
        {
            if (triggerOptions != null)
            {
                byte[] optionsData = triggerOptions.ToByteArray();
                fixed (byte* triggerOptionsData = optionsData)
                {
                    return TriggerPrerollCue(
                        handle.RawValue,
                        (IntPtr)cueData,
                        pCueData.Length,
                        (IntPtr)triggerOptionsData,
                        optionsData.Length,
                        clientObject != null
                            ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject))
                            : IntPtr.Zero);
                }
            }
            return TriggerPrerollCue(
                handle.RawValue,
                (IntPtr)cueData,
                pCueData.Length,
                IntPtr.Zero,
                0,
                clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
        }
    }

    public ProResult TriggerActivate(TriggerHandle handle)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return TriggerActivateWithHandle(handle.RawValue);
    }

    /// <summary>
    /// The engine passes a pointer to count codec structs. Each is copied into a list, and a
    /// failure on one element is logged and skipped. callback runs even when the pointer is null,
    /// and then receives an empty array.
    /// </summary>
    public unsafe ProResult GetAvailableCodecs(Action<ProScreenCaptureCodec[]>? callback)
    {
        ProScreenCaptureCodecCallback codecsCallback = (nativePtr, count, _) =>
        {
            List<ProScreenCaptureCodec> codecs = [];

            if (nativePtr != null)
            {
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        codecs.Add(nativePtr[i]);
                    }
                    catch (Exception error)
                    {
                        Log.Error("Could not add codec: {0}", error);
                    }
                }
            }

            callback?.Invoke(codecs.ToArray());
        };
        return InvokeWithCallbacks(() => EnumerateAvailableCodecs(codecsCallback, IntPtr.Zero), codecsCallback);
    }

    /// <summary>
    /// errorCode starts at 0 and is pinned, so anything the engine writes through the pointer is
    /// visible to the caller afterwards.
    /// </summary>
    public unsafe ProResult StartScreenCapture(RecordRequest protoStream, out int errorCode)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        errorCode = 0;
        byte[] pRecordRequestProto = protoStream.ToByteArray();
        fixed (byte* recordRequestProto = pRecordRequestProto)
        {
            fixed (int* pErrorCode = &errorCode)
            {
                return ProCoreInstanceBase.__Internal.StartScreenCapture(__Instance, (IntPtr)recordRequestProto, pRecordRequestProto.Length, pErrorCode);
            }
        }
    }

    /// <summary>
    /// The Guid goes to the engine as the 16 bytes produced by Guid.ToByteArray.
    /// </summary>
    public ProResult StopScreenCapture(Guid streamID)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        ProUUID pStreamID = new ProUUID { Bytes = streamID.ToByteArray() };
        return StopScreenCapture(pStreamID);
    }

    public ProResult StopLocalScreenCapture(Guid streamID)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        ProUUID pStreamID = new ProUUID { Bytes = streamID.ToByteArray() };
        return StopLocalScreenCapture(pStreamID);
    }

    /// <summary>
    /// The location is passed as pinned UTF-8 bytes valid only during the call.
    /// </summary>
    public unsafe ProResult ResiSetProcessLocation(string processLocation)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        fixed (byte* pProcessLocation = Encoding.UTF8.GetBytes(processLocation))
        {
            return ResiSetProcessLocation((IntPtr)pProcessLocation);
        }
    }

    public unsafe ProResult ResiSetAccessToken(string accessToken)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        fixed (byte* pAccessToken = Encoding.UTF8.GetBytes(accessToken))
        {
            return ResiSetAccessToken((IntPtr)pAccessToken);
        }
    }

    public ProResult RefreshDestinationGroups()
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return ResiRefreshDestinationGroups();
    }

    /// <summary>
    /// Each destination group is built from the native struct pointer inside the callback, while
    /// that pointer is still being delivered.
    /// </summary>
    public unsafe ProResult ResiEnumerateDestinationGroups(Action<DestinationGroup> callback)
    {
        ProEnumerateResiDestinationGroups destinatioGroupsCallback = (nativePtr, _) =>
        {
            DestinationGroup currentLibraryGroup = new((ProResiDestinationGroup.__Internal*)nativePtr);
            callback(currentLibraryGroup);
        };
        return InvokeWithCallbacks(() => ResiEnumerateDestinationGroups(IntPtr.Zero, destinatioGroupsCallback), destinatioGroupsCallback);
    }

    /// <summary>
    /// Encoder profiles are built from the native struct inside the callback, in the same way as
    /// destination groups.
    /// </summary>
    public unsafe ProResult ResiEnumerateEncoderProfiles(Action<EncoderProfile> callback)
    {
        ProEnumerateResiEncoderProfiles encoderProfilesCallback = (nativePtr, _) =>
        {
            EncoderProfile currentEncoder = new((ProResiEncoderProfile.__Internal*)nativePtr);
            callback(currentEncoder);
        };
        return InvokeWithCallbacks(() => ResiEnumerateEncoderProfiles(IntPtr.Zero, encoderProfilesCallback), encoderProfilesCallback);
    }

    public ProResult TriggerTestPattern(TriggerHandle handle, object? clientObject)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return TriggerTestPattern(handle.RawValue, GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)));
    }

    /// <summary>
    /// Passes the address of the slideID parameter copy, which stays valid only for the duration of
    /// this call.
    /// </summary>
    public unsafe ProResult TriggerBuildIndex(TriggerHandle handle, Guid slideID, int buildIndex)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return ProCoreInstanceBase.__Internal.TriggerBuildIndex(__Instance, handle.RawValue, (IntPtr)(&slideID), buildIndex);
    }

    public unsafe ProResult TriggerLogo(TriggerHandle handle, Action action)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pActionData = action.ToByteArray();
        fixed (byte* actionData = pActionData)
        {
            return TriggerLogo(
                handle.RawValue,
                (IntPtr)actionData,
                pActionData.Length);
        }
    }

    /// <summary>
    /// The transport command is serialized and pinned, then sent together with the layer index.
    /// </summary>
    public unsafe ProResult ControlTransport(ProLayerIndex layer, ControlTransport controlTransport)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pControlTransportData = controlTransport.ToByteArray();
        fixed (byte* controlTransportData = pControlTransportData)
        {
            return ControlTransport(
                layer,
                (IntPtr)controlTransportData,
                pControlTransportData.Length);
        }
    }

    public unsafe ProResult InspectAction(Action action)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pActionData = action.ToByteArray();
        fixed (byte* actionData = pActionData)
        {
            return InspectAction(
                (IntPtr)actionData,
                pActionData.Length);
        }
    }

    /// <summary>
    /// The engine receives the address of the local Guid value, which is valid only for the
    /// duration of the call.
    /// </summary>
    public unsafe ProResult SetSidebarPreviewScreenID(Guid screenID)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return ProCoreInstanceBase.__Internal.SetSidebarPreviewScreenID(__Instance, (IntPtr)(&screenID));
    }

    public unsafe ProResult SendStageMessage(string stageMessage)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        fixed (byte* stageMessageData = Encoding.UTF8.GetBytes(stageMessage))
        {
            return SendStageMessage((IntPtr)stageMessageData);
        }
    }


    // Websocket APIs
    

    public unsafe void InitializeWSCallbacks()
    {
        // A missing handler or a false result gives 0; only an explicit true gives 1.
        ProWSConnectedCallback connectedCallback = (handle, endpoint, type, data)
            => ConnectedWSCallback?.Invoke(handle, type) == true ? (uint)1 : 0;

        ProWSDisconnectedCallback disconnectedCallback = (handle, type, data, _)
            => DisconnectedWSCallback?.Invoke(handle);

        // Binds the local function below, which dispatches each incoming message by its data type.
        ProWSMessageCallback messageCallback = OnMsgWSCallback;

        // These delegates stay retained for the life of the instance because the engine keeps them
        // after this call; calling the method again retains and registers a new set.
        RetainCallbacks(connectedCallback, disconnectedCallback, messageCallback);
        // We never actually call back in to these callback, so userdata is not needed.
        NetSetWSCallbacks(IntPtr.Zero, connectedCallback, disconnectedCallback, messageCallback);
        return;

        // m points to the incoming message and r to a reply struct this function fills in. A
        // return of 1 means a reply was written, and 0 means no reply.
        unsafe uint OnMsgWSCallback(ulong h, ProNetworkEndpointType e, IntPtr _, IntPtr __, IntPtr m, IntPtr r)
        {
            byte[]? replyBytes;
            ProWSMessageData.__Internal* messageData = (ProWSMessageData.__Internal*)m;

            // ReSharper disable once ConditionalAccessQualifierIsNonNullableAccordingToAPIContract
            (ProWSDataType ReplyDataType, byte[] ReplyBytes) = messageData->dataType switch
            {
                ProWSDataType.Text => (ProWSDataType.Text, OnMsgWSMessage(h, e, messageData)),
                ProWSDataType.Binary => (ProWSDataType.Binary, OnMsgWSMessageData(h, e, messageData)),
                _ => default
            };
            replyBytes = ReplyBytes;
            // A text message with no answer still produces an empty array, so a zero-length reply
            // is written and 1 is returned. Only a binary v1 request or an unknown type gives null
            // and 0.
            if (replyBytes != null)
            {
                ProWSMessageData.__Internal* replyData = (ProWSMessageData.__Internal*)r;
                replyData->dataType = ReplyDataType;
                // The reply buffer comes from ProCore.DataTransferAlloc instead of managed memory,
                // and the bytes are then copied into it.
                replyData->buffer = ProCore.DataTransferAlloc((uint)replyBytes.Length);
                replyData->length = (ulong)replyBytes.Length;
                Marshal.Copy(replyBytes, 0, replyData->buffer, replyBytes.Length);
                return 1;
            }

            return 0;
        }
    }

    

    /// <summary>
    /// Answers only while the engine is running and only for the web-message, remote and stage
    /// endpoints. The message is decoded as UTF-8 from the native buffer, and every other case
    /// returns an empty array.
    /// </summary>
    private unsafe byte[] OnMsgWSMessage(ulong h, ProNetworkEndpointType e, ProWSMessageData.__Internal* messageData)
    {
        if (!_hasCoreShutDown
            && e.IsAnyOf(ProNetworkEndpointType.kProNetworkEndpointWebMessage, ProNetworkEndpointType.kProNetworkEndpointRemote, ProNetworkEndpointType.kProNetworkEndpointStage))
        {
            ReadOnlySpan<byte> replyBytes = new((void*)(messageData->buffer), (int)messageData->length);
            // interpret data as utf8 string, call callback and return response if it's not null
            string message = Encoding.UTF8.GetString(replyBytes);
            string? reply = MessagesWSCallback?.Invoke(h, message);
            if (reply != null)
            {
                return Encoding.UTF8.GetBytes(reply);
            }
        }
        return [];
    }

    private unsafe byte[]? OnMsgWSMessageData(ulong h, ProNetworkEndpointType e, ProWSMessageData.__Internal* messageData)
    {
        // Binary messages are handled only from the NetworkAPI endpoint. A NetworkApi payload is
        // passed on with no reply. A NetworkApiV1 payload gets no immediate reply (null): its
        // answer is sent to the requesting connection when APIV1Callback completes. A HandlerIn
        // payload is answered with the serialized LinkCallback result, or with empty bytes when
        // there is none.
        if (!_hasCoreShutDown
            && e == ProNetworkEndpointType.kProNetworkEndpointNetworkAPI)
        {
            // The native length is cast to int for the stream.
            UnmanagedMemoryStream stream = new((byte*)messageData->buffer, (int)messageData->length);
            ProApiIn messageContent;
            try
            {
                messageContent = ProApiIn.Parser.ParseFrom(stream);
            }
            catch (InvalidProtocolBufferException exception)
            {
                // Only protobuf parse failures are caught here; an exception thrown by a callback
                // propagates to the caller.
                _exceptionHandler?.Invoke(exception);
                return [];
            }
            if (messageContent.NetworkApi != null)
            {
                NetworkAPICallback?.Invoke(messageContent.NetworkApi);
            }
            else if (messageContent.NetworkApiV1 != null && APIV1Callback is { } apiV1Callback)
            {
                var request = messageContent.NetworkApiV1;
                // The returned task is discarded. The reply lambda checks the shutdown flag again
                // because the reply can complete after Dispose, when SendProtoAPIOut would throw
                // ObjectDisposedException.
                _ = NetworkAPIV1Reply.SendAsync(() => apiV1Callback(request), reply =>
                {
                    if (!_hasCoreShutDown)
                        SendProtoAPIOut(reply, h);
                });
                return null;
            }
            else if (messageContent.HandlerIn != null)
            {
                // A null LinkCallback or a null result both become an empty reply.
                return LinkCallback?.Invoke(messageContent.HandlerIn)?.ToByteArray() ?? [];
            }
        }
        return [];
    }

    /// <summary>
    /// Broadcasts the command as the NetworkApi case of a ProApiOut, with no target connection.
    /// </summary>
    public ProResult SendNetworkAPICommand(NetworkAPI command)
    {
        return SendProtoAPIOut(new ProApiOut
        {
            NetworkApi = command
        });
    }

    /// <summary>
    /// Wraps the v1 command as the NetworkApiV1 case and sends it to every subscribed connection.
    /// </summary>
    public ProResult SendNetworkAPICommand(NetworkAPI_v1 v1)
    {
        return SendProtoAPIOut(new ProApiOut
        {
            NetworkApiV1 = v1
        });
    }

    /// <summary>
    /// Sends the client action as the ClientAction case of a ProApiOut, broadcast like the other
    /// commands.
    /// </summary>
    public ProResult SendLinkAction(ProLink.Types.ClientAction protoClientAction)
    {
        return SendProtoAPIOut(new ProApiOut
        {
            ClientAction = protoClientAction
        });
    }

    /// <summary>
    /// Serializes the message, copies it into a buffer from ProCore.DataTransferAlloc, and hands it
    /// over as binary data; the wrapper is disposed after the send returns.
    /// </summary>
    private ProResult SendProtoAPIOut(ProApiOut protoApiOut, ulong? replyTo = null)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        using ProWSMessageData messageData = new()
        {
            DataType = ProWSDataType.Binary
        };
        byte[] protoData = protoApiOut.ToByteArray();
        messageData.Buffer = ProCore.DataTransferAlloc((uint)protoData.Length);
        messageData.Length = (ulong)protoData.Length;
        Marshal.Copy(protoData, 0, messageData.Buffer, protoData.Length);
        // A connection handle in replyTo answers that connection's request; without one the
        // message goes to every subscribed connection.
        return replyTo is { } handle ? NetSendNetworkAPIReply(handle, messageData) : NetSendNetworkAPIMessage(messageData);
    }

    public void SendLinkActionResponse(ProLink.Types.HandlerOut response)
    {
        
    }

    /// <summary>
    /// The message document is serialized and pinned for the call.
    /// </summary>
    public unsafe ProResult NetSetNetworkMessageData(MessageDocument messageDocument)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pMessageDocumentData = messageDocument.ToByteArray();
        fixed (byte* messageDocumentData = pMessageDocumentData)
        {
            return NetSetNetworkMessageData((IntPtr)messageDocumentData, pMessageDocumentData.Length);
        }
    }

    /// <summary>
    /// The configuration message is serialized and pinned for the call.
    /// </summary>
    public unsafe ProResult NetSendConfigurationMessage(ProNetworkConfigurationMessage config)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] pConfigurationMessageData = config.ToByteArray();
        fixed (byte* configurationMessageData = pConfigurationMessageData)
        {
            return NetSendConfigurationMessage((IntPtr)configurationMessageData, pConfigurationMessageData.Length);
        }
    }

    /// <summary>
    /// Sends text to a single connection: the UTF-8 bytes are copied into a DataTransferAlloc
    /// buffer first.
    /// </summary>
    public ProResult NetWSSendClient(ulong clientHandle, string message)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] messageAsBytes = Encoding.UTF8.GetBytes(message);

        using ProWSMessageData messageData = new()
        {
            DataType = ProWSDataType.Text
        };
        messageData.Buffer = ProCore.DataTransferAlloc((uint)messageAsBytes.Length);
        messageData.Length = (ulong)messageAsBytes.Length;
        Marshal.Copy(messageAsBytes, 0, messageData.Buffer, messageAsBytes.Length);
        return NetWSSendClient(clientHandle, messageData);
    }

    /// <summary>
    /// The engine's raw session handle is returned wrapped in a TriggerHandle.
    /// </summary>
    public unsafe TriggerHandle CreateTimedPlaybackSession(TimedPlayback timedPlayback)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] timedPlaybackBytes = timedPlayback.ToByteArray();
        fixed (byte* timedPlaybackData = timedPlaybackBytes)
        {
            return new TriggerHandle(CreateTimedPlaybackSession((IntPtr)timedPlaybackData, timedPlaybackBytes.Length));
        }
    }

    /// <summary>
    /// A null handle is sent as TriggerHandle.Invalid's raw value; what the engine does with it is
    /// up to the engine.
    /// </summary>
    public ProResult DestroyTimedPlaybackSession(TriggerHandle? handle)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        ulong rawHandle = handle?.RawValue ?? TriggerHandle.Invalid.RawValue;
        return DestroyTimedPlaybackSession(rawHandle);
    }

    /// <summary>
    /// A null handle is mapped to the invalid raw value, as in DestroyTimedPlaybackSession.
    /// </summary>
    public unsafe ProResult UpdateTimedPlaybackSession(TriggerHandle? handle, TimedPlayback.Types.Update update)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] updateBytes = update.ToByteArray();
        ulong rawHandle = handle?.RawValue ?? TriggerHandle.Invalid.RawValue;
        fixed (byte* updateData = updateBytes)
        {
            return UpdateTimedPlaybackSession(rawHandle, (IntPtr)updateData, updateBytes.Length);
        }
    }

    /// <summary>
    /// The native call fills a new status object, which is returned whatever the call's result.
    /// </summary>
    public TimedPlaybackStatus GetTimedPlaybackSessionStatus(TriggerHandle? handle)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        ulong rawHandle = handle?.RawValue ?? TriggerHandle.Invalid.RawValue;
        TimedPlaybackStatus status = new();
        GetTimedPlaybackSessionStatus(rawHandle, status);
        return status;
    }

    /// <summary>
    /// Defaults to the global destination and passes the address of the slotID parameter copy.
    /// </summary>
    public unsafe ProResult TriggerClearSlotAction(ProLayerIndex layerIndex, Guid slotID, ProContentDestination contentDestination = ProContentDestination.Global)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return ProCoreInstanceBase.__Internal.TriggerClearSlotAction(__Instance, contentDestination, layerIndex, (IntPtr)(&slotID));
    }

    /// <summary>
    /// Clears a whole layer; the destination defaults to global when none is given.
    /// </summary>
    public ProResult TriggerClearLayerAction(ProLayerIndex layerIndex, ProContentDestination contentDestination = ProContentDestination.Global)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return ProCoreInstanceBase.__Internal.TriggerClearLayerAction(__Instance, contentDestination, layerIndex);
    }

    /// <summary>
    /// Both ids are converted to ProUUID from their Guid.ToByteArray bytes.
    /// </summary>
    public ProResult TriggerSlideElementUpdate(TriggerHandle trigger, Guid slideID, Guid elementID)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        return TriggerSlideElementUpdate(trigger.RawValue, new ProUUID { Bytes = slideID.ToByteArray() }, new ProUUID { Bytes = elementID.ToByteArray() });
    }

    /// <summary>
    /// The action is serialized and pinned, then sent together with the trigger handle and layer.
    /// </summary>
    public unsafe ProResult UpdateMediaPlaybackMarkers(TriggerHandle handle, ProLayerIndex layer, Action action)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        byte[] actionData = action.ToByteArray();
        fixed (byte* pActionData = actionData)
        {
            return UpdateMediaPlaybackMarkers(handle.RawValue, layer, (IntPtr)pActionData, actionData.Length);
        }
    }

    /// <summary>
    /// Runs inline when already on the dispatcher thread, and otherwise queues the action without
    /// waiting. A queued action runs after HandleCallbackSafe has returned, so its try/catch does
    /// not cover it.
    /// </summary>
    private void InvokeOnDispatcherAsync(System.Action action)
    {
        if (_dispatcher.CheckAccess())
        {
            action();
        }
        else
        {
            _dispatcher.InvokeAsync(action);
        }
    }

    /// <summary>
    /// Every native callback enters here. After shutdown the body is skipped, and any exception is
    /// passed to _exceptionHandler, so handler failures stay in managed code instead of unwinding
    /// into the engine's call.
    /// </summary>
    private void HandleCallbackSafe(System.Action? body)
    {
        if (_hasCoreShutDown)
        {
            return;
        }

        try
        {
            body?.Invoke();
        }
        catch (Exception exception)
        {
            _exceptionHandler?.Invoke(exception);
        }
    }

    /// <summary>
    /// The handler runs first, while the client object is still reachable through the address. Only
    /// afterwards, for a Released state with a client object, the GCHandle allocated by the trigger
    /// methods is freed, read directly from the raw address struct.
    /// </summary>
    private unsafe void OperationStateChangedCallback(IntPtr rawAddress, ProOperationState opState, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            TriggerAddress address = new(rawAddress);

            OperationHandler?.Invoke(address, opState);

            if (opState == ProOperationState.Released && address.ClientObject != null)
            {
                __ProTriggerAddress.__Internal* rawTriggerAddress = (__ProTriggerAddress.__Internal*)rawAddress;
                GCHandle.FromIntPtr(rawTriggerAddress->clientData).Free();
            }
        });
    }

    private unsafe void ResourceStateChangedCallback(IntPtr rawAddress, ProResourceState resourceState, IntPtr rawUpdateInfo, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            ResourceAddress address = new(rawAddress);
            ResourceUpdateInfo? updateInfo = null;

            // A zero pointer means no update info, and the handler receives null.
            if (rawUpdateInfo != IntPtr.Zero) // 0 is serialized with no backing data
            {
                updateInfo = ResourceUpdateInfo.FromNative((ProResourceUpdateInfo.__Internal*)rawUpdateInfo);
            }

            ResourceHandler?.Invoke(address, resourceState, updateInfo);
        });
    }

    private unsafe void TransportStatusChangedCallback(IntPtr rawResourceAddress, IntPtr rawTransportStatus, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            // The struct is copied by value before queuing, so the dispatcher work never reads
            // through rawTransportStatus after this callback has returned.
            ProTransportStatus.__Internal copyForDispatch = *(ProTransportStatus.__Internal*)rawTransportStatus;
            ResourceAddress resourceAddress = new(rawResourceAddress);
            InvokeOnDispatcherAsync(() =>
            {
                using ProTransportStatus transportStatus = ProTransportStatus.__CreateInstance(copyForDispatch);

                TransportStatusChanged?.Invoke(resourceAddress, transportStatus);
            });
        });
    }

    private unsafe void AudioInStatusChangedCallback(IntPtr rawInputStatus, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            // Copied by value for the same reason as the transport status: the queued work must
            // not depend on the native pointer.
            ProAudioInputStatus.__Internal copyForDispatch = *(ProAudioInputStatus.__Internal*)rawInputStatus;
            InvokeOnDispatcherAsync(() =>
            {
                using ProAudioInputStatus nativeStatus = ProAudioInputStatus.__CreateInstance(copyForDispatch);

                AudioInputStatusChanged?.Invoke(nativeStatus);
            });
        });
    }

    private unsafe void OutputRecordingStatusChangedCallback(IntPtr rawStatus, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            // The status is copied before queuing; the event then fires on the dispatcher with a
            // wrapper disposed right after it returns.
            ProScreenCaptureStatus.__Internal copyForDispatch = *(ProScreenCaptureStatus.__Internal*)rawStatus;
            InvokeOnDispatcherAsync(() =>
            {
                using ProScreenCaptureStatus status = ProScreenCaptureStatus.__CreateInstance(copyForDispatch);
                
                ScreenCaptureStatusChanged?.Invoke(this, new ScreenCaptureStatusEventArgs(status));
            });
        });
    }

    private unsafe void ResiTransferCallback(IntPtr rawTransfer, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            // Converted while still inside the native callback; only the managed Transfer reaches
            // the dispatcher.
            Transfer transfer = Transfer.FromNative((ProResiTransfer.__Internal*)rawTransfer);
            InvokeOnDispatcherAsync(() => ResiTransferHandler?.Invoke(transfer));
        });
    }

    

    /// <summary>
    /// Runs fully on the engine's thread: the handler fills the transfer, Apply writes it back, and
    /// the using disposes it. Apply runs even when no handler is set.
    /// </summary>
    private unsafe void ImageRequestCallback(IntPtr rawTransfer, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            using ImageRequestTransfer transfer = new((ProImageRequestTransfer.__Internal*)rawTransfer);
            ImageRequestTransferHandler?.Invoke(transfer);
            transfer.Apply();
        });
    }
    
    /// <summary>
    /// The user-data parameter comes first in this callback's signature. A null response pointer is
    /// ignored, and the response is parsed before routing.
    /// </summary>
    private unsafe void SendDataResponseCallback(IntPtr userData, IntPtr responseProto, int size)
    {
        HandleCallbackSafe(() =>
        {
            if (responseProto != IntPtr.Zero)
            {
                UnmanagedMemoryStream stream = new((byte*)responseProto, size);
                SendDataResponse response = new();
                response.MergeFrom(stream);
                if (!TryHandleBreadcrumb(response, _breadcrumbHandler))
                {
                    SendDataResponseReceived?.Invoke(this, new SendDataResponseEventArgs(response));
                }
            }
        });
    }

    /// <summary>
    /// Returns true only when a handler exists and the response carries a breadcrumb. With no
    /// handler, or a response without a breadcrumb, the caller raises SendDataResponseReceived
    /// instead.
    /// </summary>
    public static bool TryHandleBreadcrumb(SendDataResponse response, Action<LeaveBreadcrumb>? handler)
    {
        if (handler is null || response.LeaveBreadcrumb is not { } breadcrumb)
            return false;

        handler(breadcrumb);
        return true;
    }

    private void CloseDisplayButtonClickedCallback(ProScreenType screenType, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            // Only the screen type is captured, so the queued work holds no native pointers.
            InvokeOnDispatcherAsync(() => CloseDisplayButtonClicked?.Invoke(screenType));
        });
    }
    
    /// <summary>
    /// Parsed synchronously from the native buffer; only the managed message is queued to the
    /// dispatcher. A null pointer is ignored.
    /// </summary>
    private unsafe void CommunicationCallback(IntPtr communicationData, uint size, IntPtr communicationUserData)
    {
        HandleCallbackSafe(() =>
        {
            if (communicationData != IntPtr.Zero)
            {
                UnmanagedMemoryStream stream = new((byte*)communicationData, size);
                Action.Types.CommunicationType communicationType = new();
                communicationType.MergeFrom(stream);

                InvokeOnDispatcherAsync(() => SendCommunication?.Invoke(communicationType));
            }
        });
    }
    
    /// <summary>
    /// Copied by value before queuing, like the other status callbacks.
    /// </summary>
    private unsafe void VideoInputStatusChangedCallback(IntPtr rawInputStatus, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            ProVideoInputStatus.__Internal copyForDispatch = *(ProVideoInputStatus.__Internal*)rawInputStatus;
            InvokeOnDispatcherAsync(() =>
            {
                using ProVideoInputStatus nativeStatus = ProVideoInputStatus.__CreateInstance(copyForDispatch);

                VideoInputStatusChanged?.Invoke(nativeStatus);
            });
        });
    }
    
    /// <summary>
    /// A null pointer is ignored; otherwise the action is parsed before being handed to the
    /// dispatcher.
    /// </summary>
    private unsafe void AudioInputActionCallback(IntPtr audioInputData, uint size, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            if (audioInputData != IntPtr.Zero)
            {
                UnmanagedMemoryStream stream = new((byte*)audioInputData, size);
                Action.Types.AudioInputType audioInputAction = new();
                audioInputAction.MergeFrom(stream);

                InvokeOnDispatcherAsync(() => UpdateAudioInput?.Invoke(audioInputAction));
            }
        });
    }

    private void TriggerTransferCallback(IntPtr rawAddress, IntPtr rawRequest, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            TriggerAddress address = new(rawAddress);
            // The engine waits for the answer: the handler fills the transfer and Apply writes it
            // back before the callback returns, as in ImageRequestCallback.
            using TriggerTransfer? transfer = TriggerTransfer.FromNative((ProTriggerTransfer.__Internal*)rawRequest);
            // When conversion yields no transfer, neither the handler nor Apply runs.
            if (transfer == null)
                return;
            TriggerTransferHandler?.Invoke(address, transfer);
            transfer.Apply();
        });
    }

    /// <summary>
    /// Unlike the synchronous transfer, this one is handed to the dispatcher, so the engine
    /// callback returns before the handler runs.
    /// </summary>
    private void AsyncTriggerTransferCallback(IntPtr rawAddress, IntPtr rawRequest, IntPtr userData)
    {
        HandleCallbackSafe(() =>
        {
            TriggerAddress address = new(rawAddress);
            AsyncTriggerTransfer transfer = AsyncTriggerTransfer.FromNative((ProAsyncTriggerTransferRequest.__Internal*)rawRequest);

            InvokeOnDispatcherAsync(() => AsyncTriggerTransferHandler?.Invoke(address, transfer));
        });
    }

    /// <summary>
    /// Adds the delegates under the lock so concurrent enumerations and registrations do not
    /// corrupt the set.
    /// </summary>
    private void RetainCallbacks(params Delegate[] callbacks)
    {
        using (_delegateHandlesGate.EnterScope())
        {
            _delegateHandles.AddRange(callbacks, replace: true);
        }
    }

    /// <summary>
    /// Used only by InvokeWithCallbacks after its native call returns.
    /// </summary>
    private void ReleaseCallbacks(params Delegate[] callbacks)
    {
        using (_delegateHandlesGate.EnterScope())
        {
            _delegateHandles.RemoveRange(callbacks);
        }
    }

    /// <summary>
    /// Meant for native calls that invoke their callbacks before returning: the callbacks are
    /// retained only for the call. Entry fails once Dispose has closed the gate, and Exit always
    /// runs, so Dispose's wait can finish.
    /// </summary>
    private T InvokeWithCallbacks<T>(Func<T> call, params Delegate[] callbacks)
    {
        if (!_callGate.TryEnter())
        {
            throw new ObjectDisposedException(GetType().FullName);
        }

        try
        {
            RetainCallbacks(callbacks);
            try
            {
                return call();
            }
            finally
            {
                ReleaseCallbacks(callbacks);
            }
        }
        finally
        {
            _callGate.Exit();
        }
    }

    /// <summary>
    /// A caller-set non-zero MessageId is kept, and only zero is replaced; messageId reports
    /// whichever id was actually sent.
    /// </summary>
    public unsafe ProResult SendData(SendData data, out int messageId)
    {
        if (data.MessageId == 0)
        {
            uint counter = unchecked(Interlocked.Increment(ref _sendDataIdCounter));
            // Ids cycle through 1..16,777,216 and are never 0. The first call gives counter = 1, so
            // the id is 2. When counter reaches 16,777,215 the id is 16,777,216, and counter = 16,777,216
            // gives 1 again. The uint counter wraps unchecked from 4,294,967,295 to 0, and 2^32 is
            // a multiple of 2^24, so the sequence runs on without a jump (…16,777,216, 1, 2…). The
            // result always fits in an int.
            data.MessageId = (int)((counter % 0x01000000) + 1);
        }

        messageId = data.MessageId;
        byte[] pSendData = data.ToByteArray();
        fixed (byte* sendData = pSendData)
        {
            return SendData((IntPtr)sendData, pSendData.Length);
        }
    }

    /// <summary>
    /// The ref port is pinned and passed by pointer, so anything the engine writes there shows up
    /// in the caller's variable.
    /// </summary>
    public unsafe ProResult NetStartListener(ref ushort port)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        fixed (ushort* pPort = &port)
        {
            return NetStartListener(pPort);
        }
    }

    /// <summary>
    /// False when the engine fails the call or answers not authorized.
    /// </summary>
    public unsafe bool IsMultiTracksContentAuthorized(string owner, long tetherExpirationSeconds)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        int isAuthorized = 0;
        // A zero terminator is appended to the string before encoding, so the engine receives a
        // null-terminated UTF-8 owner.
        fixed (byte* pOwner = Encoding.UTF8.GetBytes(owner + '\0'))
        {
            return IsMultiTracksContentAuthorized((IntPtr)pOwner, tetherExpirationSeconds, &isAuthorized) >= 0 && isAuthorized != 0;
        }
    }

    /// <summary>
    /// The engine hands the frames back during the call as one buffer of consecutive Pbgra32
    /// frames of width by height; a trailing partial frame is dropped.
    /// </summary>
    public unsafe ProResult GenerateTransitionImages(Pro.SerializationInterop.RVProtoData.Transition transition, byte[]? startImage, byte[]? endImage, int width, int height, int frameCount, out BitmapSource[] frames)
    {
        // Frames are cut from the buffer in whole frameSize steps, and each is frozen. With width
        // 4 and height 2, stride is 16 and frameSize 32; a 100-byte buffer gives frames at offsets
        // 0, 32 and 64, and the last 4 bytes are dropped.
        var generated = new List<BitmapSource>();
        int stride = width * 4;
        int frameSize = stride * height;
        var callback = new ProTransitionImagesCallback((buffer, size, userData) =>
        {
            // The frameSize > 0 guard stops the loop from running forever when width or height is
            // zero.
            for (int offset = 0; frameSize > 0 && offset + frameSize <= size; offset += frameSize)
            {
                var frame = BitmapSource.Create(width, height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32, null, buffer + offset, frameSize, stride);
                frame.Freeze();
                generated.Add(frame);
            }
        });

        byte[] transitionData = transition.ToByteArray();
        ProResult result;
        // A null or empty image array pins as a null pointer and is sent with length 0.
        fixed (byte* pTransition = transitionData)
        fixed (byte* pStart = startImage)
        fixed (byte* pEnd = endImage)
        {
            // Copied into IntPtr locals because fixed pointers cannot be captured by the lambda
            // below.
            IntPtr transitionPtr = (IntPtr)pTransition, startPtr = (IntPtr)pStart, endPtr = (IntPtr)pEnd;
            result = InvokeWithCallbacks(
                () => GenerateTransitionImages(transitionPtr, transitionData.Length, startPtr, startImage?.Length ?? 0, endPtr, endImage?.Length ?? 0, width, height, frameCount, IntPtr.Zero, callback),
                callback);
        }

        // The number of frames comes from the delivered buffer, not from frameCount.
        frames = generated.ToArray();
        return result;
    }

    /// <summary>
    /// Both images go to the engine as Pbgra32 pixels with their sizes.
    /// </summary>
    public unsafe ProResult EnableWatermark(BitmapSource logoBitmap, BitmapSource textBitmap)
    {
        ObjectDisposedException.ThrowIf(_hasCoreShutDown, this);
        // Both bitmaps are converted before pinning, so the engine always receives Pbgra32
        // regardless of the source format.
        byte[] logoPixels = PbgraPixels(logoBitmap);
        byte[] textPixels = PbgraPixels(textBitmap);
        fixed (byte* pLogo = logoPixels)
        fixed (byte* pText = textPixels)
        {
            return EnableWatermark((IntPtr)pLogo, logoBitmap.PixelWidth, logoBitmap.PixelHeight, (IntPtr)pText, textBitmap.PixelWidth, textBitmap.PixelHeight);
        }

        // With four bytes per pixel, a 10 by 5 bitmap gives a 40-byte stride and 200 bytes of
        // pixels.
        static byte[] PbgraPixels(BitmapSource bitmap)
        {
            FormatConvertedBitmap converted = new(bitmap, System.Windows.Media.PixelFormats.Pbgra32, null, 0);
            int stride = converted.PixelWidth * 4;
            byte[] pixels = new byte[stride * converted.PixelHeight];
            converted.CopyPixels(pixels, stride, 0);
            return pixels;
        }
    }

    /// <summary>
    /// The pattern state is serialized and pinned; the texture pointer and size pass through
    /// unchanged.
    /// </summary>
    public unsafe ProResult RenderTestPatternPreview(TestPatternState testPattern, IntPtr texture, int textureWidth, int textureHeight)
    {
        byte[] testPatternData = testPattern.ToByteArray();
        fixed (byte* pTestPatternData = testPatternData)
        {
            return RenderTestPatternPreview((IntPtr)pTestPatternData, testPatternData.Length, texture, textureWidth, textureHeight);
        }
    }

    /// <summary>
    /// Renders the video-input preview view into the caller's texture.
    /// </summary>
    public ProResult RenderVideoInputPreview(IntPtr texture, int textureWidth, int textureHeight)
    {
        return RenderPreview(
            ProRenderViewType.VideoInputPreferenceTab,
            texture, textureWidth, textureHeight);
    }

    /// <summary>
    /// Renders the requested view type into the caller's texture.
    /// </summary>
    public ProResult RenderOutputPreview(ProRenderViewType viewType, IntPtr texture, int textureWidth, int textureHeight)
    {
        return RenderPreview(viewType, texture, textureWidth, textureHeight);
    }

    public bool DirectXVersionMeetsMinimumRequirements()
    {
        // Starts at 0, so an engine that never writes the value makes the method return false.
        var resVal = 0;

        var requirementStatus = GpuMeetsMinRequirement(&resVal);

        // if the requirementStatus is successful meaning the requirement was checked, resVal will contain valid data
        return requirementStatus == ProResult.Success && resVal != 0;
    }

    /// <summary>
    /// The screen id is sent as a ProUUID built from the Guid's bytes.
    /// </summary>
    public void CreateOutputWindow(Guid screenID)
    {
        ProUUID pScreenID = new() { Bytes = screenID.ToByteArray() };
        CreateOutputWindow(pScreenID);
    }
}
