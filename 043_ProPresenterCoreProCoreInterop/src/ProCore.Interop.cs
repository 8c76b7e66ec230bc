/*
 * Wraps one native core instance behind a managed object. The constructor fills a zeroed
 * create-info struct with version, NDI and render settings and one delegate per native
 * notification, then creates the instance. Most public methods share one pattern: they throw once
 * the core has shut down, turn a protobuf message, string or Guid into pinned bytes, and forward a
 * pointer and length to a same-named overload. Native notifications come back through private
 * callbacks that drop work after shutdown, route exceptions to a handler, and usually move the
 * result onto the WPF dispatcher before invoking a public handler property or event. Delegates
 * given to native code stay referenced in `_delegateHandles`, either for the instance's lifetime
 * or only for the duration of a single call, as `InvokeWithCallbacks` does.
 */
namespace ProPresenterCore.ProCore.Interop {
    
    using global::System;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using CppSharp.Runtime;
    using Google.Protobuf;
    using Pro.Common.Collections;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    /// <summary>
    /// The public overloads here accept managed protobuf messages, strings or Guids, and forward
    /// pinned buffers or addresses to same-named overloads that take raw pointers, lengths and
    /// trigger handle values. Any method that pins a buffer is only valid for as long as the
    /// `fixed` block in which it makes the call.
    /// </summary>
    public unsafe class ProCoreInstance : ProCoreInstanceBase, global::ProPresenterCore.ProCore.Interop.IProCoreInstance
    {
        private const int PreviewBitmapDPI = 96;
        /// <summary>
        /// Holds the message delegate that was handed to the native create info, so that it stays
        /// referenced as long as this instance does.
        /// </summary>
        private readonly global::ProPresenterCore.ProCore.Interop.ProMessageCallback messageCallback;
        /// <summary>
        /// Receives exceptions thrown inside native callbacks and protobuf parse failures from
        /// binary network messages. It may be null, and every use of it is null-conditional.
        /// </summary>
        private readonly global::System.Action<global::System.Exception> exceptionHandler;
        /// <summary>
        /// Most notification callbacks queue their public handler onto this dispatcher through
        /// `InvokeOnDispatcherAsync`.
        /// </summary>
        private readonly global::System.Windows.Threading.Dispatcher dispatcher;
        /// <summary>
        /// Keeps the create-info object that was passed to native `CreateInstance` until `Dispose`
        /// disposes it.
        /// </summary>
        private readonly ProCoreInstanceCreateInfo createInfo;
        /// <summary>
        /// Set by `Dispose` after the native instance is destroyed. Public methods check it and
        /// throw `ObjectDisposedException`, while callbacks and network reply builders check it and
        /// quietly do nothing.
        /// </summary>
        private bool hasCoreShutDown;
        /// <summary>
        /// Running counter for `SendData` message ids. It is only changed through
        /// `Interlocked.Increment`.
        /// </summary>
        private uint sendDataIdCounter;

        /// <summary>
        /// Creates the native instance right away and throws `ProResultException` when native
        /// creation reports a negative result. `flagService` is read only here, and the NDI, render
        /// and stats arguments are copied into the create info.
        /// </summary>
        public ProCoreInstance(global::System.Windows.Threading.Dispatcher dispatcher, global::ProPresenterCore.ProCore.Interop.ProMessageCallback messageHandler, global::System.Action<global::System.Exception> exceptionHandler, global::Pro.Common.FeatureFlag.IFlagService flagService, string installPath, bool showAdvancedOnScreenStats, bool ndiShowLocalSources, string ndiInputGroups, string ndiExtraIPs, global::ProPresenterCore.ProCore.Interop.ProCoreRenderMode renderMode, global::ProPresenterCore.ProCore.Interop.ProCoreRenderBitDepth renderBitDepth, bool useSoftwareRendering) : base(null, false)
        {
            // Stored first so that the field is already set before any callback delegate below can
            // run.
            this.dispatcher = dispatcher;
            {
                var __native = new ProCoreInstanceCreateInfo();
                {
                    // Walks a byte pointer across `Marshal.SizeOf` of the internal struct so that
                    // every field not assigned below starts at zero.
                    global::System.Byte* p = (global::System.Byte*)__native.__Instance;
                    {
                        for (global::System.Int32 i = 0; i < global::System.Runtime.InteropServices.Marshal.SizeOf<ProCoreInstanceCreateInfo.__Internal>(); i++)
                        {
                            *p = 0; // Zero-out managed memory
                            p++;
                        }
                    }
                }
                // Copies the app version into the struct. Note that `AppVersion.Revision` goes to
                // `PatchVersion` and `Build` goes to `Build`.
                __native.VersionInformation = new global::ProPresenterCore.ProCore.Interop.ProVersionInformation() {MajorVersion = global::Pro.Common.Versioning.VersionInfo.AppVersion.Major, MinorVersion = global::Pro.Common.Versioning.VersionInfo.AppVersion.Minor, PatchVersion = global::Pro.Common.Versioning.VersionInfo.AppVersion.Revision, Build = global::Pro.Common.Versioning.VersionInfo.AppVersion.Build};
                // The NDI finder values given here can later be replaced through
                // `UpdateNDIFinderSettings`.
                __native.NdiFinderSettings.ShowLocalSources = ndiShowLocalSources;
                __native.NdiFinderSettings.Groups = ndiInputGroups;
                __native.NdiFinderSettings.ExtraIPs = ndiExtraIPs;
                __native.RenderMode = renderMode;
                __native.RenderBitDepth = renderBitDepth;
                // `true` maps to `ProCoreRenderStatsLevel.Low` and `false` to
                // `ProCoreRenderStatsLevel.Minimal`. No other level is chosen here.
                __native.RenderStatsLevel = showAdvancedOnScreenStats ? ProCoreRenderStatsLevel.Low : ProCoreRenderStatsLevel.Minimal;
                __native.UseSoftwareRendering = useSoftwareRendering;
                {
                    // A null `messageHandler` is replaced by a lambda that does nothing, so
                    // `messageCallback` is never null when it is placed in the struct.
                    this.messageCallback = (messageHandler) ?? new global::ProPresenterCore.ProCore.Interop.ProMessageCallback((type, message, userData) =>
                    {
                    });
                }
                this.exceptionHandler = exceptionHandler;
                {
                    __native.MessageCallback = (global::ProPresenterCore.ProCore.Interop.ProMessageCallback)this.messageCallback;
                }
                // Every callback in this constructor gets `IntPtr.Zero` as its user data. The
                // callbacks reach their state through the `this` captured by each instance-method
                // delegate instead.
                __native.MessageCallbackUserData = global::System.IntPtr.Zero;
                {
                    // Each block below follows the same three steps: bind a delegate to an
                    // instance method, store it in the struct with zero user data, and add it to
                    // `_delegateHandles` so it stays referenced until `Dispose` clears the set.
                    // This block routes trigger transfer requests to `TriggerTransferHandler`.
                    var triggerTransferCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProTriggerTransferCallback(this.TriggerTransferCallback);
                    {
                        __native.TriggerTransferCallback = (global::ProPresenterCore.ProCore.Interop.ProTriggerTransferCallback)triggerTransferCallbackInstance;
                    }
                    __native.TriggerTransferUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(triggerTransferCallbackInstance);
                }
                {
                    // Routes asynchronous trigger transfer requests to
                    // `AsyncTriggerTransferHandler` through `AsyncTriggerTransferCallback`.
                    var triggerAsyncTransferCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferCallback(this.AsyncTriggerTransferCallback);
                    {
                        __native.AsyncTriggerTransferCallback = (global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferCallback)triggerAsyncTransferCallbackInstance;
                    }
                    __native.AsyncTriggerTransferUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(triggerAsyncTransferCallbackInstance);
                }
                {
                    // Operation state changes go to `OperationHandler`. This callback is also
                    // where client-object GCHandles are freed.
                    var operationStateChangedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProOperationStateChangedCallback(this.OperationStateChangedCallback);
                    {
                        __native.OperationStateCallback = (global::ProPresenterCore.ProCore.Interop.ProOperationStateChangedCallback)operationStateChangedCallbackInstance;
                    }
                    __native.OperationStateUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(operationStateChangedCallbackInstance);
                }
                {
                    // Resource state changes go to `ResourceHandler`, together with update info
                    // when the new state is `Updated`.
                    var resourceStateChangedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProResourceStateChangedCallback(this.ResourceStateChangedCallback);
                    {
                        __native.ResourceStateCallback = (global::ProPresenterCore.ProCore.Interop.ProResourceStateChangedCallback)resourceStateChangedCallbackInstance;
                    }
                    __native.ResourceStateUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(resourceStateChangedCallbackInstance);
                }
                {
                    // Transport status changes are copied and then raised on the dispatcher
                    // through `TransportStatusChanged`.
                    var transportStatusChangedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProTransportStatusChangedCallback(this.TransportStatusChangedCallback);
                    {
                        __native.TransportStatusCallback = (global::ProPresenterCore.ProCore.Interop.ProTransportStatusChangedCallback)transportStatusChangedCallbackInstance;
                    }
                    __native.TransportStatusUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(transportStatusChangedCallbackInstance);
                }
                {
                    // Audio input status changes are copied and then raised on the dispatcher
                    // through `AudioInputStatusChanged`.
                    var audioInStatusChangedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProAudioInputStatusChangedCallback(this.AudioInStatusChangedCallback);
                    {
                        __native.AudioInputStatusCallback = (global::ProPresenterCore.ProCore.Interop.ProAudioInputStatusChangedCallback)audioInStatusChangedCallbackInstance;
                    }
                    __native.AudioInputStatusUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(audioInStatusChangedCallbackInstance);
                }
                {
                    // Screen capture status changes are bound to
                    // `OutputRecordingStatusChangedCallback`, which raises the
                    // `ScreenCaptureStatusChanged` event.
                    var outputRecordingListChangedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatusChangedCallback(this.OutputRecordingStatusChangedCallback);
                    {
                        __native.ScreenCaptureStatusCallback = (global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatusChangedCallback)outputRecordingListChangedCallbackInstance;
                    }
                    __native.ScreenCaptureStatusUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(outputRecordingListChangedCallbackInstance);
                }
                {
                    // The native close-display button reports its screen type, which is forwarded
                    // to `CloseDisplayButtonClicked` on the dispatcher.
                    var closeDisplayButtonClickedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProCloseDisplayButtonClickedCallback(this.CloseDisplayButtonClickedCallback);
                    {
                        __native.CloseDisplayButtonCallback = (global::ProPresenterCore.ProCore.Interop.ProCloseDisplayButtonClickedCallback)closeDisplayButtonClickedCallbackInstance;
                    }
                    __native.CloseDisplayButtonUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(closeDisplayButtonClickedCallbackInstance);
                }
                {
                    // Communication actions arrive as serialized protobuf bytes, are parsed, and
                    // are then passed to `SendCommunication`.
                    var communicationCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProCommunicationCallback(this.CommunicationCallback);
                    {
                        __native.CommunicationCallback = (global::ProPresenterCore.ProCore.Interop.ProCommunicationCallback)communicationCallbackInstance;
                    }
                    __native.CommunicationUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(communicationCallbackInstance);
                }
                {
                    // Video input status changes are copied and then raised on the dispatcher
                    // through `VideoInputStatusChanged`.
                    var videoInStatusChangedCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProVideoInputStatusChangedCallback(this.VideoInputStatusChangedCallback);
                    {
                        __native.VideoInputCallback = (global::ProPresenterCore.ProCore.Interop.ProVideoInputStatusChangedCallback)videoInStatusChangedCallbackInstance;
                    }
                    __native.VideoInputUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(videoInStatusChangedCallbackInstance);
                }
                {
                    // Audio input actions arrive as serialized protobuf bytes and are passed to
                    // `UpdateAudioInput`.
                    var audioInputActionCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProAudioInputActionCallback(this.AudioInputActionCallback);
                    {
                        __native.AudioInputActionCallback = (global::ProPresenterCore.ProCore.Interop.ProAudioInputActionCallback)audioInputActionCallbackInstance;
                    }
                    __native.AudioInputActionUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(audioInputActionCallbackInstance);
                }
                {
                    // Resi transfers are turned into managed `Transfer` objects and passed to
                    // `ResiTransferHandler`.
                    var resiTransferCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProResiCallback(this.ResiTransferCallback);
                    {
                        __native.ResiCallback = (global::ProPresenterCore.ProCore.Interop.ProResiCallback)resiTransferCallbackInstance;
                    }
                    __native.ResiCallbackUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(resiTransferCallbackInstance);
                }
                {
                    // Image requests are handled synchronously on the calling thread, so the
                    // handler can fill in the transfer before it is applied.
                    var imageRequestTransferCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProImageRequestCallback(this.ImageRequestCallback);
                    {
                        __native.ImageRequestCallback = (global::ProPresenterCore.ProCore.Interop.ProImageRequestCallback)imageRequestTransferCallbackInstance;
                    }
                    __native.ImageRequestCallbackUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(imageRequestTransferCallbackInstance);
                }
                {
                    // Send-data responses are parsed and raised through the
                    // `SendDataResponseReceived` event without switching to the dispatcher.
                    var sendDataResponseCallbackInstance = new global::ProPresenterCore.ProCore.Interop.ProSendDataResponseCallback(this.SendDataResponseCallback);
                    {
                        __native.SendDataResponseCallback = (global::ProPresenterCore.ProCore.Interop.ProSendDataResponseCallback)sendDataResponseCallbackInstance;
                    }
                    __native.SendDataResponseCallbackUserData = global::System.IntPtr.Zero;
                    this._delegateHandles.Add(sendDataResponseCallbackInstance);
                }
                // Serializes the resolved feature flags as a protobuf message. `CoreClientSync` is
                // always true, and the other three flags are read from `flagService` at
                // construction time.
                var __featureFlagBytes = new global::Pro.SerializationInterop.RVProtoData.ResolvedFeatureFlags
                {CoreClientSync = true, CoreNetworkapiPlaylist = flagService.IsFlagEnabled(global::Pro.Common.FeatureFlag.Flag.CoreNetworkapiPlaylist), CoreNetworkapiPresentation = flagService.IsFlagEnabled(global::Pro.Common.FeatureFlag.Flag.CoreNetworkapiPresentation), TextAnimationsEnabled = flagService.IsFlagEnabled(global::Pro.Common.FeatureFlag.Flag.TextAnimations)}.ToByteArray();
                // The install path is pinned as UTF-8 bytes only for the duration of the
                // `CreateInstance` call.
                fixed (byte* __stringPointer = global::System.Text.Encoding.UTF8.GetBytes(installPath))
                {
                    fixed (byte* __featureFlagPointer = __featureFlagBytes)
                    {
                        // The pointer stored here is valid only inside this `fixed` block, which
                        // is why it is assigned just before `CreateInstance` runs.
                        __native.FeatureFlagsData = (IntPtr)__featureFlagPointer;
                        __native.FeatureFlagsDataSize = __featureFlagBytes.Length;
                        global::System.IntPtr instance;
                        // Native code writes the new instance handle through the address of the
                        // local `instance`.
                        var __ret = global::ProPresenterCore.ProCore.Interop.ProCoreInstance.__Internal.CreateInstance(__native.__Instance, new IntPtr(__stringPointer), new IntPtr(&instance));
                        // A negative result means failure. The constructor then throws before
                        // `__Instance` is assigned.
                        if (__ret < 0)
                            throw new ProResultException(__ret);
                        __Instance = instance;
                    }
                }
                // Stored only after creation succeeds. When creation throws, this field is never
                // set.
                this.createInfo = __native;
            }
        }
        
