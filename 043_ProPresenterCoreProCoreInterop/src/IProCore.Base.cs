/*
 * Defines part of the IProCoreInstance contract: a native instance value, settable callback
 * properties and two events that the owner uses to receive calls back, plus methods that trigger
 * content, enumerate devices, effects and modes, drive networking, Resi and screen capture, and
 * manage timed playback. Most methods return ProResult, where Success, Duplicate and NoEffect (0
 * and above) are non-failures and negative values are failures. The Enumerate methods hand items
 * to a supplied Action instead of returning a collection. Within this interface, only
 * AcquireTriggerHandle and CreateTimedPlaybackSession return a TriggerHandle, which is the type
 * the Trigger and timed-playback methods take.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationUtils;
using ProPresenterCore.ProCore.Interop.Resi.Types;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProLinkInboundMessage = Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerIn;
using ProLinkOutboundMessage = Pro.SerializationInterop.RVProtoData.ProLink.Types.HandlerOut;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenterCore.ProCore.Interop
{
    public partial interface IProCoreInstance
    {
        /// <summary>
        /// nint is native-sized, so this value is 8 bytes in a 64-bit process and 4 bytes in a
        /// 32-bit one.
        /// </summary>
        nint NativeInstance { get; }

        /// <summary>
        /// It is a Func rather than an Action because its signature requires a ProApiOut reply for
        /// every inbound ProLink message it receives.
        /// </summary>
        Func<ProLinkInboundMessage, ProApiOut> LinkCallback { get; set; }

        Action<NetworkAPI> NetworkAPICallback { get; set; }

        /// <summary>
        /// The ulong identifies a WebSocket client. DisconnectedWSCallback and MessagesWSCallback
        /// also take a ulong first, and NetWSSendClient and NetWSCloseClient take a ulong
        /// clientHandle.
        /// </summary>
        Func<ulong, ProNetworkEndpointType, bool> ConnectedWSCallback { get; set; }

        ResiTransferDelegate ResiTransferHandler { get; set; }

        SendCommunicationDelegate SendCommunication { get; set; }

        TransportStatusChangedDelegate TransportStatusChanged { get; set; }

        TriggerTransferDelegate TriggerTransferHandler { get; set; }

        AsyncTriggerTransferDelegate AsyncTriggerTransferHandler { get; set; }

        AudioInputStatusChangedDelegate AudioInputStatusChanged { get; set; }

        OperationStateChangedDelegate OperationHandler { get; set; }

        ResourceStateChangedDelegate ResourceHandler { get; set; }

        CloseDisplayButtonClickedDelegate CloseDisplayButtonClicked { get; set; }

        VideoInputStatusChangedDelegate VideoInputStatusChanged { get; set; }

        UpdateAudioInputDelegate UpdateAudioInput { get; set; }

        ImageRequestTransferDelegate ImageRequestTransferHandler { get; set; }

        /// <summary>
        /// Unlike LinkCallback, the ProApiOut reply comes back wrapped in a Task, so the handler
        /// can produce it asynchronously.
        /// </summary>
        Func<NetworkAPI_v1, Task<ProApiOut>> APIV1Callback { get; set; }

        Action<ulong> DisconnectedWSCallback { get; set; }

        Func<ulong, string, string> MessagesWSCallback { get; set; }

        /// <summary>
        /// These are events, so several subscribers can attach with +=. Assigning one of the
        /// callback properties above replaces whatever delegate it held before.
        /// </summary>
        event EventHandler<SendDataResponseEventArgs> SendDataResponseReceived;

        event EventHandler<ScreenCaptureStatusEventArgs> ScreenCaptureStatusChanged;

        TriggerHandle AcquireTriggerHandle();

        ProResult AddClockSourceChangedCallback(System.Action action);

        /// <summary>
        /// There are two overloads for each device type. This one takes a parameterless action, and
        /// the next receives an object together with a ProDeviceAction (Added, Removed or Changed).
        /// RemoveDeviceChangedCallback takes only the device type.
        /// </summary>
        ProResult AddDeviceChangedCallback(ProDeviceType deviceType, System.Action action);

        ProResult AddDeviceChangedCallback(ProDeviceType deviceType, Action<object, ProDeviceAction> action);

        ProResult ControlTransport(ProLayerIndex layer, ControlTransport controlTransport);

        /// <summary>
        /// Returns the handle that GetTimedPlaybackSessionStatus, UpdateTimedPlaybackSession and
        /// DestroyTimedPlaybackSession take.
        /// </summary>
        TriggerHandle CreateTimedPlaybackSession(TimedPlayback timedPlayback);

        ProResult DestroyTimedPlaybackSession(TriggerHandle handle);

        ProResult EnableWatermark(BitmapSource logoBitmap, BitmapSource textBitmap);

        ProResult EnumerateAudioInputs(Action<ProAudioDevice> deviceAction);

        ProResult EnumerateAudioOutputs(Action<ProAudioDevice> deviceAction);

        ProResult EnumerateAvailableEffects(Action<Effect> effectAction);

        ProResult EnumerateAvailableNDIModes(Action<ProVideoMode> modeAction);

        ProResult EnumerateAvailableTransitions(Action<Transition> effectTransition);

        ProResult EnumerateAvailableTextAnimations(Action<Transition> effectTransition);

        ProResult EnumerateClockSources(Action<ProClockSource> clockSourceAction);

        ProResult EnumerateVideoInputs(Action<ProVideoInputDevice> deviceAction);

        ProResult EnumerateVideoOutputs(Action<ProVideoOutputDevice> deviceAction);

        /// <summary>
        /// Unlike the Enumerate methods, this callback receives a whole array of codecs in a single
        /// call.
        /// </summary>
        ProResult GetAvailableCodecs(Action<ProScreenCaptureCodec[]> callback);

        BitmapSource GetCIMediaSnapshot(int width, int height, double cropTop, double cropLeft, double cropRight, double cropBottom, Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation);

        /// <summary>
        /// The metadata is the return value and the thumbnail comes back through out. C# requires
        /// an implementation to assign thumbnail on every normal return.
        /// </summary>
        MediaMetadataRequestResponse GetMediaMetadata(string filename, int width, int height, double insetLeft, double insetTop, double insetRight, double insetBottom, TimeSlice time, bool flipVertically, bool flipHorizontally, Media.Types.DrawingProperties.Types.NativeRotationType nativeRotation, IEnumerable<Effect> effects, bool isImport, bool useDefaultNativeRotation, AlphaType alphaType, out BitmapSource thumbnail);

        TimedPlaybackStatus GetTimedPlaybackSessionStatus(TriggerHandle handle);

        BitmapSource GetVideoInputPreviewSnapshot(int width, int height);

        void InitializeWSCallbacks();

        ProResult InspectAction(ProtoAction action);

        ProResult MigrateDocument(string oldFilePath, string newFilePath, ProMigrationType migrationType);

        ProResult NetSendConfigurationMessage(ProNetworkConfigurationMessage config);

        ProResult NetSetNetworkMessageData(MessageDocument messageDocument);

        ProResult NetWSSendClient(ulong clientHandle, string message);

        ProResult RefreshDestinationGroups();

        ProResult RemoveDeviceChangedCallback(ProDeviceType deviceType);

        ProResult ResiEnumerateDestinationGroups(Action<DestinationGroup> callback);

        ProResult ResiEnumerateEncoderProfiles(Action<EncoderProfile> callback);

        ProResult ResiSetAccessToken(string accessToken);

        ProResult ResiSetProcessLocation(string processLocation);

        ProResult SendLinkAction(ProLink.Types.ClientAction protoClientAction);

        void SendLinkActionResponse(ProLinkOutboundMessage response);

        ProResult SendNetworkAPICommand(NetworkAPI command);

        ProResult SendNetworkAPICommand(NetworkAPI_v1 v1);

        ProResult SendStageMessage(string stageMessage);

        ProResult SetClockSource(ProClockSource clockSource);

        ProResult SetSidebarPreviewScreenID(Guid screenID);

        ProResult ShowIdentificationOverlay(string deviceID);

        /// <summary>
        /// Returns both a ProResult and a separate integer errorCode through out.
        /// </summary>
        ProResult StartScreenCapture(RecordRequest protoStream, out int errorCode);

        ProResult StopLocalScreenCapture(Guid streamID);

        ProResult StopScreenCapture(Guid streamID);

        ProResult TriggerAction(TriggerHandle handle, ProtoAction action, TriggerOptions triggerOptions, object clientObject);

        ProResult TriggerActivate(TriggerHandle handle);

        ProResult TriggerBuildIndex(TriggerHandle handle, Guid slideID, int buildIndex);

        /// <summary>
        /// Overload resolution goes by argument types. A call such as (layer) or (layer,
        /// destination) binds here with Global as the default, while (destination, layer) binds to
        /// the next overload, which has no default.
        /// </summary>
        ProResult TriggerClearLayerAction(ProLayerIndex layerIndex, ProContentDestination contentDestination = ProContentDestination.Global);

        ProResult TriggerClearLayerAction(ProContentDestination contentDestination, ProLayerIndex layerIndex);

        ProResult TriggerClearSlotAction(ProLayerIndex layerIndex, Guid slotID, ProContentDestination contentDestination = ProContentDestination.Global);

        ProResult TriggerCue(TriggerHandle handle, Cue cue, object clientObject);

        /// <summary>
        /// Same as the overload above, but it also passes TriggerOptions.
        /// </summary>
        ProResult TriggerCue(TriggerHandle handle, Cue cue, TriggerOptions triggerOptions, object clientObject);

        ProResult TriggerLogo(TriggerHandle handle, ProtoAction action);

        ProResult TriggerSlideElementUpdate(TriggerHandle trigger, Guid slideID, Guid elementID);

        ProResult TriggerTestPattern(TriggerHandle handle, object clientObject);

        ProResult UpdateAudioInputs(AudioInputSettings settings);

        ProResult UpdateClearGroups(ClearGroupsDocument protoClearGroupsDocument);

        ProResult UpdateDisplaySettings(TriggerHandle handle, ProPresenterWorkspace workspace, object clientObject);

        /// <summary>
        /// Returns void, so unlike most members here the caller gets no ProResult back.
        /// </summary>
        void UpdateNDIFinderSettings(bool nDIShowSources, string nDIReceiveGroups, string nDIAdditionalSearchIPs);

        ProResult UpdateTimedPlaybackSession(TriggerHandle handle, TimedPlayback.Types.Update update);

        ProResult UpdateVideoInputs(VideoInputSettings settings);
    }
}
