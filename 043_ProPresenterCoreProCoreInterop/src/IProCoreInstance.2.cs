/*
 * Continues the same partial interface with members that toggle screen and look identification and
 * the watermark, step Resi through update, plugin removal and shutdown, start and stop monitoring
 * of audio and video inputs, create and destroy render views, run the network listener and
 * validate HLS URLs. Interface members are public either way, so the explicit public modifiers
 * change nothing. Most members return ProResult, read with the same sign rule as elsewhere: 0 and
 * above means no failure.
 */
using System;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop.Resi.Types;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenterCore.ProCore.Interop
{
    public partial interface IProCoreInstance
    {
        public ProResult SendData(SendData data, out int messageId);

        /// <summary>
        /// IdentifyScreens is paired with DisableScreenIdentification below, and IdentifyLook with
        /// DisableLookIdentification.
        /// </summary>
        public ProResult IdentifyScreens();

        public ProResult DisableScreenIdentification();

        public ProResult IdentifyLook();

        public ProResult DisableLookIdentification();

        /// <summary>
        /// The texture is a native-sized value, and its dimensions are passed separately as ints.
        /// </summary>
        public ProResult RenderTestPatternPreview(TestPatternState testPattern, nint texture, int textureWidth, int textureHeight);

        public ProResult DisableWatermark();

        public ProResult ResiAbortRemoteStream();

        public ProResult ResiBeginPluginRemoval();

        public ProResult ResiBeginUpdate();

        public ProResult ResiEndUpdate();

        public ProResult ResiAbortFileUpload();

        public ProResult ResiPrepareForShutdown();

        public ProResult SetForegroundMediaAudioBehavior(ProContentDestination contentDestination, ProForegroundMediaAudioBehavior foregroundMediaAudioBehavior);

        public ProResult SetOnScreenStatsVisible(bool isVisible);

        public ProResult UpdateMediaPlaybackMarkers(TriggerHandle handle, ProLayerIndex layer, ProtoAction action);

        public ProResult TriggerClearAllAction();

        public ProResult CancelAutoAdvance(ProLayerIndex layer);

        public ProResult TriggerSlideOnStageOnlyAction(bool stageOnly);

        public ProResult ShowOutputs(ProScreenType screenTypes);

        public ProResult HideOutputs(ProScreenType screenTypes);

        public ProResult HideStageMessage();

        public ProResult HideIdentificationOverlays();

        /// <summary>
        /// Returns a native-sized view value. DestroyRenderView takes an nint view of the same
        /// type.
        /// </summary>
        nint CreateRenderView(ProRenderViewType type, nint parentView);

        public ProResult DestroyRenderView(nint view);

        /// <summary>
        /// Each Start method here has a matching Stop method that takes the same int inputIndex.
        /// </summary>
        public ProResult StartMonitoringAudioInput(int inputIndex);

        public ProResult StopMonitoringAudioInput(int inputIndex);

        public ProResult StartMonitoringVideoInputAudio(int inputIndex);

        public ProResult StopMonitoringVideoInputAudio(int inputIndex);

        public ProResult NetWSCloseClient(ulong clientHandle);

        public ProResult NetSetServiceConfig(ProNetServiceConfig config);
        /// <summary>
        /// Because port is passed by ref, the implementation can write a value back into the
        /// caller's variable. Being a ushort, it ranges from 0 to 65535.
        /// </summary>
        public ProResult NetStartListener(ref ushort port);
        public ProResult NetStopListener();

        public ProResult PreviewVideoInput(int inputIndex);

        public ProResult RenderOutputPreview(ProRenderViewType viewType, nint texture, int textureWidth, int textureHeight);

        /// <summary>
        /// Returns a plain bool rather than a ProResult.
        /// </summary>
        public bool DirectXVersionMeetsMinimumRequirements();

        public void CreateOutputWindow(Guid screenID);

        /// <summary>
        /// Both out parameters must be assigned on every normal return, alongside the ProResult.
        /// </summary>
        public ProResult ValidateHlsStreamUrl(string url, out ProHlsStreamValidationResult result, out double duration);
    }
}