        #region SendData Response
        /// <summary>
        /// A set of every delegate that native code may still call. The constructor adds to it
        /// directly, and later changes go through `RetainCallbacks` and `ReleaseCallbacks` under
        /// `_delegateHandlesGate`. Because it is a set, one delegate instance is held at most once.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<global::System.Delegate> _delegateHandles = new System.Collections.Generic.HashSet<global::System.Delegate>();
        /// <summary>
        /// Raised synchronously on whichever thread runs `SendDataResponseCallback`, not on the
        /// dispatcher.
        /// </summary>
        public event global::System.EventHandler<global::ProPresenterCore.ProCore.Interop.SendDataResponseEventArgs> SendDataResponseReceived;
        #endregion

        #region ScreenCapture Status
        /// <summary>
        /// Raised on the dispatcher thread, and the status object is disposed once all subscribers
        /// return.
        /// </summary>
        public event global::System.EventHandler<global::ProPresenterCore.ProCore.Interop.ScreenCaptureStatusEventArgs> ScreenCaptureStatusChanged;
        #endregion

        /// <summary>
        /// Invoked on the dispatcher with the trigger address and the transfer that was built from
        /// the native request.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.TriggerTransferDelegate TriggerTransferHandler { get; set; }

        public global::ProPresenterCore.ProCore.Interop.AsyncTriggerTransferDelegate AsyncTriggerTransferHandler { get; set; }

        /// <summary>
        /// Invoked on the native callback thread, not the dispatcher. On the `Released` state it
        /// runs before the client object's GCHandle is freed.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.OperationStateChangedDelegate OperationHandler { get; set; }

        /// <summary>
        /// Invoked on the native callback thread. The update info is null unless the state is
        /// `Updated` and native code supplied one.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.ResourceStateChangedDelegate ResourceHandler { get; set; }

        public global::ProPresenterCore.ProCore.Interop.TransportStatusChangedDelegate TransportStatusChanged { get; set; }

        public global::ProPresenterCore.ProCore.Interop.AudioInputStatusChangedDelegate AudioInputStatusChanged { get; set; }

        public global::ProPresenterCore.ProCore.Interop.ResiTransferDelegate ResiTransferHandler { get; set; }

        /// <summary>
        /// Invoked synchronously inside `ImageRequestCallback`, before `transfer.Apply()`. The
        /// transfer is disposed right after, so a handler must not keep it.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.ImageRequestTransferDelegate ImageRequestTransferHandler { get; set; }

        public global::ProPresenterCore.ProCore.Interop.CloseDisplayButtonClickedDelegate CloseDisplayButtonClicked { get; set; }

        public global::ProPresenterCore.ProCore.Interop.SendCommunicationDelegate SendCommunication { get; set; }

        public global::ProPresenterCore.ProCore.Interop.VideoInputStatusChangedDelegate VideoInputStatusChanged { get; set; }

        public global::ProPresenterCore.ProCore.Interop.UpdateAudioInputDelegate UpdateAudioInput { get; set; }

        /// <summary>
        /// Its boolean result becomes the connected callback's return value: true gives 1, while
        /// false or no handler gives 0.
        /// </summary>
        public System.Func<ulong, global::ProPresenterCore.ProCore.Interop.ProNetworkEndpointType, bool> ConnectedWSCallback { get; set; }

        public System.Action<ulong> DisconnectedWSCallback { get; set; }

        /// <summary>
        /// Returns the text reply for a web socket message, or null for no reply.
        /// </summary>
        public Func<ulong, string, string> MessagesWSCallback { get; set; }

        public Action<global::Pro.SerializationInterop.RVProtoData.NetworkAPI> NetworkAPICallback { get; set; }

        /// <summary>
        /// Produces the asynchronous reply to a v1 network API request. The reply is sent later
        /// through `SendProtoAPIOut` with the client handle it came from.
        /// </summary>
        public Func<global::Pro.SerializationInterop.RVProtoData.NetworkAPI_v1, Task<global::Pro.SerializationInterop.RVProtoData.ProApiOut>> APIV1Callback { get; set; }

        /// <summary>
        /// Its reply is serialized and returned synchronously as the binary reply to the message.
        /// </summary>
        public Func<global::Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerIn, global::Pro.SerializationInterop.RVProtoData.ProApiOut> LinkCallback { get; set; }

        public nint NativeInstance => __Instance;

        /// <summary>
        /// Destroys the native instance before setting `hasCoreShutDown`, so callbacks that arrive
        /// during destruction still run against live delegates. `_delegateHandles` is cleared only
        /// after that, and then the create info and base are disposed.
        /// </summary>
        protected internal override void Dispose(bool disposing, bool callNativeDtor)
        {
            DestroyInstance();
            hasCoreShutDown = true;
            if (this.createInfo != null)
                this.createInfo.Dispose();
            this._delegateHandles.Clear();
            base.Dispose(disposing, callNativeDtor);
        }

