using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Resi;
using ProPresenterCore.ProCore.Interop.Resi.Types;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Managed view of one native engine instance. Most methods report problems through a ProResult
    /// instead of throwing, so callers must check the result. Each callback is a settable delegate
    /// property, unlike the two events further down.
    /// </summary>
    public interface IProCoreInstance
    {
        #region Instance Properties

        /// <summary>
        /// The native c++ instance
        /// </summary>
        IntPtr NativeInstance { get; }

        #endregion

        #region Instance Callbacks

        /// <summary>
        /// Event raised when ProLink triggers some action
        /// </summary>
        Func<Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerIn, ProApiOut> LinkCallback { get; set; }

        /// <summary>
        /// Event raised when a NetworkAPI command is received.
        /// </summary>
        Action<NetworkAPI> NetworkAPICallback { get; set; }

        /// <summary>
        /// Answers a v1 API request. Unlike NetworkAPICallback it is asynchronous, so a response
        /// can be awaited before it is returned.
        /// </summary>
        Func<NetworkAPI_v1, Task<ProApiOut>> APIV1Callback { get; set; }

        /// <summary>
        /// Event raised when new WS client is connected 
        /// </summary>
        Func<ulong, ProNetworkEndpointType, bool> ConnectedWSCallback { get; set; }

        /// <summary>
        /// Event raised when a Resi transfer is requested
        /// </summary>
        ResiTransferDelegate ResiTransferHandler { get; set; }

        /// <summary>
        /// Send function that can be overriden
        /// </summary>
        SendCommunicationDelegate SendCommunication { get; set; }

        /// <summary>
        /// Event raised when a connection state between server and client has been changed
        /// </summary>
        TransportStatusChangedDelegate TransportStatusChanged { get; set; }

        /// <summary>
        /// Event raised when a trigger transfer is requests
        /// </summary>
        TriggerTransferDelegate TriggerTransferHandler { get; set; }

        /// <summary>
        /// Event raised when an async trigger transfer is requested
        /// </summary>
        AsyncTriggerTransferDelegate AsyncTriggerTransferHandler { get; set; }

        /// <summary>
        /// Event raised when audio input status is changed
        /// </summary>
        AudioInputStatusChangedDelegate AudioInputStatusChanged { get; set; }

        /// <summary>
        /// Event raised when operation status is changed
        /// </summary>
        OperationStateChangedDelegate OperationHandler { get; set; }

        /// <summary>
        /// Event raised when resource status is changed
        /// </summary>
        ResourceStateChangedDelegate ResourceHandler { get; set; }

        /// <summary>
        /// Event raised when user clicks the close display button
        /// </summary>
        CloseDisplayButtonClickedDelegate CloseDisplayButtonClicked { get; set; }

        /// <summary>
        /// Event raised when video input status is changed
        /// </summary>
        VideoInputStatusChangedDelegate VideoInputStatusChanged { get; set; }

        /// <summary>
        /// A settable delegate slot, like the callbacks above.
        /// </summary>
        UpdateAudioInputDelegate UpdateAudioInput { get; set; }

        /// <summary>
        /// Event raised when an image transfer is requested
        /// </summary>
        ImageRequestTransferDelegate ImageRequestTransferHandler { get; set; }

        /// <summary>
        /// Event raised when a ws client is disconnected
        /// </summary>
        Action<ulong> DisconnectedWSCallback { get; set; }

        /// <summary>
        /// Event raised when a ws client send message
        /// </summary>
        Func<ulong, string, string> MessagesWSCallback { get; set; }

        #endregion

        #region Instance Events

        /// <summary>
        /// Event raised when send data (Templates) is received
        /// </summary>
        event EventHandler<SendDataResponseEventArgs> SendDataResponseReceived;


        /// <summary>
        /// Event raised when screenshare status is changed
        /// </summary>
        event EventHandler<ScreenCaptureStatusEventArgs> ScreenCaptureStatusChanged;

        #endregion

        #region Instance Methods

        /// <summary>
        /// Acquires native trigger handle and creates NativeTrigger object.
        /// </summary>
        TriggerHandle AcquireTriggerHandle();

        /// <summary>
        /// Add a callback to receive notifications when the clock source changes
        /// </summary>
        ProResult AddClockSourceChangedCallback(System.Action action);

        /// <summary>
        /// Add a callback to receive notifications when a device is changed
        /// </summary>
        ProResult AddDeviceChangedCallback(ProDeviceType deviceType, System.Action action);

        /// <summary>
        /// Adds a callback for notification when a device is added, removed or changes
        /// </summary>
        ProResult AddDeviceChangedCallback(ProDeviceType deviceType, Action<object, ProDeviceAction> action);


        /// <summary>
        /// Logic for controlling transport controls ie Play, Next, etc.
        /// </summary>
        ProResult ControlTransport(ProLayerIndex layer, ControlTransport controlTransport);

        /// <summary>
        /// Create timed playback session.
        /// </summary>
        TriggerHandle CreateTimedPlaybackSession(TimedPlayback timedPlayback);

        /// <summary>
        /// Destroys a timed playback session.
        /// </summary>
        ProResult DestroyTimedPlaybackSession(TriggerHandle handle);

        /// <summary>
        /// Enables watermark on presentation or sets updated watermark text/logo.
        /// </summary>
        ProResult EnableWatermark(BitmapSource logoBitmap, BitmapSource textBitmap);

        /// <summary>
        /// Enumerates audio inputs calling the supplied callback method for every available audio input
        /// </summary>
        ProResult EnumerateAudioInputs(Action<ProAudioDevice> deviceAction);

        /// <summary>
        /// Enumerates audio outputs calling the supplied callback method for every available audio output
        /// </summary>
        ProResult EnumerateAudioOutputs(Action<ProAudioDevice> deviceAction);

        /// <summary>
        /// Enumerates the available effects that can be applied to a slide/media
        /// </summary>
        ProResult EnumerateAvailableEffects(Action<Effect> effectAction);

        /// <summary>
        /// Enumerates available modes for native mode output twostream devices
        /// </summary>
        ProResult EnumerateAvailableNDIModes(Action<ProVideoMode> modeAction);

        /// <summary>
        /// Enumerates the available transitions that can be applied to a slide/media
        /// </summary>
        ProResult EnumerateAvailableTransitions(Action<Transition> effectTransition);

        /// <summary>
        /// Enumerates the available text animations that can be applied to a slide
        /// </summary>
        ProResult EnumerateAvailableTextAnimations(Action<Transition> effectTransition);

        /// <summary>
        /// Enumerates clock source starting with the first available and each consequent source.
        /// </summary>
        ProResult EnumerateClockSources(Action<ProClockSource> clockSourceAction);

        /// <summary>
        /// Enumerates video inputs calling the supplied callback method for every available video input
        /// </summary>
        ProResult EnumerateVideoInputs(Action<ProVideoInputDevice> deviceAction);

        /// <summary>
        /// Enumerates video outputs calling the supplied callback method for every available video output
        /// </summary>
        ProResult EnumerateVideoOutputs(Action<ProVideoOutputDevice> deviceAction);

        /// <summary>
        /// Gets available codecs for screen record
        /// </summary>
        ProResult GetAvailableCodecs(Action<ProScreenCaptureCodec[]> callback);

        
        /// <summary>
        /// Snapshot of CI Media
        /// </summary>
        ProResult GenerateTransitionImages(Pro.SerializationInterop.RVProtoData.Transition transition, byte[]? startImage, byte[]? endImage, int width, int height, int frameCount, out BitmapSource[] frames);

        BitmapSource GetCIMediaSnapshot(int width, int height, double cropTop, double cropLeft, double cropRight, double cropBottom, Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation);

        /// <summary>
        /// Get Media metadata
        /// </summary>
        /// <param name="filename">Media Url</param>
        /// <param name="width">size width</param>
        /// <param name="height">size height</param>
        /// <param name="insetLeft">insetLeft</param>
        /// <param name="insetTop">insetTop</param>
        /// <param name="insetRight">insetRight</param>
        /// <param name="insetBottom">insetBottom</param>
        /// <param name="time">time</param>
        /// <param name="flipVertically">flipVertically</param>
        /// <param name="flipHorizontally">flipHorizontally</param>
        /// <param name="nativeRotation">nativeRotation</param>
        /// <param name="effects">effects</param>
        /// <param name="isImport">isImport</param>
        /// <param name="useDefaultNativeRotation">useDefaultNativeRotation</param>
        /// <param name="alphaType">alphaType</param>
        MediaMetadataRequestResponse GetMediaMetadata(string filename, int width, int height, double insetLeft, double insetTop, double insetRight, double insetBottom, TimeSlice time, bool flipVertically, bool flipHorizontally, Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation, IEnumerable<Effect> effects, bool isImport, bool useDefaultNativeRotation, AlphaType alphaType, out BitmapSource thumbnail);

        /// <summary>
        /// Gets the status of a timed playback session.
        /// </summary>
        TimedPlaybackStatus GetTimedPlaybackSessionStatus(TriggerHandle handle);

        /// <summary>
        /// Gets the latest video frame data possibly in a modified format for display.
        /// </summary>
        BitmapSource GetVideoInputPreviewSnapshot(int width, int height);

        /// <summary>
        /// Returns nothing, so this call cannot report a failure through a ProResult.
        /// </summary>
        void InitializeWSCallbacks();

        /// <summary>
        /// Validates the supplied action and provides detailed information describing it if it is not valid
        /// </summary>
        ProResult InspectAction(Action action);

        /// <summary>
        /// Passes the migration information to ProCore to perform the requested document migration.
        /// </summary>
        ProResult MigrateDocument(string oldFilePath, string newFilePath, ProMigrationType migrationType);

        /// <summary>
        /// Send a ProNetwork protobuf.
        /// </summary>
        ProResult NetSendConfigurationMessage(ProNetworkConfigurationMessage config);

        /// <summary>
        /// Apply network message configurations.
        /// </summary>
        ProResult NetSetNetworkMessageData(MessageDocument messageDocument);

        /// <summary>
        /// Sending a websocket message to one/all clients.
        /// </summary>
        ProResult NetWSSendClient(ulong clientHandle, string message);

        /// <summary>
        /// Refreshes the list of destination groups.
        /// </summary>
        ProResult RefreshDestinationGroups();

        /// <summary>
        /// Remove a device changbed callback
        /// </summary>
        ProResult RemoveDeviceChangedCallback(ProDeviceType deviceType);

        /// <summary>
        /// Asynchronously loads the list of destination groups and their output destinations.
        /// Delivered asynchronously to provided callback.
        /// </summary>
        ProResult ResiEnumerateDestinationGroups(Action<DestinationGroup> callback);

        /// <summary>
        /// Asynchronously loads the encoding system profiles (bit rates, resolutions, etc.).
        /// Delivered asynchronously to provided callback.
        /// </summary>
        ProResult ResiEnumerateEncoderProfiles(Action<EncoderProfile> callback);

        /// <summary>
        /// Sets the access_token that ProCore will use for any network requests. Can be set later to refresh the token.
        /// </summary>
        ProResult ResiSetAccessToken(string accessToken);

        /// <summary>
        /// If current source device is ImageCaptureDevice and it has Process Location. Otherwise, returns error.
        /// </summary>
        ProResult ResiSetProcessLocation(string processLocation);

        /// <summary>
        /// Send MessagingAction to ProLink and get the response
        /// </summary>
        ProResult SendLinkAction(ProLink.Types.ClientAction protoClientAction);

        /// <summary>
        /// Send response for the registered callback
        /// </summary>
        void SendLinkActionResponse(ProLink.Types.HandlerOut response);
   
        /// <summary>
        /// Attempts to send a Network API command to the application
        /// </summary>
        ProResult SendNetworkAPICommand(NetworkAPI command);

        /// <summary>
        /// Attempts to send a Network API command to the application
        /// </summary>
        ProResult SendNetworkAPICommand(NetworkAPI_v1 v1);

        /// <summary>
        /// Set new stage layout message.
        /// </summary>
        ProResult SendStageMessage(string stageMessage);

        /// <summary>
        /// Set new clock source by the given ip
        /// </summary>
        ProResult SetClockSource(ProClockSource clockSource);

        /// <summary>
        /// For Sidebar preview screen type:
        /// Sets the screenID to be used for sidebar preview.  
        /// If this screenID is left as guid emptry, ProCore will default to looking up in workspace saved settings for a sidebar screen.
        /// </summary>
        ProResult SetSidebarPreviewScreenID(Guid screenID);
              
        /// <summary>
        /// Show network indentification overlay
        /// </summary>
        ProResult ShowIdentificationOverlay(string deviceID);

        /// <summary>
        /// Starts screen record session. Based on ScreenCaptureOutputSettings
        /// </summary>
        ProResult StartScreenCapture(RecordRequest protoStream, out int errorCode);

        /// <summary>
        /// Stops screen record session if it was locally started
        /// </summary>
        ProResult StopLocalScreenCapture(Guid streamID);

        /// <summary>
        /// Stops screen record session for both local and remote
        /// </summary>
        ProResult StopScreenCapture(Guid streamID);

        /// <summary>
        /// Trigger action to a specific layer and trigger a response with ack
        /// </summary>
        ProResult TriggerAction(TriggerHandle handle, Action action, TriggerOptions triggerOptions, object clientObject);

        /// <summary>
        /// Activate operations on the handle.
        /// </summary>
        ProResult TriggerActivate(TriggerHandle handle);

        /// <summary>
        /// Starts the necessary operations to trigger the next build for a slide
        /// </summary>
        ProResult TriggerBuildIndex(TriggerHandle handle, Guid slideID, int buildIndex);

        /// <summary>
        /// triggers a clear layer action for the selected screen layer
        /// </summary>
        ProResult TriggerClearLayerAction(ProLayerIndex layerIndex, ProContentDestination contentDestination = ProContentDestination.Global);

        /// <summary>
        /// triggers a clear layer action for the selected screen layer
        /// </summary>
        ProResult TriggerClearLayerAction(ProContentDestination contentDestination, ProLayerIndex layerIndex);

        /// <summary>
        /// triggers a clear slot action for a selected layer and slotID
        /// </summary>
        ProResult TriggerClearSlotAction(ProLayerIndex layerIndex, Guid slotID, ProContentDestination contentDestination = ProContentDestination.Global);

        /// <summary>
        /// Triggers a cue.
        /// </summary>
        ProResult TriggerCue(TriggerHandle handle, Cue cue, object clientObject);

        /// <summary>
        /// Triggers a cue.
        /// </summary>
        ProResult TriggerCue(TriggerHandle handle, Cue cue, TriggerOptions triggerOptions, object clientObject);

        /// <summary>
        /// triggers a logo action with the provided action
        /// </summary>
        ProResult TriggerLogo(TriggerHandle handle, Action action);

        /// <summary>
        /// Requests a slide rerender be done and any open output windows will be updated
        /// </summary>
        ProResult TriggerSlideElementUpdate(TriggerHandle trigger, Guid slideID, Guid elementID);

        /// <summary>
        /// Triggers test pattern and streams it to all outputs
        /// </summary>
        ProResult TriggerTestPattern(TriggerHandle handle, object clientObject);

        /// <summary>
        /// Pick up the latest audio input settings to use for ASIO, WaveOut or SDI Audio Input
        /// </summary>
        ProResult UpdateAudioInputs(AudioInputSettings settings);

        /// <summary>
        /// Send the clear groups with the layers and timelines each one clears
        /// </summary>
        ProResult UpdateClearGroups(ClearGroupsDocument protoClearGroupsDocument);

        /// <summary>
        /// Send Display Settings Worksapce
        /// </summary>
        ProResult UpdateDisplaySettings(TriggerHandle handle, ProPresenterWorkspace workspace, object clientObject);

        /// <summary>
        /// Update network name and discovery status
        /// </summary>
        void UpdateNDIFinderSettings(bool nDIShowSources, string nDIReceiveGroups, string nDIAdditionalSearchIPs);

        /// <summary>
        /// Update timed playback session's start time and loop duration.
        /// </summary>
        ProResult UpdateTimedPlaybackSession(TriggerHandle handle, TimedPlayback.Types.Update update);

        /// <summary>
        /// Pick up the latest video inputs settings to use for NDI and SDI Video Input
        /// </summary>
        ProResult UpdateVideoInputs(VideoInputSettings settings);

        /// <summary>
        /// Sends data globally. For example Template data, or instructions to be executed in ProPresenter.
        /// </summary>
        ProResult SendData(SendData data, out int messageId);

        /// <summary>
        /// Returns whether multi-tracks content is enabled (Plugin extension).
        /// </summary>
        bool IsMultiTracksContentAuthorized(string owner, long tetherExpirationSeconds);

        /// <summary>
        /// Starts displaying output identification patterns on all Output Instances
        /// </summary>
        ProResult IdentifyScreens();

        /// <summary>
        /// Disables output identification
        /// </summary>
        ProResult DisableScreenIdentification();

        /// <summary>
        /// Starts Looks/Stacks Identification overlays on all Surfaces
        /// </summary>
        ProResult IdentifyLook();

        /// <summary>
        /// Disables Looks/Stacks Identification overlays
        /// </summary>
        ProResult DisableLookIdentification();

        /// <summary>
        /// texture is a native pointer, not a managed object. textureWidth and textureHeight give
        /// its size for this call.
        /// </summary>
        ProResult RenderTestPatternPreview(TestPatternState testPattern, nint texture, int textureWidth, int textureHeight);

        /// <summary>
        /// Counterpart to EnableWatermark.
        /// </summary>
        ProResult DisableWatermark();

        /// <summary>
        /// Streaming-service call. Like the other Resi methods, the outcome comes back as a
        /// ProResult.
        /// </summary>
        ProResult ResiAbortRemoteStream();

        ProResult ResiBeginPluginRemoval();

        /// <summary>
        /// Named as a pair with ResiEndUpdate, which follows.
        /// </summary>
        ProResult ResiBeginUpdate();

        ProResult ResiEndUpdate();

        ProResult ResiAbortFileUpload();

        /// <summary>
        /// Takes no arguments; the outcome is reported only through the ProResult.
        /// </summary>
        ProResult ResiPrepareForShutdown();

        /// <summary>
        /// The behavior is set per content destination, so Global and Announcements can differ.
        /// </summary>
        ProResult SetForegroundMediaAudioBehavior(ProContentDestination contentDestination, ProForegroundMediaAudioBehavior foregroundMediaAudioBehavior);

        ProResult SetOnScreenStatsVisible(bool isVisible);

        /// <summary>
        /// Takes the same Action type as TriggerAction, together with the handle and layer it
        /// applies to.
        /// </summary>
        ProResult UpdateMediaPlaybackMarkers(TriggerHandle handle, ProLayerIndex layer, Action action);

        ProResult TriggerClearAllAction();

        /// <summary>
        /// Acts on a single layer, given by the layer index.
        /// </summary>
        ProResult CancelAutoAdvance(ProLayerIndex layer);

        ProResult TriggerSlideOnStageOnlyAction(bool stageOnly);

        /// <summary>
        /// Counterpart to HideOutputs, and takes the same ProScreenType argument.
        /// </summary>
        ProResult ShowOutputs(ProScreenType screenTypes);

        ProResult HideOutputs(ProScreenType screenTypes);

        /// <summary>
        /// Counterpart to SendStageMessage.
        /// </summary>
        ProResult HideStageMessage();

        /// <summary>
        /// Plural counterpart to ShowIdentificationOverlay, and takes no device ID.
        /// </summary>
        ProResult HideIdentificationOverlays();

        /// <summary>
        /// Returns a native view handle. Pass the same value to DestroyRenderView.
        /// </summary>
        nint CreateRenderView(ProRenderViewType type, nint parentView);

        /// <summary>
        /// view must be a handle returned by CreateRenderView.
        /// </summary>
        ProResult DestroyRenderView(nint view);

        /// <summary>
        /// Pair with StopMonitoringAudioInput using the same inputIndex.
        /// </summary>
        ProResult StartMonitoringAudioInput(int inputIndex);

        ProResult StopMonitoringAudioInput(int inputIndex);

        /// <summary>
        /// Pair with StopMonitoringVideoInputAudio using the same inputIndex.
        /// </summary>
        ProResult StartMonitoringVideoInputAudio(int inputIndex);

        ProResult StopMonitoringVideoInputAudio(int inputIndex);

        /// <summary>
        /// clientHandle is the same ulong that ConnectedWSCallback and MessagesWSCallback receive.
        /// </summary>
        ProResult NetWSCloseClient(ulong clientHandle);

        ProResult NetSetServiceConfig(ProNetServiceConfig config);

        /// <summary>
        /// port is passed by reference, so read it back after the call instead of assuming it still
        /// holds the value passed in.
        /// </summary>
        ProResult NetStartListener(ref ushort port);

        /// <summary>
        /// Counterpart to NetStartListener.
        /// </summary>
        ProResult NetStopListener();

        ProResult PreviewVideoInput(int inputIndex);

        /// <summary>
        /// Same texture rules as RenderTestPatternPreview: a native pointer plus its width and
        /// height.
        /// </summary>
        ProResult RenderOutputPreview(ProRenderViewType viewType, nint texture, int textureWidth, int textureHeight);

        /// <summary>
        /// Directx versions and check min versison requirements
        /// </summary>
        bool DirectXVersionMeetsMinimumRequirements();

        /// <summary>
        /// Call on connected ProCore for iframe screne
        /// </summary>
        void CreateOutputWindow(Guid screenID);

        #endregion
    }
}