        /// <summary>
        /// Both paths are encoded as UTF-8 and pinned in nested `fixed` blocks, so both pointers
        /// stay valid for the whole native call.
        /// </summary>
        public ProResult MigrateDocument(String oldFilePath, String newFilePath, ProMigrationType migrationType)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __stringPointer0 = global::System.Text.Encoding.UTF8.GetBytes(oldFilePath);
                fixed (byte* __stringPointer0Ptr = __stringPointer0)
                {
                    var __stringPointer1 = global::System.Text.Encoding.UTF8.GetBytes(newFilePath);
                    fixed (byte* __stringPointer1Ptr = __stringPointer1)
                    {
                        return MigrateDocument(new IntPtr(__stringPointer0Ptr), new IntPtr(__stringPointer1Ptr), migrationType);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the workspace through the trigger path under the given handle. A non-null
        /// `clientObject` is wrapped in a new GCHandle whose pointer goes along as client data;
        /// `OperationStateChangedCallback` frees it once the operation is released. A null object
        /// sends `IntPtr.Zero`.
        /// </summary>
        public ProResult UpdateDisplaySettings(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, global::Pro.SerializationInterop.RVProtoData.ProPresenterWorkspace workspace, object clientObject)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes1 = workspace.ToByteArray();
                fixed (byte* __bytes1Ptr = __bytes1)
                {
                    var __ret = TriggerWorkspace(handle.RawValue, new IntPtr(__bytes1Ptr), __bytes1.Length, clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// The settings are serialized and pinned for the call, and the native result is returned
        /// unchanged.
        /// </summary>
        public ProResult UpdateAudioInputs(global::Pro.SerializationInterop.RVProtoData.AudioInputSettings settings)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = settings.ToByteArray();
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    var __ret = UpdateAudioInputs(new IntPtr(__bytes0Ptr), __bytes0.Length);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Same pattern as `UpdateAudioInputs`, applied to the video input settings message.
        /// </summary>
        public ProResult UpdateVideoInputs(global::Pro.SerializationInterop.RVProtoData.VideoInputSettings settings)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = settings.ToByteArray();
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    var __ret = UpdateVideoInputs(new IntPtr(__bytes0Ptr), __bytes0.Length);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Packs the three values into a settings object and forwards it. The native result is not
        /// returned.
        /// </summary>
        public void UpdateNDIFinderSettings(bool nDIShowSources, string nDIReceiveGroups, string nDIAdditionalSearchIPs)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var nDIFinderSettings = new global::ProPresenterCore.ProCore.Interop.ProNDIFinderSettings {ShowLocalSources = nDIShowSources, Groups = nDIReceiveGroups, ExtraIPs = nDIAdditionalSearchIPs};
            UpdateNDIFinderSettings(nDIFinderSettings);
        }

        /// <summary>
        /// The device id is passed as UTF-8 bytes pinned for the duration of the call.
        /// </summary>
        public ProResult ShowIdentificationOverlay(string deviceID)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __stringPointer0 = global::System.Text.Encoding.UTF8.GetBytes(deviceID);
                fixed (byte* __stringPointer0Ptr = __stringPointer0)
                {
                    var __ret = ShowIdentificationOverlay(new IntPtr(__stringPointer0Ptr));
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Holds one wrapper delegate per device type. This keeps it referenced while registered,
        /// and the stored instance is the one `RemoveDeviceChangedCallback` passes back for
        /// removal.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::ProPresenterCore.ProCore.Interop.ProDeviceType, global::ProPresenterCore.ProCore.Interop.ProDeviceChangedCallback> deviceCallbacks = new global::System.Collections.Generic.Dictionary<global::ProPresenterCore.ProCore.Interop.ProDeviceType, global::ProPresenterCore.ProCore.Interop.ProDeviceChangedCallback>();
        /// <summary>
        /// Registers a change callback that ignores the device and action arguments. A type already
        /// registered through either overload gives `Duplicate` and leaves the existing callback in
        /// place.
        /// </summary>
        public ProResult AddDeviceChangedCallback(ProDeviceType deviceType, Action action)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            if (deviceCallbacks.ContainsKey(deviceType))
                return ProResult.Duplicate;
            // The dictionary entry is added before the native call, so it remains even if native
            // registration fails.
            deviceCallbacks.Add(deviceType, (nativePtr, deviceAction, userData) => action());
            return AddDeviceChangedCallback(deviceType, IntPtr.Zero, deviceCallbacks[deviceType]);
        }

        /// <summary>
        /// Registers a callback that converts the native device pointer into a managed device
        /// object whose class depends on `deviceType`. The action receives that object together
        /// with the device action.
        /// </summary>
        public ProResult AddDeviceChangedCallback(ProDeviceType deviceType, Action<object, ProDeviceAction> action)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            if (deviceCallbacks.ContainsKey(deviceType))
                return ProResult.Duplicate;
            deviceCallbacks.Add(deviceType, (device, deviceAction, userData) =>
            {
                // Switches on the captured registration type, not on anything read from the
                // device. For example, a registration for `AudioInput` always builds a
                // `ProAudioDevice`.
                switch (deviceType)
                {
                    case ProDeviceType.VideoOutput:
                        // Dereferencing the pointer copies the internal struct by value, so the
                        // managed object does not refer to native memory after the callback.
                        action(ProVideoOutputDevice.__CreateInstance(*(ProVideoOutputDevice.__Internal*)device), deviceAction);
                        break;
                    case ProDeviceType.VideoInput:
                        action(ProVideoInputDevice.__CreateInstance(*(ProVideoInputDevice.__Internal*)device), deviceAction);
                        break;
                    case ProDeviceType.AudioOutput:
                    // Audio outputs and audio inputs share one managed type. Any other device type
                    // falls through and calls nothing.
                    case ProDeviceType.AudioInput:
                        action(ProAudioDevice.__CreateInstance(*(ProAudioDevice.__Internal*)device), deviceAction);
                        break;
                }
            });
            return AddDeviceChangedCallback(deviceType, IntPtr.Zero, deviceCallbacks[deviceType]);
        }

        /// <summary>
        /// Removing a type that was never registered returns `Success` without calling native code.
        /// Otherwise the entry is dropped from the dictionary whatever the native result.
        /// </summary>
        public ProResult RemoveDeviceChangedCallback(ProDeviceType deviceType)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            if (!deviceCallbacks.ContainsKey(deviceType))
                return ProResult.Success;
            var result = RemoveDeviceChangedCallback(deviceType, IntPtr.Zero, deviceCallbacks[deviceType]);
            deviceCallbacks.Remove(deviceType);
            return result;
        }

        /// <summary>
        /// Each device is wrapped from the native pointer and disposed as soon as `deviceAction`
        /// returns, so the action should copy what it needs rather than keep the object. The
        /// enumeration delegate is referenced only until `EnumerateDevices` returns.
        /// </summary>
        public ProResult EnumerateVideoOutputs(Action<ProVideoOutputDevice> deviceAction)
        {
            var callback = new ProEnumerateDevicesCallback((nativePtr, userData) =>
            {
                using (var device = ProVideoOutputDevice.__CreateInstance(nativePtr, false))
                    deviceAction(device);
            });
            return InvokeWithCallbacks(()=>EnumerateDevices(ProDeviceType.VideoOutput, IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Same pattern as `EnumerateVideoOutputs`, applied to video inputs.
        /// </summary>
        public ProResult EnumerateVideoInputs(Action<ProVideoInputDevice> deviceAction)
        {
            var callback = new ProEnumerateDevicesCallback((nativePtr, userData) =>
            {
                using (var device = ProVideoInputDevice.__CreateInstance(nativePtr, false))
                    deviceAction(device);
            });
            return InvokeWithCallbacks(()=>EnumerateDevices(ProDeviceType.VideoInput, IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Same pattern, applied to audio outputs, using the shared `ProAudioDevice` type.
        /// </summary>
        public ProResult EnumerateAudioOutputs(Action<ProAudioDevice> deviceAction)
        {
            var callback = new ProEnumerateDevicesCallback((nativePtr, userData) =>
            {
                using (var device = ProAudioDevice.__CreateInstance(nativePtr, false))
                    deviceAction(device);
            });
            return InvokeWithCallbacks(()=>EnumerateDevices(ProDeviceType.AudioOutput, IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Same pattern, applied to audio inputs.
        /// </summary>
        public ProResult EnumerateAudioInputs(Action<ProAudioDevice> deviceAction)
        {
            var callback = new ProEnumerateDevicesCallback((nativePtr, userData) =>
            {
                using (var device = ProAudioDevice.__CreateInstance(nativePtr, false))
                    deviceAction(device);
            });
            return InvokeWithCallbacks(()=>EnumerateDevices(ProDeviceType.AudioInput, IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Each mode wrapper is disposed at the end of the lambda by its `using` declaration, right
        /// after `modeAction` runs.
        /// </summary>
        public ProResult EnumerateAvailableNDIModes(Action<ProVideoMode> modeAction)
        {
            var callback = new ProEnumerateNDIModesCallback((nativePtr, userData) =>
            {
                using var ndiMode = ProVideoMode.__CreateInstance(nativePtr, false);
                modeAction(ndiMode);
            });
            return InvokeWithCallbacks(()=>EnumerateAvailableNDIModes(IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Each callback parses a fresh `Effect` from exactly `effectDataSize` bytes of native
        /// memory, then hands it to `effectAction`. The parsed object is managed and may be kept.
        /// </summary>
        public ProResult EnumerateAvailableEffects(Action<Pro.SerializationInterop.RVProtoData.Effect> effectAction)
        {
            var callback = new ProEnumerateEffectsCallback((effectDataPointer, effectDataSize, userData) =>
            {
                var effect = new Pro.SerializationInterop.RVProtoData.Effect();
                var stream = new UnmanagedMemoryStream((byte*)effectDataPointer.ToPointer(), effectDataSize);
                effect.MergeFrom(stream);
                effectAction.Invoke(effect);
            });
            return InvokeWithCallbacks(()=>EnumerateAvailableEffects(IntPtr.Zero, callback), callback);
        }
        /// <summary>
        /// Same parse-per-item pattern as `EnumerateAvailableEffects`, producing `Transition`
        /// messages.
        /// </summary>
        public ProResult EnumerateAvailableTransitions(Action<Pro.SerializationInterop.RVProtoData.Transition> effectTransition)
        {
            var callback = new ProEnumerateTransitionsCallback((transitionDataPointer, transitionDataSize, userData) =>
            {
                var transition = new Pro.SerializationInterop.RVProtoData.Transition();
                var stream = new UnmanagedMemoryStream((byte*)transitionDataPointer.ToPointer(), transitionDataSize);
                transition.MergeFrom(stream);
                effectTransition.Invoke(transition);
            });
            return InvokeWithCallbacks(()=>EnumerateAvailableTransitions(IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Uses the transition callback type and the `Transition` message, but calls the native
        /// text-animation enumeration.
        /// </summary>
        public ProResult EnumerateAvailableTextAnimations(Action<Pro.SerializationInterop.RVProtoData.Transition> effectTransition)
        {
            var callback = new ProEnumerateTransitionsCallback((transitionDataPointer, transitionDataSize, userData) =>
            {
                var transition = new Pro.SerializationInterop.RVProtoData.Transition();
                var stream = new UnmanagedMemoryStream((byte*)transitionDataPointer.ToPointer(), transitionDataSize);
                transition.MergeFrom(stream);
                effectTransition.Invoke(transition);
            });
            return InvokeWithCallbacks(()=>EnumerateAvailableTextAnimations(IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// Each clock source arrives as serialized bytes and is parsed into a new `ProClockSource`
        /// before `clockSourceAction` runs.
        /// </summary>
        public ProResult EnumerateClockSources(Action<Pro.SerializationInterop.RVProtoData.ProClockSource> clockSourceAction)
        {
            var callback = new ProEnumerateClockSourcesCallback((clockSourceDataPointer, clockSourceDataSize, userData) =>
            {
                var clockSource = new Pro.SerializationInterop.RVProtoData.ProClockSource();
                var stream = new UnmanagedMemoryStream((byte*)clockSourceDataPointer.ToPointer(), clockSourceDataSize);
                clockSource.MergeFrom(stream);
                clockSourceAction.Invoke(clockSource);
            });
            return InvokeWithCallbacks(()=>EnumerateClockSources(IntPtr.Zero, callback), callback);
        }

        /// <summary>
        /// The delegate is retained with no matching release, so it stays referenced until
        /// `Dispose`. Each call registers and retains another one.
        /// </summary>
        public ProResult AddClockSourceChangedCallback(Action action)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var callback = new ProClockSourceChangedCallback((userData) => action());
            RetainCallbacks(callback);
            return AddClockSourceChangedCallback(IntPtr.Zero, callback);
        }

        /// <summary>
        /// The chosen clock source is sent as serialized bytes pinned for the call.
        /// </summary>
        public ProResult SetClockSource(Pro.SerializationInterop.RVProtoData.ProClockSource clockSource)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = clockSource.ToByteArray();
            fixed (byte* bytesPtr = bytes)
            {
                return SetClockSource(new IntPtr(bytesPtr), bytes.Length);
            }
        }

        /// <summary>
        /// Returns null, with a null thumbnail, if native code never invokes the callback during
        /// the call. Both results come from locals that the callback assigns, and the native result
        /// of `GetMediaMetadata` itself is discarded.
        /// </summary>
        public Pro.SerializationInterop.RVProtoData.MediaMetadataRequestResponse GetMediaMetadata(string filename, int width, int height, double insetLeft, double insetTop, double insetRight, double insetBottom, Pro.Common.Time.TimeSlice time, bool flipVertically, bool flipHorizontally, Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation, IEnumerable<Pro.SerializationInterop.RVProtoData.Effect> effects, bool isImport, bool useDefaultNativeRotation, Pro.SerializationInterop.RVProtoData.AlphaType alphaType, out System.Windows.Media.Imaging.BitmapSource thumbnail)
        {
            Pro.SerializationInterop.RVProtoData.MediaMetadataRequestResponse response = null;
            System.Windows.Media.Imaging.BitmapSource resultBitmap = null;

            // Width and height are cast to `uint`, and the time slice is sent as seconds in a
            // `float`.
            var protoRequest = new Pro.SerializationInterop.RVProtoData.MediaMetadataRequestInfo()
            {
                FilePath = filename,
                Width = (uint)width,
                Height = (uint)height,
                Time = (float)time.TotalSeconds,
                FlippedVertically = flipVertically,
                FlippedHorizontally = flipHorizontally,
                NativeRotation = nativeRotation,
                AlphaType = alphaType
            };
            // A null `effects` sequence simply sends no effects.
            if (effects != null)
            {
                protoRequest.Effects.AddRange(effects);
            }
            protoRequest.CropInsets = new Pro.SerializationInterop.RVProtoData.Graphics.Types.EdgeInsets()
            {
                Left = insetLeft,
                Top = insetTop,
                Right = insetRight,
                Bottom = insetBottom
            };

            var callback = new ProMediaMetadataRequestCallback((rawResponse, responseSize, rawBitmap, userData) =>
            {
                unsafe
                {
                    var stream = new UnmanagedMemoryStream((byte *)rawResponse.ToPointer(), responseSize);
                    response = Pro.SerializationInterop.RVProtoData.MediaMetadataRequestResponse.Parser.ParseFrom(stream);

                    var bitmapInfo = response.GeneratedBitmapInfo;
                    // A response with zero width or height still comes back, but without a
                    // thumbnail.
                    if (bitmapInfo is { Width: > 0, Height: > 0 })
                    {
                        var width = (int)bitmapInfo.Width;
                        var height = (int)bitmapInfo.Height;

                        // Four bytes per pixel for `Pbgra32`. For example, 1920×1080 gives a
                        // stride of 7680 and 8,294,400 bytes read from `rawBitmap` while the
                        // callback runs.
                        var stride = width * 4;
                        var numBytes = stride * height;
                        resultBitmap = System.Windows.Media.Imaging.BitmapSource.Create(width, height, 96, 96,
                                                                                        System.Windows.Media.PixelFormats.Pbgra32, null, rawBitmap, numBytes, stride);
                    }
                }
            });
            byte[] requestBuffer = protoRequest.ToByteArray();
            fixed (byte* bufferBytes = requestBuffer)
            {
                var buffer = new IntPtr(bufferBytes);
                InvokeWithCallbacks(()=>GetMediaMetadata(buffer, requestBuffer.Length, isImport, useDefaultNativeRotation, IntPtr.Zero, callback),
                                    callback);
            }
            thumbnail = resultBitmap;
            // Freezing makes the bitmap read-only, which lets WPF use it on threads other than the
            // one that created it.
            thumbnail?.Freeze();
            return response;
        }

        /// <summary>
        /// Note the crop parameter order (top, left, right, bottom), which `GetSnapshot` maps onto
        /// the named fields of `ProInsets`.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource GetCIMediaSnapshot(int width, int height, double cropTop, double cropLeft, double cropRight, double cropBottom, Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation)
        {
            return GetSnapshot(ProRenderViewType.Inspector, width, height, cropTop, cropLeft, cropRight, cropBottom, nativeRotation);
        }

        /// <summary>
        /// Requests the video input preview with no crop and a rotation value of 0.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource GetVideoInputPreviewSnapshot(int width, int height)
        {
            return GetSnapshot(ProRenderViewType.VideoInputPreferenceTab, width, height, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// `resultBitmap` stays null when the callback does not run or reports a zero width or
        /// height. The shutdown check happens inside `InvokeWithCallbacks`.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapSource GetSnapshot(ProRenderViewType viewType, int width, int height, double cropTop, double cropLeft, double cropRight, double cropBottom, Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation)
        {
            System.Windows.Media.Imaging.BitmapSource resultBitmap = null;
            var callback = new ProMediaSnapshotRequestCallback((rawBitmap, rawWidth, rawHeight, userData) =>
            {
                if (rawWidth > 0 && rawHeight > 0)
                {
                    var stride = rawWidth * 4;
                    var numBytes = stride * rawHeight;

                    resultBitmap = System.Windows.Media.Imaging.BitmapSource.Create(rawWidth, rawHeight, 96, 96,
                                                                                    System.Windows.Media.PixelFormats.Pbgra32, null, rawBitmap, numBytes, stride);
                }
            });
            // The insets are disposed at the end of the method by the `using` declaration, after
            // the native call has returned.
            using var nativeInsets =  new ProInsets { Left = (float)cropLeft, Right = (float)cropRight, Top = (float)cropTop, Bottom = (float)cropBottom };
            InvokeWithCallbacks(()=>GetPreviewSnapshot(viewType, width, height, nativeInsets, (int)nativeRotation, IntPtr.Zero, callback), callback);
            resultBitmap?.Freeze();
            return resultBitmap;
        }
        private static byte[] CreateBitmapBuffer(System.Windows.Media.Imaging.BitmapSource bitmap)
        {
            byte[] bufferData = new byte[bitmap.PixelWidth * bitmap.PixelHeight * 4];
            bitmap.CopyPixels(bufferData, bitmap.PixelWidth * 4, 0);
            return bufferData;
        }
        #region Trigger Actions
        /// <summary>
        /// Wraps the raw handle from the base class in a `TriggerHandle` for use with the trigger
        /// methods below.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle AcquireTriggerHandle()
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var nativeTriggerHandle = base.AcquireTriggerHandle();
            return new global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle(nativeTriggerHandle);
        }
        /// <summary>
        /// Sends the action through the preroll trigger path. Without trigger options it passes a
        /// null pointer and length 0. The client-object GCHandle follows the same rule as in
        /// `UpdateDisplaySettings`.
        /// </summary>
        public ProResult TriggerAction(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, global::Pro.SerializationInterop.RVProtoData.Action action, global::Pro.SerializationInterop.RVProtoData.TriggerOptions triggerOptions, object clientObject)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = action.ToByteArray();
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    // Options are serialized only when present, and their buffer is pinned in a
                    // nested block so both pointers are valid for the call.
                    if (triggerOptions is not null)
                    {
                        var __bytes1 = triggerOptions.ToByteArray();
                        fixed (byte *__bytes1Ptr = __bytes1)
                        {
                            var __ret = TriggerPrerollAction(handle.RawValue, new IntPtr(__bytes0Ptr), __bytes0.Length, new IntPtr(__bytes1Ptr), __bytes1.Length, clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
                            return __ret;
                        }
                    }
                    else
                    {
                        var __ret = TriggerPrerollAction(handle.RawValue, new IntPtr(__bytes0Ptr), __bytes0.Length, IntPtr.Zero, 0, clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
                        return __ret;
                    }
                }
            }
        }
        
        /// <summary>
        /// Convenience overload that sends the cue with no trigger options.
        /// </summary>
        public ProResult TriggerCue(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, global::Pro.SerializationInterop.RVProtoData.Cue cue, object clientObject)
        {
            return TriggerCue(handle, cue, null, clientObject);
        }

        /// <summary>
        /// Mirrors `TriggerAction`, but serializes a `Cue` and calls `TriggerPrerollCue`.
        /// </summary>
        public ProResult TriggerCue(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, global::Pro.SerializationInterop.RVProtoData.Cue cue, global::Pro.SerializationInterop.RVProtoData.TriggerOptions triggerOptions, object clientObject)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = cue.ToByteArray();
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    if (triggerOptions is not null)
                    {
                        var __bytes1 = triggerOptions.ToByteArray();
                        fixed (byte *__bytes1Ptr = __bytes1)
                        {
                            var __ret = TriggerPrerollCue(handle.RawValue, new IntPtr(__bytes0Ptr), __bytes0.Length, new IntPtr(__bytes1Ptr), __bytes1.Length, clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
                            return __ret;
                        }
                    }
                    else
                    {
                        var __ret = TriggerPrerollCue(handle.RawValue, new IntPtr(__bytes0Ptr), __bytes0.Length, IntPtr.Zero, 0, clientObject != null ? GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)) : IntPtr.Zero);
                        return __ret;
                    }
                }
            }
        }

        /// <summary>
        /// Activates whatever was prepared under the given handle.
        /// </summary>
        public ProResult TriggerActivate(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var __ret = TriggerActivateWithHandle(handle.RawValue);
            return __ret;
        }
        #endregion
        #region Screen Capture
        /// <summary>
        /// Reads `count` consecutive 32-bit integers from the native pointer and casts each to a
        /// codec value. A null pointer yields an empty array, and `callback` still runs in that
        /// case.
        /// </summary>
        public unsafe ProResult GetAvailableCodecs(Action<ProScreenCaptureCodec[]> callback)
        {
            ProScreenCaptureCodecCallback codecsCallback = (nativePtr, count, _) =>
            {
                var codecList = new List<ProScreenCaptureCodec>();
                if (nativePtr != null)
                {
                    for (int i = 0; i < count; i++)
                    {
                        try
                        {
                            codecList.Add((ProScreenCaptureCodec)((int*)nativePtr)[i]);
                        }
                        catch (Exception e)
                        {
                            Pro.Common.Logging.Log.Error("Could not add codec: {0}", e);
                        }
                    }
                }
                callback?.Invoke(codecList.ToArray());
            };
            
            // Native code receives the callback before the user-data argument here, an order that
            // differs from the other enumerations.
            return InvokeWithCallbacks(()=>EnumerateAvailableCodecs(codecsCallback, IntPtr.Zero), codecsCallback);
        }
        /// <summary>
        /// `errorCode` starts at 0 and is passed by reference, so it keeps 0 unless native code
        /// writes a value.
        /// </summary>
        public ProResult StartScreenCapture(Pro.SerializationInterop.RVProtoData.RecordRequest protoStream, out int errorCode)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            errorCode = 0;
            var bytes = protoStream.ToByteArray();
            fixed (byte* bytesPtr = bytes)
            {
                return StartScreenCapture(new IntPtr(bytesPtr), bytes.Length, ref errorCode);
            }
        }
        /// <summary>
        /// `Guid.ToByteArray` uses its little-endian field layout for the first three fields, and
        /// those 16 bytes become the `ProUUID`.
        /// </summary>
        public ProResult StopScreenCapture(Guid streamID)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            ProUUID streamId = new ProUUID
            {
                Bytes = streamID.ToByteArray()
            };
            return StopScreenCapture(streamId);
        }
        /// <summary>
        /// Converts the stream id the same way as `StopScreenCapture`, but stops the local capture.
        /// </summary>
        public ProResult StopLocalScreenCapture(Guid streamID)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            ProUUID streamId = new ProUUID
            {
                Bytes = streamID.ToByteArray()
            };
            return StopLocalScreenCapture(streamId);
        }

        #endregion
        #region Resi
        /// <summary>
        /// The location string is encoded as UTF-8 and pinned for the call.
        /// </summary>
        public ProResult ResiSetProcessLocation(String processLocation)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = System.Text.Encoding.UTF8.GetBytes(processLocation);
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    var __ret = ResiSetProcessLocation(new IntPtr(__bytes0Ptr));
                    return __ret;
                }
            }
        }
        /// <summary>
        /// The token is passed as UTF-8 bytes pinned only for the call.
        /// </summary>
        public ProResult ResiSetAccessToken(string accessToken)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = System.Text.Encoding.UTF8.GetBytes(accessToken);
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    var __ret = ResiSetAccessToken(new IntPtr(__bytes0Ptr));
                    return __ret;
                }
            }
        }
        public ProResult RefreshDestinationGroups()
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var __ret = ResiRefreshDestinationGroups();
            return __ret;
        }
        /// <summary>
        /// A `DestinationGroup` is built from each native pointer while the callback runs. The
        /// delegate is referenced only until enumeration returns.
        /// </summary>
        public ProResult ResiEnumerateDestinationGroups(Action<global::ProPresenterCore.ProCore.Interop.Resi.Types.DestinationGroup> callback)
        {
            ProEnumerateResiDestinationGroups destinatioGroupsCallback = (nativePtr, userData) =>
            {
                unsafe
                {
                    var destinationGroup = new global::ProPresenterCore.ProCore.Interop.Resi.Types.DestinationGroup((global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup.__Internal*)nativePtr);
                    callback(destinationGroup);
                }
            };
            return InvokeWithCallbacks(()=>ResiEnumerateDestinationGroups(IntPtr.Zero, destinatioGroupsCallback), destinatioGroupsCallback);
        }
        /// <summary>
        /// Same pattern as `ResiEnumerateDestinationGroups`, applied to encoder profiles.
        /// </summary>
        public ProResult ResiEnumerateEncoderProfiles(Action<global::ProPresenterCore.ProCore.Interop.Resi.Types.EncoderProfile> callback)
        {
            ProEnumerateResiEncoderProfiles encoderProfilesCallback = (nativePtr, userData) =>
            {
                unsafe
                {
                    var encoderProfile = new global::ProPresenterCore.ProCore.Interop.Resi.Types.EncoderProfile((global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile.__Internal*)nativePtr);
                    callback(encoderProfile);
                }
            };
            return InvokeWithCallbacks(()=>ResiEnumerateEncoderProfiles(IntPtr.Zero, encoderProfilesCallback), encoderProfilesCallback);
        }
        #endregion
        #region TestPattern
        /// <summary>
        /// Unlike the other trigger methods, this one allocates a GCHandle for `clientObject`
        /// without checking for null.
        /// </summary>
        public ProResult TriggerTestPattern(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, object clientObject)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var __ret = TriggerTestPattern(handle.RawValue, GCHandle.ToIntPtr(GCHandle.Alloc(clientObject)));
            return __ret;
        }
        #endregion
        #region Build Index
        /// <summary>
        /// Passes the address of the local `Guid` copy, so native code sees its in-memory 16 bytes
        /// rather than a `ProUUID` built with `ToByteArray`.
        /// </summary>
        public ProResult TriggerBuildIndex(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, Guid slideID, int buildIndex)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            unsafe
            {
                    var __ret = global::ProPresenterCore.ProCore.Interop.ProCoreInstance.__Internal.TriggerBuildIndex(__Instance, handle.RawValue, new IntPtr(&slideID), buildIndex);
                    return __ret;
                }

        }
        #endregion
        #region Trigger Logo
        /// <summary>
        /// The logo action is serialized and sent under the given trigger handle.
        /// </summary>
        public ProResult TriggerLogo(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, global::Pro.SerializationInterop.RVProtoData.Action action)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = action.ToByteArray();
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    var __ret = TriggerLogo(handle.RawValue, new IntPtr(__bytes0Ptr), __bytes0.Length);
                    return __ret;
                }
            }
        }
        #endregion
        #region Control Transport
        /// <summary>
        /// Sends the serialized transport command for one layer.
        /// </summary>
        public ProResult ControlTransport(global::ProPresenterCore.ProCore.Interop.ProLayerIndex layer, global::Pro.SerializationInterop.RVProtoData.ControlTransport controlTransport)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes1 = controlTransport.ToByteArray();
                fixed (byte* __bytes1Ptr = __bytes1)
                {
                    var __ret = ControlTransport(layer, new IntPtr(__bytes1Ptr), __bytes1.Length);
                    return __ret;
                }
            }
        }
        #endregion
        #region Inspect Action
        /// <summary>
        /// The action is serialized and pinned for the call, and the native result is returned
        /// unchanged.
        /// </summary>
        public ProResult InspectAction(global::Pro.SerializationInterop.RVProtoData.Action action)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __bytes0 = action.ToByteArray();
                fixed (byte* __bytes0Ptr = __bytes0)
                {
                    var __ret = InspectAction(new IntPtr(__bytes0Ptr), __bytes0.Length);
                    return __ret;
                }
            }
        }
        #endregion
        #region Safe stack   
        /// <summary>
        /// Like `TriggerBuildIndex`, this passes the address of the parameter's in-memory `Guid`.
        /// </summary>
        public ProResult SetSidebarPreviewScreenID(Guid screenID)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            unsafe
            {
                var __ret = global::ProPresenterCore.ProCore.Interop.ProCoreInstance.__Internal.SetSidebarPreviewScreenID(__Instance, new IntPtr(&screenID));
                return __ret;
            }
        }
        #endregion
        #region Stage Message
        /// <summary>
        /// The message text is sent as UTF-8 bytes pinned for the call.
        /// </summary>
        public ProResult SendStageMessage(String stageMessage)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            {
                var __stringPointer0 = global::System.Text.Encoding.UTF8.GetBytes(stageMessage);
                fixed (byte* __stringPointer0Ptr = __stringPointer0)
                {
                    var __ret = SendStageMessage(new IntPtr(__stringPointer0Ptr));
                    return __ret;
                }
            }            
        }
        #endregion
        #region Web Socket Handlers
        /// <summary>
        /// Registers the three web socket delegates and retains them with no matching release, so
        /// they stay referenced until `Dispose`. Calling this again registers and retains a new
        /// set.
        /// </summary>
        public void InitializeWSCallbacks()
        {
            // Converts the managed boolean into the 1 or 0 that native code expects. A missing
            // handler counts as not connected.
            global::ProPresenterCore.ProCore.Interop.ProWSConnectedCallback connectedCallback = (h, data, type, userData) =>
            {
                var connected = ConnectedWSCallback?.Invoke(h, type) ?? false;
                return (uint)(connected ? 1 : 0);
            };
            global::ProPresenterCore.ProCore.Interop.ProWSDisconnectedCallback disconnedCallback = (h, type, data, userData) => DisconnectedWSCallback?.Invoke(h);
            global::ProPresenterCore.ProCore.Interop.ProWSMessageCallback messageCallback = HandleProNetworkEndpointMessageCallback;
            RetainCallbacks(connectedCallback, disconnedCallback, messageCallback);
            NetSetWSCallbacks(IntPtr.Zero, connectedCallback, disconnedCallback, messageCallback);
        }

        /// <summary>
        /// Each `SendNetworkAPICommand` or `SendLinkAction` overload wraps its payload in a
        /// different field of one `ProApiOut` and sends it as a broadcast, with no reply target.
        /// </summary>
        public ProResult SendNetworkAPICommand(Pro.SerializationInterop.RVProtoData.NetworkAPI command) => SendProtoAPIOut(new Pro.SerializationInterop.RVProtoData.ProApiOut { NetworkApi = command });

        public ProResult SendNetworkAPICommand(Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 v1) => SendProtoAPIOut(new Pro.SerializationInterop.RVProtoData.ProApiOut { NetworkApiV1 = v1 });

        public ProResult SendLinkAction(Pro.SerializationInterop.RVProtoData.ProLink.Types.ClientAction protoClientAction) => SendProtoAPIOut(new Pro.SerializationInterop.RVProtoData.ProApiOut { ClientAction = protoClientAction });

        /// <summary>
        /// Copies the serialized message into a buffer from `DataTransferAlloc` of exactly its
        /// length, marked as binary. When `replyTo` has a value, it is sent as a reply to that
        /// client handle; otherwise it is sent as a plain network API message.
        /// </summary>
        private ProResult SendProtoAPIOut(Pro.SerializationInterop.RVProtoData.ProApiOut protoApiOut, ulong? replyTo = null)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = protoApiOut.ToByteArray();
            using var proMessageData = new global::ProPresenterCore.ProCore.Interop.ProWSMessageData
            {
                DataType = ProWSDataType.Binary,
                Buffer = global::ProPresenterCore.ProCore.Interop.ProCore.DataTransferAlloc((uint)bytes.Length),
                Length = (ulong)bytes.Length,
            };
            Marshal.Copy(bytes, 0, proMessageData.Buffer, bytes.Length);
            return replyTo != null ? 
                NetSendNetworkAPIReply(replyTo.GetValueOrDefault(), proMessageData) :
                NetSendNetworkAPIMessage(proMessageData);
        }
        public void SendLinkActionResponse(global::Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerOut response)
        {
        }
        /// <summary>
        /// The message document is serialized and pinned for the call.
        /// </summary>
        public ProResult NetSetNetworkMessageData(global::Pro.SerializationInterop.RVProtoData.MessageDocument messageDocument)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = messageDocument.ToByteArray();
            fixed (byte* __bytes0Ptr = bytes)
            {
                var __ret = NetSetNetworkMessageData((IntPtr)__bytes0Ptr, bytes.Length);
                return __ret;
            }
        }

        /// <summary>
        /// The configuration message is serialized and pinned for the call.
        /// </summary>
        public ProResult NetSendConfigurationMessage(global::Pro.SerializationInterop.RVProtoData.ProNetworkConfigurationMessage config)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = config.ToByteArray();
            fixed (byte* __bytes0Ptr = bytes)
            {
                var __ret = NetSendConfigurationMessage((IntPtr)__bytes0Ptr, bytes.Length);
                return __ret;
            }
        }

        /// <summary>
        /// Same buffer handling as `SendProtoAPIOut`, but the data is marked as text and sent to
        /// one client handle.
        /// </summary>
        public ProResult NetWSSendClient(ulong clientHandle, string message)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var data = System.Text.Encoding.UTF8.GetBytes(message);
            using var proMessageData = new global::ProPresenterCore.ProCore.Interop.ProWSMessageData
            {
                DataType = ProWSDataType.Text,
                Buffer = global::ProPresenterCore.ProCore.Interop.ProCore.DataTransferAlloc((uint)data.Length),
                Length = (ulong)data.Length,
            };
            Marshal.Copy(data, 0, proMessageData.Buffer, data.Length);
            return NetWSSendClient(clientHandle, proMessageData);
        }

        /// <summary>
        /// Builds the reply by data type and writes it into the native struct at `handlerData`. A
        /// non-null reply, even an empty array, returns 1 with that length. For example, a text
        /// message with no handler reply gives `[]`, so length 0 and 1. Only a null reply, from an
        /// unknown data type or a pending v1 request, returns 0.
        /// </summary>
        private uint HandleProNetworkEndpointMessageCallback(ulong h, ProNetworkEndpointType type, IntPtr userData, IntPtr userContext, IntPtr nativeMessageData, IntPtr handlerData)
        {
            var (dataType, data) = ((ProWSMessageData.__Internal*)nativeMessageData)->dataType switch
                                   {
                                       ProWSDataType.Text =>
                                           (ProWSDataType.Text, GetTextReply(h, type, nativeMessageData)),
                                       ProWSDataType.Binary =>
                                           (ProWSDataType.Binary, GetBinaryReply(h, type, nativeMessageData)),
                                       _ =>
                                           (default, null)
                                   };
            if (data != null)
            {
                unsafe
                {
                    // `handlerData` is the output struct, which gets a fresh `DataTransferAlloc`
                    // buffer holding a copy of the reply.
                    var messageData = (ProWSMessageData.__Internal*)handlerData;
                    messageData->dataType = dataType;
                    messageData->buffer = global::ProPresenterCore.ProCore.Interop.ProCore.DataTransferAlloc((uint)data.Length);
                    messageData->length = (ulong)data.Length;
                    System.Runtime.InteropServices.Marshal.Copy(data, 0, messageData->buffer, data.Length);
                }
                
                return 1u;
            }

            return 0u;
        }

        /// <summary>
        /// Replies only for the web message, remote and stage endpoint types, and only before
        /// shutdown. It decodes exactly `length` bytes as UTF-8, and returns an empty array when
        /// there is no reply.
        /// </summary>
        private byte[] GetTextReply(ulong h, ProNetworkEndpointType type, IntPtr messageData)
        {
            if (!hasCoreShutDown && type.IsAnyOf(ProNetworkEndpointType.kProNetworkEndpointWebMessage, ProNetworkEndpointType.kProNetworkEndpointRemote, ProNetworkEndpointType.kProNetworkEndpointStage))
            {
                unsafe
                {
                    var nativeMessageData = (ProWSMessageData.__Internal*)messageData;
                    var str = System.Text.Encoding.UTF8.GetString((byte*)nativeMessageData->buffer, (int)nativeMessageData->length);
                    var reply = MessagesWSCallback?.Invoke(h, str);
                    if (reply != null)
                    {
                        return System.Text.Encoding.UTF8.GetBytes(reply);
                    }
                }
            }
            return [];
        }

        
        /// <summary>
        /// Handles only network API endpoints. It returns an empty array for a parse failure, a
        /// plain `NetworkApi` message, or an unmatched message; returns null for a v1 request whose
        /// reply will come later; and returns serialized link output for `HandlerIn`.
        /// </summary>
        private byte[] GetBinaryReply(ulong h, ProNetworkEndpointType type, IntPtr messageData)
        {
            if (!hasCoreShutDown && type == ProNetworkEndpointType.kProNetworkEndpointNetworkAPI)
            {
                unsafe
                {
                    var nativeMessageData = (ProWSMessageData.__Internal*)messageData;
                    var stream = new UnmanagedMemoryStream((byte *)nativeMessageData->buffer, (Int32)nativeMessageData->length);
                    Pro.SerializationInterop.RVProtoData.ProApiIn apiIn;
                    try
                    {
                        apiIn = Pro.SerializationInterop.RVProtoData.ProApiIn.Parser.ParseFrom(stream);
                    }
                    catch (InvalidProtocolBufferException e)
                    {
                        // Malformed protobuf is reported to `exceptionHandler` instead of being
                        // thrown back into the native caller.
                        exceptionHandler?.Invoke(e);
                        return [];
                    }
                    if (apiIn.NetworkApi != null)
                    {
                        NetworkAPICallback?.Invoke(apiIn.NetworkApi);
                    }
                    else if (apiIn.NetworkApiV1 != null && APIV1Callback is { } apiV1Callback)
                    {
                        var request = apiIn.NetworkApiV1;
                        // The request is captured locally for the asynchronous call. The reply is
                        // later sent to client handle `h`, unless the core has shut down by then.
                        NetworkAPIV1Reply.SendAsync(() => apiV1Callback(request), reply =>
                        {
                            if (!hasCoreShutDown)
                                SendProtoAPIOut(reply, h);
                        });
                        // Returning null makes the message callback return 0, because the reply
                        // will be sent separately.
                        return null;
                    }
                    else if (apiIn.HandlerIn is not null)
                    {
                        return LinkCallback?.Invoke(apiIn.HandlerIn)?.ToByteArray() ?? [];
                    }
                }
            }
            return [];
        }
        #endregion
        #region TimedPlayback
        /// <summary>
        /// The native handle that is returned is wrapped as a `TriggerHandle`, and that handle is
        /// what the destroy, update and status methods take.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle CreateTimedPlaybackSession(global::Pro.SerializationInterop.RVProtoData.TimedPlayback timedPlayback)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = timedPlayback.ToByteArray();
            fixed (byte* bytesPtr = bytes)
            {
                var rawTriggerHandle = CreateTimedPlaybackSession(new IntPtr(bytesPtr), bytes.Length);
                return new global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle(rawTriggerHandle);
            }
        }

        /// <summary>
        /// A null handle is sent as the raw value of `TriggerHandle.Invalid` instead of throwing.
        /// </summary>
        public ProResult DestroyTimedPlaybackSession(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            ulong rawHandle = (handle != null) ? handle.RawValue : ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid.RawValue;
            return DestroyTimedPlaybackSession(rawHandle);
        }

        /// <summary>
        /// Applies the same null-handle rule as `DestroyTimedPlaybackSession` before sending the
        /// serialized update.
        /// </summary>
        public ProResult UpdateTimedPlaybackSession(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, global::Pro.SerializationInterop.RVProtoData.TimedPlayback.Types.Update update)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);

            var bytes = update.ToByteArray();
            var rawHandle = (handle != null) ? handle.RawValue : ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid.RawValue;
            fixed (byte* bytesPtr = bytes)
                return UpdateTimedPlaybackSession(rawHandle, new IntPtr(bytesPtr), bytes.Length);
        }

        /// <summary>
        /// Native code fills the newly created status object, and the native result is not
        /// returned.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.TimedPlaybackStatus GetTimedPlaybackSessionStatus(global::ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var rawHandle = (handle != null) ? handle.RawValue : ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle.Invalid.RawValue;

            var timedPlaybackStatus = new global::ProPresenterCore.ProCore.Interop.TimedPlaybackStatus();
            GetTimedPlaybackSessionStatus(rawHandle, timedPlaybackStatus);
            return timedPlaybackStatus;
        }
        #endregion
        #region Clear Layer
        /// <summary>
        /// The slot id is passed by the address of the parameter's `Guid`. The destination defaults
        /// to `Global`.
        /// </summary>
        public ProResult TriggerClearSlotAction(global::ProPresenterCore.ProCore.Interop.ProLayerIndex layerIndex, System.Guid slotID, ProContentDestination contentDestination = ProContentDestination.Global)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);

            unsafe
            {
                return global::ProPresenterCore.ProCore.Interop.ProCoreInstance.__Internal.TriggerClearSlotAction(__Instance, contentDestination, layerIndex, new IntPtr(&slotID));
            }
        }

        /// <summary>
        /// Clears the whole layer for the given destination, which defaults to `Global`.
        /// </summary>
        public ProResult TriggerClearLayerAction(global::ProPresenterCore.ProCore.Interop.ProLayerIndex layerIndex, ProContentDestination contentDestination = ProContentDestination.Global)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);

            return global::ProPresenterCore.ProCore.Interop.ProCoreInstance.__Internal.TriggerClearLayerAction(__Instance, contentDestination, layerIndex);
        }
        #endregion
        #region TriggerSlideElementUpdate
        /// <summary>
        /// Both Guids are converted into `ProUUID` values through `ToByteArray` before the call.
        /// </summary>
        public ProResult TriggerSlideElementUpdate(ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle trigger, Guid slideID, Guid elementID)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);

            return TriggerSlideElementUpdate(trigger.RawValue, new ProUUID{Bytes = slideID.ToByteArray()}, new ProUUID{Bytes = elementID.ToByteArray()});
        }
        #endregion
        #region ClearGroups

        /// <summary>
        /// The clear groups document is serialized and pinned for the call.
        /// </summary>
        public ProResult UpdateClearGroups(Pro.SerializationInterop.RVProtoData.ClearGroupsDocument protoClearGroupsDocument)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = protoClearGroupsDocument.ToByteArray();
            fixed (byte* bytePtr = bytes)
            {
                return UpdateClearGroups(new IntPtr(bytePtr), bytes.Length);
            }
        }
        #endregion
        #region Markers
        /// <summary>
        /// The action carrying the markers is serialized and sent for the given handle and layer.
        /// </summary>
        public ProResult UpdateMediaPlaybackMarkers(ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerHandle handle, ProLayerIndex layer, Pro.SerializationInterop.RVProtoData.Action action)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            var bytes = action.ToByteArray();
            unsafe
            {
                fixed (byte* bytePtr = bytes)
                {
                    return UpdateMediaPlaybackMarkers(handle.RawValue, layer, new IntPtr(bytePtr), bytes.Length);
                }
            }
        }
        #endregion
        #region Callback Setup
        
        /// <summary>
        /// Executes specified action on the dispatcher thread, directly when already called from it.
        /// </summary>
        /// <param name="action">The action to perform on the dispatcher.</param>
        private void InvokeOnDispatcherAsync(Action action)
        {
            // On the dispatcher thread the action runs synchronously before this method returns.
            // From any other thread it is queued and not awaited.
            if (dispatcher.CheckAccess())
                action();
            else
                dispatcher.InvokeAsync(action);
        }
        #region Callbacks

        /// <summary>
        /// Runs the callback body unless the core has shut down and passes any exception to the exception handler.
        /// </summary>
        /// <param name="body">The body of the callback</param>
        private void HandleCallbackSafe(Action body)
        {
            // Once shut down, callbacks are dropped without logging. A null body does nothing.
            if (hasCoreShutDown) return;
            
            try
            {
                body?.Invoke();
            }
            catch (Exception e)
            {
                // Exceptions are not rethrown into native code. When `exceptionHandler` is null
                // they are discarded.
                exceptionHandler?.Invoke(e);
            }
        }

        
        /// <summary>
        /// Callback triggered when the operation state of a trigger changes.
        /// </summary>
        /// <remarks>
        /// Forwards the change to ProCoreInstance.OperationHandler and frees the handle of the client object
        /// once the operation has been released.
        /// </remarks>
        /// <param name="rawAddress">Pointer to a ProTriggerAddress.__Internal struct.</param>
        /// <param name="opState">The new operation state.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param>
        private unsafe void OperationStateChangedCallback(IntPtr rawAddress, ProOperationState opState, IntPtr userData)
        {
            
            
            HandleCallbackSafe(() => {
                                   // The address is read synchronously on the callback thread,
                                   // while `rawAddress` is still supplied by the caller.
                                   var triggerAddress = new ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerAddress(rawAddress);
                                   OperationHandler?.Invoke(triggerAddress, opState);
                                   // Only the `Released` state frees the handle, and only after
                                   // `OperationHandler` has run, so the handler can still read
                                   // `ClientObject`.
                                   if (opState == ProOperationState.Released && triggerAddress.ClientObject != null)
                                   {
                                       var address = (global::ProPresenterCore.ProCore.Interop.ProTriggerAddress.__Internal*)rawAddress.ToPointer();
                                       // This frees the GCHandle that the trigger methods
                                       // allocated from `clientObject`. Each handle must be freed
                                       // exactly once.
                                       GCHandle.FromIntPtr(address->clientData).Free();
                                   }
                               });
        }
        
        
        /// <summary>
        /// Callback triggered whenever the state of a requested resource changes.
        /// </summary>
        /// <remarks>
        /// Forwards the change to ProCoreInstance.ResourceHandler; update info is only read for the Updated state.
        /// </remarks>
        /// <param name="rawAddress">Pointer to a ProResourceAddress.__Internal struct.</param>
        /// <param name="resourceState">The new resource state.</param>
        /// <param name="rawUpdateInfo">Pointer to a ProResourceUpdateInfo.__Internal struct.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param>
        private unsafe void ResourceStateChangedCallback(IntPtr rawAddress, ProResourceState resourceState, IntPtr rawUpdateInfo, IntPtr userData)
        {   
            
            
            HandleCallbackSafe(() => {
                                   var resourceAddress = new ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress(rawAddress);
                                   ResourceUpdateInfo updateInfo = null;
                                   // Update info is read only for the `Updated` state with a
                                   // non-null pointer. Every other state passes null.
                                   if (rawUpdateInfo != IntPtr.Zero && resourceState == ProResourceState.Updated)
                                       updateInfo = ResourceUpdateInfo.FromNative((global::ProPresenterCore.ProCore.Interop.ProResourceUpdateInfo.__Internal*)rawUpdateInfo.ToPointer());
                                   ResourceHandler?.Invoke(resourceAddress, resourceState, updateInfo);
                               });
        }
        
        /// <summary>
        /// Callback triggered when the status of a transport changes.
        /// </summary>
        /// <remarks>
        /// A copy of the status is passed to ProCoreInstance.TransportStatusChanged on the dispatcher thread.
        /// </remarks>
        /// <param name="rawResourceAddress">Pointer to a ProResourceAddress.__Internal struct.</param>
        /// <param name="rawTransportStatus">Pointer to a ProTransportStatus.__Internal struct.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param> 
        private unsafe void TransportStatusChangedCallback(IntPtr rawResourceAddress, IntPtr rawTransportStatus, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   // The status is copied by value on the callback thread, because
                                   // the queued lambda may run after the native call has returned
                                   // and the pointer can no longer be relied on.
                                   var statusCopyForDispatch = *(global::ProPresenterCore.ProCore.Interop.ProTransportStatus.__Internal*)rawTransportStatus;
                                   var resourceAddress = new ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress(rawResourceAddress);
                                   InvokeOnDispatcherAsync(() => {
                                                               // The managed wrapper exists only while
                                                               // `TransportStatusChanged` runs, and is disposed
                                                               // afterwards.
                                                               using var transportStatus = global::ProPresenterCore.ProCore.Interop.ProTransportStatus.__CreateInstance(statusCopyForDispatch);
                                                               TransportStatusChanged?.Invoke(resourceAddress, transportStatus);
                                                           });
                                   
                               });
        }

        
        /// <summary>
        /// Callback triggered when the status of an audio input changes.
        /// </summary>
        /// <remarks>
        /// A copy of the status is passed to ProCoreInstance.AudioInputStatusChanged on the dispatcher thread.
        /// </remarks>
        /// <param name="rawInputStatus">Pointer to a ProAudioInputStatus.__Internal struct.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param> 
        private unsafe void AudioInStatusChangedCallback(IntPtr rawInputStatus, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   // Copied before queuing, for the same reason as the transport
                                   // status copy.
                                   var inputStatusCopyForDispatch = *(global::ProPresenterCore.ProCore.Interop.ProAudioInputStatus.__Internal*)rawInputStatus;
                                   InvokeOnDispatcherAsync(() => {
                                                               using var inputStatus = global::ProPresenterCore.ProCore.Interop.ProAudioInputStatus.__CreateInstance(inputStatusCopyForDispatch);
                                                               AudioInputStatusChanged?.Invoke(inputStatus);
                                                           });
                               });
        }
        
        /// <summary>
        /// Callback triggered when the status of a screen capture (output recording or streaming) changes.
        /// </summary>
        /// <remarks>
        /// A copy of the status is raised through the ScreenCaptureStatusChanged event on the dispatcher thread.
        /// </remarks>
        /// <param name="rawStatus">Pointer to a ProScreenCaptureStatus.__Internal struct.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param> 
        private unsafe void OutputRecordingStatusChangedCallback(IntPtr rawStatus, IntPtr userData)
        {
            HandleCallbackSafe(() =>
                               {
                                   // The status struct is copied here, and each dispatch builds a
                                   // new event-args instance around a wrapper that is disposed
                                   // after the event returns.
                                   var statusCopyForDispatch = *(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal*)rawStatus;
                                   InvokeOnDispatcherAsync(() => {
                                                               using var screenCaptureStatus = global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__CreateInstance(statusCopyForDispatch);
                                                               ScreenCaptureStatusChanged?.Invoke(this, new global::ProPresenterCore.ProCore.Interop.ScreenCaptureStatusEventArgs(screenCaptureStatus));
                                                           });
                               });
        }

        
        /// <summary>
        /// Callback triggered with a transfer from Resi.
        /// </summary>
        /// <remarks>
        /// The transfer is passed to ProCoreInstance.ResiTransferHandler on the dispatcher thread.
        /// </remarks>
        /// <param name="rawTransfer">Pointer to a ProResiTransfer.__Internal struct.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param>    
        private unsafe void ResiTransferCallback(IntPtr rawTransfer, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   // The transfer is converted while the native pointer is valid,
                                   // and only the managed result is passed to the dispatcher.
                                   var transfer = global::ProPresenterCore.ProCore.Interop.Resi.Transfer.FromNative((global::ProPresenterCore.ProCore.Interop.ProResiTransfer.__Internal*)rawTransfer);
                                   InvokeOnDispatcherAsync(() => { ResiTransferHandler?.Invoke(transfer); });
                               });
        }
        /// <summary>
        /// Runs entirely on the native callback thread. The handler fills the transfer, `Apply`
        /// runs next, and the `using` disposes the transfer before the callback returns.
        /// </summary>
        private unsafe void ImageRequestCallback(IntPtr rawTransfer, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   using var transfer = new ProPresenterCore.ProCore.Interop.Triggering.Transfers.ImageRequestTransfer((global::ProPresenterCore.ProCore.Interop.ProImageRequestTransfer.__Internal*)rawTransfer);
                                   ImageRequestTransferHandler?.Invoke(transfer);
                                   transfer.Apply();
                               });
        }
        
        /// <summary>
        /// Callback triggered when the core sends a communication action.
        /// </summary>
        /// <remarks>
        /// The serialized CommunicationType message is parsed and passed to ProCoreInstance.SendCommunication on the dispatcher thread.
        /// </remarks>
        /// <param name="communicationData">Pointer to the serialized CommunicationType message.</param>
        /// <param name="size">The size of the serialized message.</param>
        /// <param name="communicationUserData">Pointer to user data registered with the callback.</param>        
        private unsafe void CommunicationCallback(IntPtr communicationData, UInt32 size, IntPtr communicationUserData)
        {
            HandleCallbackSafe(() =>
                               {
                                   // A null data pointer is ignored, so `SendCommunication` is not
                                   // called at all.
                                   if (communicationData != IntPtr.Zero)
                                   {
                                       var stream = new UnmanagedMemoryStream((byte*)communicationData.ToPointer(), size);
                                       var communicationAction = new Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType();
                                       communicationAction.MergeFrom(stream);
                                       InvokeOnDispatcherAsync(() => { SendCommunication?.Invoke(communicationAction); });
                                   }
                               });
        }

        /// <summary>
        /// Note that user data comes first in this callback's signature. A null response pointer
        /// raises no event.
        /// </summary>
        private unsafe void SendDataResponseCallback(IntPtr userData, IntPtr responseProto, Int32 size)
        {
            HandleCallbackSafe(() =>
                               {
                                   if (responseProto != IntPtr.Zero)
                                   {
                                       var stream = new UnmanagedMemoryStream((byte*)responseProto.ToPointer(), size);
                                       var responseAction = new Pro.SerializationInterop.RVProtoData.SendDataResponse();
                                       responseAction.MergeFrom(stream);
                                       SendDataResponseReceived?.Invoke(this, new SendDataResponseEventArgs(responseAction));
                                   }
                               });
        }

        /// <summary>
        /// Only the screen type is forwarded, and the invocation happens on the dispatcher.
        /// </summary>
        private void CloseDisplayButtonClickedCallback(ProScreenType screenType, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   InvokeOnDispatcherAsync(() => { CloseDisplayButtonClicked?.Invoke(screenType); });
                               });
        }

        private unsafe void VideoInputStatusChangedCallback(IntPtr rawInputStatus, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   // Copied before queuing, for the same reason as the transport
                                   // status copy.
                                   var inputStatusCopyForDispatch = *(global::ProPresenterCore.ProCore.Interop.ProVideoInputStatus.__Internal*)rawInputStatus;
                                   InvokeOnDispatcherAsync(() => {
                                                               using var inputStatus = global::ProPresenterCore.ProCore.Interop.ProVideoInputStatus.__CreateInstance(inputStatusCopyForDispatch);
                                                               VideoInputStatusChanged?.Invoke(inputStatus);
                                                           });
                               });
        }
        
        private unsafe void AudioInputActionCallback(IntPtr audioInputData, UInt32 size, IntPtr userData)
        {
            HandleCallbackSafe(() =>
                               {
                                   // A null pointer is ignored. Otherwise exactly `size` bytes are
                                   // parsed before switching to the dispatcher.
                                   if (audioInputData != IntPtr.Zero)
                                   {
                                       var stream = new UnmanagedMemoryStream((byte*)audioInputData.ToPointer(), size);
                                       var audioInputAction = new Pro.SerializationInterop.RVProtoData.Action.Types.AudioInputType();
                                       audioInputAction.MergeFrom(stream);
                                       InvokeOnDispatcherAsync(() => { UpdateAudioInput?.Invoke(audioInputAction); });
                                   }
                               });
        }
        #endregion
        #region Transfer Trigger Callbacks 

        /// <summary>
        /// Callback triggered with a transfer request for a trigger.
        /// </summary>
        /// <remarks>
        /// The transfer is built from the raw request and passed to ProCoreInstance.TriggerTransferHandler on the dispatcher thread.
        /// </remarks>
        /// <param name="rawAddress">Pointer to a ProTriggerAddress.__Internal struct.</param>
        /// <param name="rawRequest">Pointer to a ProTriggerTransfer.__Internal struct or one of the structs built on it.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param>
        private void TriggerTransferCallback(IntPtr rawAddress, IntPtr rawRequest, IntPtr userData)
        {
            HandleCallbackSafe(() =>
                               {
                                   var address = new ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerAddress(rawAddress);
                                   // The transfer is built from `rawRequest` on the callback
                                   // thread, and only the managed objects travel to the
                                   // dispatcher.
                                   var transfer = ProPresenterCore.ProCore.Interop.Triggering.Transfers.TriggerTransfer.ConstructFromRawValue(address, rawRequest);
                                   InvokeOnDispatcherAsync(() => TriggerTransferHandler?.Invoke(address, transfer));
                               });
        }
        
        
        /// <summary>
        /// Callback triggered with an asynchronous transfer request for a trigger.
        /// </summary>
        /// <remarks>
        /// The transfer is built from the raw request and passed to ProCoreInstance.AsyncTriggerTransferHandler on the dispatcher thread.
        /// </remarks>
        /// <param name="rawAddress">Pointer to a ProTriggerAddress.__Internal struct.</param>
        /// <param name="rawRequest">Pointer to the raw asynchronous transfer request.</param>
        /// <param name="userData">Pointer to user data registered with the callback.</param>
        private void AsyncTriggerTransferCallback(IntPtr rawAddress, IntPtr rawRequest, IntPtr userData)
        {
            HandleCallbackSafe(() => {
                                   var address = new ProPresenterCore.ProCore.Interop.Triggering.Types.TriggerAddress(rawAddress);
                                   // Built on the callback thread in the same way as
                                   // `TriggerTransferCallback`, using the asynchronous transfer
                                   // type.
                                   var transfer = ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers.AsyncTriggerTransfer.ConstructFromRawValue(address, rawRequest);
                                   InvokeOnDispatcherAsync(() => AsyncTriggerTransferHandler?.Invoke(address, transfer));
                               });
        }
        #endregion
        #endregion
        #region Retain/Release Callbacks
        /// <summary>
        /// Serializes access to `_delegateHandles` for retain and release. `EnterScope` returns a
        /// scope whose disposal releases the lock.
        /// </summary>
        private readonly Lock _delegateHandlesGate = new();
        private void RetainCallbacks(params Delegate[] callbacks)
        {
            using var _ = _delegateHandlesGate.EnterScope();
            _delegateHandles.AddRange(callbacks, true);
        }
        
        private void ReleaseCallbacks(params Delegate[] callbacks)
        {
            using var _ = _delegateHandlesGate.EnterScope();
            _delegateHandles.RemoveRange(callbacks);
        }

        
        /// <summary>
        /// Keeps the given delegates referenced only while `call` runs. Native code is therefore
        /// expected to finish invoking them before the call returns. This is also where the
        /// enumeration and snapshot methods check for shutdown.
        /// </summary>
        private T InvokeWithCallbacks<T>(Func<T> call, params Delegate[] callbacks)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            RetainCallbacks(callbacks);
            var result = call();
            ReleaseCallbacks(callbacks);
            return result;
        }
        #endregion
        #region SendData
        /// <summary>
        /// Assigns a message id when the caller left it at 0 and reports the id actually used. Ids
        /// cycle through 1 to 0x1000000: the first increment gives 1 % 0x1000000 + 1 = 2, and a
        /// counter of 0x1000000 gives 1.
        /// </summary>
        public ProResult SendData(Pro.SerializationInterop.RVProtoData.SendData data, out int messageId)
        {
            uint UpdateSendDataMessageCounter() =>
                Interlocked.Increment(ref sendDataIdCounter) % 0x1000000 + 1;

            // A caller-supplied non-zero id is kept unchanged. The message is modified in place
            // when an id is assigned.
            if (data.MessageId == 0)
                data.MessageId = unchecked((Int32)UpdateSendDataMessageCounter());
            messageId = data.MessageId;
            var bytes = data.ToByteArray();
            fixed (byte* bytesPtr = bytes)
            {
                var result = SendData(new IntPtr(bytesPtr), bytes.Length);
                return result;
            }
        }
        #endregion
        #region RenderTestPatternPreview
        /// <summary>
        /// Renders the serialized test pattern state into the given texture at the stated size.
        /// </summary>
        public ProResult RenderTestPatternPreview(Pro.SerializationInterop.RVProtoData.TestPatternState testPattern, nint texture, int textureWidth, int textureHeight)
        {
            var bytes = testPattern.ToByteArray();
            fixed (byte* bytesPtr = bytes)
            {
                var result = RenderTestPatternPreview(new IntPtr(bytesPtr), bytes.Length, texture, textureWidth, textureHeight);
                return result;
            }
        }

        /// <summary>
        /// Shares `RenderPreview` with `RenderOutputPreview`, fixing the view type to the video
        /// input preference tab.
        /// </summary>
        public ProResult RenderVideoInputPreview(nint texture, int textureWidth, int textureHeight)
        {
            return RenderPreview(ProRenderViewType.VideoInputPreferenceTab, texture, textureWidth, textureHeight);
        }

        public ProResult RenderOutputPreview(ProRenderViewType viewType, nint texture, int textureWidth, int textureHeight)
        {
            return RenderPreview(viewType, texture, textureWidth, textureHeight);
        }
        #endregion
        #region Version
        /// <summary>
        /// Returns true only when native code reports `Success` and writes a non-zero feature
        /// level. A failed call or a level of 0 gives false.
        /// </summary>
        public bool DirectXVersionMeetsMinimumRequirements()
        {
            int versionFeatureLevel = 0;
            var result = GpuMeetsMinRequirement(ref versionFeatureLevel);
            return (result == ProResult.Success) && (versionFeatureLevel != 0);
        }
        #endregion
        #region OutputWindows
        /// <summary>
        /// The screen id becomes a `ProUUID` through `ToByteArray`, the same conversion the screen
        /// capture methods use.
        /// </summary>
        public void CreateOutputWindow(Guid screenID)
        {
            var screenUUID = new ProUUID
            {
                Bytes = screenID.ToByteArray()
            };
            CreateOutputWindow(screenUUID);
        }
        #endregion        
        #region HLS
        /// <summary>
        /// The outputs are preset to `Accepted` and 0 before the call, and keep those values unless
        /// native code writes to them.
        /// </summary>
        public unsafe ProResult ValidateHlsStreamUrl(string url, out ProHlsStreamValidationResult result, out double duration)
        {
            ObjectDisposedException.ThrowIf(hasCoreShutDown, this);
            
            result = ProHlsStreamValidationResult.Accepted;
            duration = 0;
            
            // Appends a terminating zero byte, so native code receives a null-terminated UTF-8
            // string.
            var nativeUrl = Encoding.UTF8.GetBytes(url + "\0");
            fixed (byte* nativePtr = nativeUrl)
                return ValidateHlsStreamUrl(new IntPtr(nativePtr), ref result, ref duration);
        }
        #endregion
    }
}
