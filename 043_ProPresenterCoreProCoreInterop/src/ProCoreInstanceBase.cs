using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenterCore.ProCore.Interop
{
    // <summary>
    // ProCore Interop class, exposes most of the ProCore functionality.
    // </summary>
    public unsafe class ProCoreInstanceBase : IDisposable
    {
        /// <summary>
        /// Explicit layout with a fixed Size makes the managed view match the native struct byte
        /// for byte. The same Size is what sizeof returns in __CopyValue, so it must change
        /// together with the native definition.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 352)]
        public struct __Internal
        {
            /// <summary>
            /// The create info is embedded by value at the start of the struct, not held through a
            /// pointer. Its own layout must therefore fit in the 344 bytes before impl.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
            internal ProCoreInstanceCreateInfo.__Internal createInfo;
            
            /// <summary>
            /// Offset 344 leaves 344 bytes for the embedded create info. With an 8-byte pointer
            /// this field spans bytes 344 to 351 and ends exactly at the declared Size of 352. In a
            /// process with 4-byte pointers it would end at 348, leaving 4 bytes unused.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffsetAttribute(344)]
            internal global::System.IntPtr impl;
            
            /// <summary>
            /// Every import below uses the cdecl convention and binds by EntryPoint to a named
            /// export of ProCore.dll, so the managed names can drop the "pro" prefix. The library
            /// and export are resolved at first call, so a missing DLL or export shows up as an
            /// exception at that call rather than at startup.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proCreateInstance")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult CreateInstance(global::System.IntPtr createInfo, global::System.IntPtr installPath, global::System.IntPtr proCore);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDestroyInstance")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern void DestroyInstance(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proWaitForFontsLoaded")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern void WaitForFontsLoaded(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateDevices")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateDevices(global::System.IntPtr __instance, ProDeviceType deviceType, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proAddDeviceChangedCallback")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult AddDeviceChangedCallback(global::System.IntPtr __instance, ProDeviceType deviceType, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proRemoveDeviceChangedCallback")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult RemoveDeviceChangedCallback(global::System.IntPtr __instance, ProDeviceType deviceType, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateClockSources")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateClockSources(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proSetClockSource")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult SetClockSource(global::System.IntPtr __instance, global::System.IntPtr clockSourceData, int clockSourceDataSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proAddClockSourceChangedCallback")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult AddClockSourceChangedCallback(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proRemoveClockSourceChangedCallback")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult RemoveClockSourceChangedCallback(global::System.IntPtr __instance, global::System.IntPtr userData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerWorkspace")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerWorkspace(global::System.IntPtr __instance, ulong handle, global::System.IntPtr serializedWorkspace, int serializedWorkspaceSize, global::System.IntPtr clientData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proShowOutputs")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ShowOutputs(global::System.IntPtr __instance, ProScreenType screenTypes);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proHideOutputs")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult HideOutputs(global::System.IntPtr __instance, ProScreenType screenTypes);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proShowIdentificationOverlay")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ShowIdentificationOverlay(global::System.IntPtr __instance, global::System.IntPtr renderID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proHideIdentificationOverlays")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult HideIdentificationOverlays(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proIdentifyScreens")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult IdentifyScreens(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proIdentifyLook")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult IdentifyLook(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDisableLookIdentification")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult DisableLookIdentification(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDisableScreenIdentification")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult DisableScreenIdentification(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proSendStageMessage")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult SendStageMessage(global::System.IntPtr __instance, global::System.IntPtr stageMessage);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proHideStageMessage")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult HideStageMessage(global::System.IntPtr __instance);
            
            /// <summary>
            /// Unlike most imports this returns the view pointer instead of a result code. The
            /// pointer is the only output of the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proCreateRenderView")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern global::System.IntPtr CreateRenderView(global::System.IntPtr __instance, ProRenderViewType type, global::System.IntPtr parentView);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDestroyRenderView")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult DestroyRenderView(global::System.IntPtr __instance, global::System.IntPtr view);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proSetSidebarPreviewScreenID")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult SetSidebarPreviewScreenID(global::System.IntPtr __instance, global::System.IntPtr screenID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proSetForegroundMediaAudioBehavior")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult SetForegroundMediaAudioBehavior(global::System.IntPtr __instance, ProContentDestination contentDestination, ProForegroundMediaAudioBehavior foregroundMediaAudioBehavior);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateAvailableCodecs")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateAvailableCodecs(global::System.IntPtr __instance, global::System.IntPtr callback, global::System.IntPtr userData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStartScreenCapture")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StartScreenCapture(global::System.IntPtr __instance, global::System.IntPtr serializedStream, int serializedSize, int* errorCode);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStopScreenCapture")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StopScreenCapture(global::System.IntPtr __instance, global::System.IntPtr streamID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStopLocalScreenCapture")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StopLocalScreenCapture(global::System.IntPtr __instance, global::System.IntPtr streamID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiSetPreserveFiles")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiSetPreserveFiles(global::System.IntPtr __instance, uint shouldPreserve);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiSetProcessLocation")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiSetProcessLocation(global::System.IntPtr __instance, global::System.IntPtr location);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiSetAccessToken")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiSetAccessToken(global::System.IntPtr __instance, global::System.IntPtr token);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiBeginPluginRemoval")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiBeginPluginRemoval(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiBeginUpdate")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiBeginUpdate(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiEndUpdate")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiEndUpdate(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiRefreshDestinationGroups")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiRefreshDestinationGroups(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiAbortRemoteStream")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiAbortRemoteStream(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiPrepareForShutdown")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiPrepareForShutdown(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiAbortFileUpload")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiAbortFileUpload(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiEnumerateEncoderProfiles")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiEnumerateEncoderProfiles(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proResiEnumerateDestinationGroups")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ResiEnumerateDestinationGroups(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proUpdateAudioInputs")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult UpdateAudioInputs(global::System.IntPtr __instance, global::System.IntPtr serializedInputsDocument, int serializedSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStartMonitoringAudioInput")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StartMonitoringAudioInput(global::System.IntPtr __instance, int inputIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStopMonitoringAudioInput")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StopMonitoringAudioInput(global::System.IntPtr __instance, int inputIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proUpdateClearGroups")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult UpdateClearGroups(global::System.IntPtr __instance, global::System.IntPtr serializedClearGroupsDocument, int serializedSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStartMonitoringVideoInputAudio")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StartMonitoringVideoInputAudio(global::System.IntPtr __instance, int inputIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proStopMonitoringVideoInputAudio")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult StopMonitoringVideoInputAudio(global::System.IntPtr __instance, int inputIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proPreviewVideoInput")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult PreviewVideoInput(global::System.IntPtr __instance, int inputIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proUpdateVideoInputs")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult UpdateVideoInputs(global::System.IntPtr __instance, global::System.IntPtr serializedInputsDocument, int serializedSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proUpdateNDIFinderSettings")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult UpdateNDIFinderSettings(global::System.IntPtr __instance, global::System.IntPtr settings);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proLinkAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult LinkAction(global::System.IntPtr __instance, global::System.IntPtr protoDataIn, int bytesIn);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proLinkActionRegisterCallback")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult LinkActionRegisterCallback(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            /// <summary>
            /// Returns the handle value itself. No result code comes back from this export.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proAcquireTriggerHandle")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ulong AcquireTriggerHandle(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerActivateWithHandle")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerActivateWithHandle(global::System.IntPtr __instance, ulong handle);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerPrerollAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerPrerollAction(global::System.IntPtr __instance, ulong handle, global::System.IntPtr actionBuffer, int actionSize, global::System.IntPtr triggerOptionsBuffer, int triggerOptionsSize, global::System.IntPtr clientData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerPrerollCue")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerPrerollCue(global::System.IntPtr __instance, ulong handle, global::System.IntPtr cueBuffer, int cueSize, global::System.IntPtr triggerOptionsBuffer, int triggerOptionsSize, global::System.IntPtr clientData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerTestPattern")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerTestPattern(global::System.IntPtr __instance, ulong handle, global::System.IntPtr clientData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerClearLayerAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerClearLayerAction(global::System.IntPtr __instance, ProContentDestination contentDestination, ProLayerIndex layerIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerClearSlotAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerClearSlotAction(global::System.IntPtr __instance, ProContentDestination contentDestination, ProLayerIndex layerIndex, global::System.IntPtr slotID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerClearAllAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerClearAllAction(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerBuildIndex")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerBuildIndex(global::System.IntPtr __instance, ulong trigger, global::System.IntPtr slideID, int buildIndex);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerSlideElementUpdate")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerSlideElementUpdate(global::System.IntPtr __instance, ulong trigger, global::System.IntPtr slideID, global::System.IntPtr elementID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerSlideOnStageOnlyAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerSlideOnStageOnlyAction(global::System.IntPtr __instance, uint stageOnly);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proTriggerLogo")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult TriggerLogo(global::System.IntPtr __instance, ulong handle, global::System.IntPtr actionBuffer, int actionSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proUpdateMediaPlaybackMarkers")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult UpdateMediaPlaybackMarkers(global::System.IntPtr __instance, ulong triggerHandle, ProLayerIndex layer, global::System.IntPtr markerUpdateData, int markerUpdateDataSize);
            
            /// <summary>
            /// The port goes by address so the native side can read the requested port and write
            /// back the one it chose.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetStartListener")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetStartListener(global::System.IntPtr __instance, ushort* port);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetStopListener")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetStopListener(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetSetServiceConfig")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetSetServiceConfig(global::System.IntPtr __instance, global::System.IntPtr config);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetSetWSCallbacks")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetSetWSCallbacks(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr connectedCallback, global::System.IntPtr disconnectedCallback, global::System.IntPtr messageCallback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetWSCloseClient")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetWSCloseClient(global::System.IntPtr __instance, ulong clientHandle);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetWSSendClient")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetWSSendClient(global::System.IntPtr __instance, ulong clientHandle, global::System.IntPtr messageData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetSendNetworkAPIMessage")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetSendNetworkAPIMessage(global::System.IntPtr __instance, global::System.IntPtr messageData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetSendNetworkAPIReply")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetSendNetworkAPIReply(global::System.IntPtr __instance, ulong clientHandle, global::System.IntPtr messageData);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetSetNetworkMessageData")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetSetNetworkMessageData(global::System.IntPtr __instance, global::System.IntPtr messageData, int packetSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proNetSendConfigurationMessage")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult NetSendConfigurationMessage(global::System.IntPtr __instance, global::System.IntPtr messageData, int messageDataSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proMigrateDocument")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult MigrateDocument(global::System.IntPtr __instance, global::System.IntPtr oldFilePath, global::System.IntPtr newFilePath, ProMigrationType migrationType);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proGetMediaMetadata")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult GetMediaMetadata(global::System.IntPtr __instance, global::System.IntPtr metadataRequestInfo, int metadataRequestInfoSize, uint isImport, uint useDefaultNativeRotation, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proGenerateTransitionImages")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult GenerateTransitionImages(global::System.IntPtr __instance, global::System.IntPtr transition, int transitionSize, global::System.IntPtr startImage, int startImageSize, global::System.IntPtr endImage, int endImageSize, int width, int height, int frameCount, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proGetPreviewSnapshot")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult GetPreviewSnapshot(global::System.IntPtr __instance, ProRenderViewType previewType, int thumbnailWidth, int thumbnailHeight, global::System.IntPtr cropInsets, int rotation, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proRequestSlideSnapshot")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult RequestSlideSnapshot(global::System.IntPtr __instance, global::System.IntPtr slideProtoBuffer, uint slideProtoBufferSize, global::System.IntPtr presentationProtoBuffer, uint presentationProtoBufferSize, uint width, uint height, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateAvailableNDIModes")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateAvailableNDIModes(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateAvailableTransitions")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateAvailableTransitions(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateAvailableTextAnimations")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateAvailableTextAnimations(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnumerateAvailableEffects")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnumerateAvailableEffects(global::System.IntPtr __instance, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proEnableWatermark")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult EnableWatermark(global::System.IntPtr __instance, global::System.IntPtr imageData, int imageWidth, int imageHeight, global::System.IntPtr textData, int textWidth, int textHeight);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDisableWatermark")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult DisableWatermark(global::System.IntPtr __instance);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proSetOnScreenStatsVisible")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult SetOnScreenStatsVisible(global::System.IntPtr __instance, uint isVisible);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proInspectAction")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult InspectAction(global::System.IntPtr __instance, global::System.IntPtr actionBuffer, int actionBufferSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proInspectActionWithResult")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult InspectActionWithResult(global::System.IntPtr __instance, global::System.IntPtr actionBuffer, int actionBufferSize, global::System.IntPtr userData, global::System.IntPtr callback);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proControlTransport")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult ControlTransport(global::System.IntPtr __instance, ProLayerIndex layerIndex, global::System.IntPtr actionBuffer, int actionBufferSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proCancelAutoAdvance")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult CancelAutoAdvance(global::System.IntPtr __instance, ProLayerIndex layer);
            
            /// <summary>
            /// Returns a session handle rather than a result code.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proCreateTimedPlaybackSession")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ulong CreateTimedPlaybackSession(global::System.IntPtr __instance, global::System.IntPtr sessionInfoData, int sessionInfoDataSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proDestroyTimedPlaybackSession")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult DestroyTimedPlaybackSession(global::System.IntPtr __instance, ulong sessionHandle);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proUpdateTimedPlaybackSession")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult UpdateTimedPlaybackSession(global::System.IntPtr __instance, ulong sessionHandle, global::System.IntPtr sessionUpdateData, int sessionUpdateDataSize);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proGetTimedPlaybackSessionStatus")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult GetTimedPlaybackSessionStatus(global::System.IntPtr __instance, ulong sessionHandle, global::System.IntPtr status);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proSendData")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult SendData(global::System.IntPtr __instance, global::System.IntPtr data, int size);
            
            /// <summary>
            /// The expiration is a signed 64-bit count of seconds. The answer comes back through
            /// the int pointer, not through the return value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proIsMultiTracksContentAuthorized")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult IsMultiTracksContentAuthorized(global::System.IntPtr __instance, global::System.IntPtr owner, long tetherExpirationSeconds, int* isAuthorized);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proRenderTestPatternPreview")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult RenderTestPatternPreview(global::System.IntPtr __instance, global::System.IntPtr data, int size, global::System.IntPtr texture, int width, int height);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proRenderPreview")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult RenderPreview(global::System.IntPtr __instance, ProRenderViewType previewType, global::System.IntPtr texture, int width, int height);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proCreateOutputWindow")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult CreateOutputWindow(global::System.IntPtr __instance, global::System.IntPtr screenID);
            
            [System.Runtime.InteropServices.DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="proGpuMeetsMinRequirement")]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern ProResult GpuMeetsMinRequirement(global::System.IntPtr __instance, int* meetsMinReq);
        }
        
        /// <summary>
        /// Zero before a pointer is attached and again after Dispose. Every public member forwards
        /// this value as the first native argument without checking it, so calls on a disposed
        /// object pass Zero.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// True only when this object allocated its own copy of the struct through the __Internal
        /// constructor. Wrappers around a pointer supplied from outside never free it.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// One map is shared by every instance and every thread, which is why it is a concurrent
        /// dictionary. Weak references stop the cache from keeping wrappers alive, so a wrapper
        /// referenced only from here can still be collected and finalized.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProCoreInstanceBase>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ProCoreInstanceBase>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProCoreInstanceBase managed)
        {
            // The indexer replaces any existing entry, so the wrapper recorded last for a given
            // pointer wins.
            NativeToManagedMap[native] = new WeakReference<ProCoreInstanceBase>(managed);
        }

        /// <summary>
        /// Fails when no entry exists and also when the entry's target has been collected, and
        /// managed is null in both cases. A collected entry is not removed here. It stays until it
        /// is overwritten or the owner's Dispose removes it.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProCoreInstanceBase managed)
        {
            managed = null;
            // Short-circuit evaluation means TryGetTarget runs only when a key was found, so
            // reference is never read unset.
            return NativeToManagedMap.TryGetValue(native, out WeakReference<ProCoreInstanceBase> reference) && reference.TryGetTarget(out managed);
        }
        
        /// <summary>
        /// Always builds a new non-owning wrapper and never reads or updates the map. A Zero
        /// pointer gives null rather than a wrapper with no instance.
        /// </summary>
        internal static ProCoreInstanceBase __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new ProCoreInstanceBase((void*) native, skipVTables);
        }
        
        /// <summary>
        /// Returns the live wrapper already mapped to native if there is one, otherwise a new
        /// non-owning wrapper. With saveInstance false the new wrapper is not recorded, so two
        /// calls with the same pointer give two distinct objects. Neither of them frees the native
        /// memory.
        /// </summary>
        internal static ProCoreInstanceBase __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Also false when the mapped wrapper has been collected. In that case the fresh
            // wrapper replaces the stale entry only if saveInstance is set.
            if (__TryGetNativeToManagedMapping(native, out ProCoreInstanceBase result))
                return result;
            var managed = __CreateInstance(native, skipVTables);
            // The indexer overwrites any earlier entry for the same pointer, including a stale
            // one.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, managed);
            return managed;
        }
        
        /// <summary>
        /// The struct is copied by value into newly allocated unmanaged memory. The returned
        /// wrapper owns that copy and is already registered in the map.
        /// </summary>
        internal static ProCoreInstanceBase __CreateInstance(ProCoreInstanceBase.__Internal native, bool skipVTables = false)
        {
            return new ProCoreInstanceBase(native, skipVTables);
        }
        
        /// <summary>
        /// Copies the struct into unmanaged memory so it has a stable address that native code can
        /// use. sizeof yields the declared Size, for example 352 bytes allocated and 352 bytes
        /// overwritten by the assignment, so no uninitialised AllocHGlobal bytes remain. The caller
        /// becomes responsible for freeing the block.
        /// </summary>
        private static void* __CopyValue(ProCoreInstanceBase.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ProCoreInstanceBase.__Internal));
            *(ProCoreInstanceBase.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// The chained constructor runs first and sets __Instance to the freshly allocated copy.
        /// Only then can the body mark ownership and record the mapping against that address.
        /// </summary>
        private ProCoreInstanceBase(ProCoreInstanceBase.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // This is the only path that sets ownership. The block came from AllocHGlobal in
            // __CopyValue and must be released by FreeHGlobal in Dispose.
            __ownsNativeInstance = true;
            // Recording the address lets __GetOrCreateInstance return this owning wrapper instead
            // of building a second, non-owning one for the same copy.
            __RecordNativeToManagedMapping(__Instance, this);
        }
        
        /// <summary>
        /// Wraps an existing native pointer without taking ownership. __ownsNativeInstance stays
        /// false, so Dispose only drops the map entry and never frees this memory. skipVTables has
        /// no effect in this constructor.
        /// </summary>
        protected ProCoreInstanceBase(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at Zero. Every forwarded call then passes Zero to
            // the native library, and Dispose returns at once.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }
        
        // Finalize, unless the user called Dispose(). This will only release
        // the native instance if the user allocated it.
        ~ProCoreInstanceBase()
        {
            // Runs on the finalizer thread with disposing false. Ownership alone decides whether
            // the copied block is freed.
            Dispose(false, __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            // SuppressFinalize comes after the cleanup, so if the cleanup throws, the finalizer
            // still gets a chance to release the block.
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Base cleanup drops the map entry and, when this object allocated the block, frees it
        /// with FreeHGlobal. It makes no call into the native library, so ending the engine itself
        /// is left to DestroyInstance. On the finalizer path (disposing false) it only touches the
        /// static map and unmanaged memory, and no other instance object is dereferenced.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Zero means the object was already disposed or was built from a null pointer.
            // Returning early makes repeated Dispose calls harmless and keeps the same block from
            // being freed twice.
            if (__Instance == global::System.IntPtr.Zero)
                return;
            
            // Remove this instance from our cache map so we do not return a disposed instance.
            NativeToManagedMap.TryRemove(__Instance, out WeakReference<ProCoreInstanceBase> existing);

            // If we own the memory, release the allocation we made in the constructor
            // using the copy of the struct.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            
            // Clearing the pointer after the free turns any later Dispose or finalizer run into a
            // no-op through the check above. It must stay after FreeHGlobal, which still needs the
            // address.
            __Instance = global::System.IntPtr.Zero;
        }
        
        /// <summary>
        /// Destroys the native instance.
        /// Call this only if it will not be used again.
        /// This object will no longer be usable after this call.
        /// </summary>
        protected void DestroyInstance()
        {
            // DestroyInstance leaves __Instance and the map entry untouched. Call it before
            // Dispose: Dispose sets __Instance to Zero, and a later call here would pass Zero to
            // proDestroyInstance. Once it returns, no other member of this object may be called,
            // because every one of them still forwards the old pointer.
            __Internal.DestroyInstance(__Instance);
        }
        
        public void WaitForFontsLoaded()
        {
            // No result code comes back. The call returns only when the native function returns.
            __Internal.WaitForFontsLoaded(__Instance);
        }
        
        // <summary>
        // Attaches a callback to the device enumeration process. The provided callback will be used for each discovered device, after which the last invocation will include the index of
        // -1 so the client can know that enumeration is complete for that device type. Passing default ProDeviceType for the deviceType will call the callback once for each of the
        // device types, in following order: audio input device, audio output device, video input device. Callback cannot be null.
        // </summary>
        public ProResult EnumerateDevices(ProDeviceType deviceType, global::System.IntPtr userData, ProEnumerateDevicesCallback callback)
        {
            // A function pointer made from a delegate does not keep that delegate alive. The
            // caller must hold a reference to callback for as long as native code may invoke it,
            // here at least until the final call with index -1. A null callback is sent as a Zero
            // pointer.
            global::System.IntPtr __arg2 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateDevices(__Instance, deviceType, userData, __arg2);
            return __ret;
        }
        
        // <summary>
        // Registers a callback that gets triggered when devices are added or removed on the machine.
        // </summary>
        // <remarks>
        // Registration is cumulative, so all registered callbacks will be called whenever there is a change in device topography.
        // </remarks>
        public ProResult AddDeviceChangedCallback(ProDeviceType deviceType, global::System.IntPtr userData, ProDeviceChangedCallback callback)
        {
            // Registrations outlive this call. The delegate must stay referenced until
            // RemoveDeviceChangedCallback has removed it, or the garbage collector may reclaim it
            // while native code still holds its pointer.
            global::System.IntPtr __arg2 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.AddDeviceChangedCallback(__Instance, deviceType, userData, __arg2);
            return __ret;
        }
        
        // <summary>
        // Deregisters a callback that was registered to get triggered when devices are added or removed on the machine.
        // </summary>
        public ProResult RemoveDeviceChangedCallback(ProDeviceType deviceType, global::System.IntPtr userData, ProDeviceChangedCallback callback)
        {
            // Native code sees only the pointer produced here together with deviceType and
            // userData. To match a registration, pass the same delegate instance and the same
            // values that were used when adding.
            global::System.IntPtr __arg2 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.RemoveDeviceChangedCallback(__Instance, deviceType, userData, __arg2);
            return __ret;
        }
        
        // <summary>
        // Attaches a callback to the device enumeration process. The callback will be used for each discovered device, after which the client will get invoked with an index of -1 so the client
        // can know that enumeration is complete. callback cannot be null.
        // </summary>
        public ProResult EnumerateClockSources(global::System.IntPtr userData, ProEnumerateClockSourcesCallback callback)
        {
            // The same delegate lifetime rule as EnumerateDevices applies: keep callback
            // referenced at least until the call that reports index -1.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateClockSources(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // We will take the protobuf and call our internal setClockSource function. ProCore will also validate the protocol under the hood. clockSource cannot be null.
        // </summary>
        public ProResult SetClockSource(global::System.IntPtr clockSourceData, int clockSourceDataSize)
        {
            // The buffer pointer and its size are forwarded unchanged. The wrapper neither copies
            // nor pins the data, so the caller must keep the memory fixed and readable for the
            // whole call.
            var __ret = __Internal.SetClockSource(__Instance, clockSourceData, clockSourceDataSize);
            return __ret;
        }
        
        // <summary>
        // We will register a callback that will be called when the clock source changed. Every time the clock source changes, the clientCallback will be invoked to notify current clock source
        // data along with the userData supplied at the time of registration. clientCallback cannot be null.
        // </summary>
        public ProResult AddClockSourceChangedCallback(global::System.IntPtr userData, ProClockSourceChangedCallback callback)
        {
            // Keep this delegate referenced until RemoveClockSourceChangedCallback has been called
            // for it. Notifications can arrive at any time before that.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.AddClockSourceChangedCallback(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // We will unregister the clockSource changed callback that the client earlier registered for.
        // </summary>
        public ProResult RemoveClockSourceChangedCallback(global::System.IntPtr userData)
        {
            // Removal takes only userData, so userData is the only value available to match the
            // earlier registration. Use the exact pointer that was passed when adding.
            var __ret = __Internal.RemoveClockSourceChangedCallback(__Instance, userData);
            return __ret;
        }
        
        // <summary>
        // Converts the serialized workspace data into a PropresenterWorkspace object and then triggers the workspace by enqueing the object onto an operation queue. Will fail if serializedWorkspace is
        // null or if serializedWorkspaceSize is non-positive. If triggering multiple workspaces, the caller is responsible for ensuring they trigger properly in the desired order.
        // The provided clientData will be passed along unchanged to the ContentTriggered callback during workspace triggering. The returned trigger handle is needed for certain operations,
        // particularly for remote media playback. Trigger handles are not deterministic, and must be returned by the system and stored for later use.
        // </summary>
        public ProResult TriggerWorkspace(ulong handle, global::System.IntPtr serializedWorkspace, int serializedWorkspaceSize, global::System.IntPtr clientData)
        {
            // handle and clientData are forwarded as given. clientData is an opaque pointer that
            // this wrapper never dereferences.
            var __ret = __Internal.TriggerWorkspace(__Instance, handle, serializedWorkspace, serializedWorkspaceSize, clientData);
            return __ret;
        }
        
        // <summary>
        // Causes all outputs matching the provided screen types to be shown, so that they are updated as content is triggered. Supplied bitfield may be a combination of any number
        // of the ProScreenType values.
        // </summary>
        public ProResult ShowOutputs(ProScreenType screenTypes)
        {
            // ProScreenType is sent as a bitfield. Combine values with bitwise OR to show several
            // screen types in one call.
            var __ret = __Internal.ShowOutputs(__Instance, screenTypes);
            return __ret;
        }
        
        // <summary>
        // Causes all outputs matching the provided screen types to be hidden, so that they are no longer updated as content is triggered, but retain their last state. Supplied bitfield may be
        // a combination of any number of the ProScreenType values.
        // </summary>
        public ProResult HideOutputs(ProScreenType screenTypes)
        {
            // Takes the same bitfield form as ShowOutputs, so a mask built for one can be reused
            // for the other.
            var __ret = __Internal.HideOutputs(__Instance, screenTypes);
            return __ret;
        }
        
        // <summary>
        // Shows an identification overlay over output render view. renderID cannot be null or empty.
        // </summary>
        public ProResult ShowIdentificationOverlay(global::System.IntPtr renderID)
        {
            // renderID is a raw pointer forwarded unchanged, and no string conversion happens
            // here.
            var __ret = __Internal.ShowIdentificationOverlay(__Instance, renderID);
            return __ret;
        }
        
        // <summary>
        // Hides identification overlay from render view.
        // </summary>
        public ProResult HideIdentificationOverlays()
        {
            var __ret = __Internal.HideIdentificationOverlays(__Instance);
            return __ret;
        }
        
        // <summary>
        // Adds screen identification overlay
        // </summary>
        public ProResult IdentifyScreens()
        {
            var __ret = __Internal.IdentifyScreens(__Instance);
            return __ret;
        }
        
        // <summary>
        // Adds look identification overlay
        // </summary>
        public ProResult IdentifyLook()
        {
            var __ret = __Internal.IdentifyLook(__Instance);
            return __ret;
        }
        
        // <summary>
        // Disables look identification overlay
        // </summary>
        public ProResult DisableLookIdentification()
        {
            var __ret = __Internal.DisableLookIdentification(__Instance);
            return __ret;
        }
        
        // <summary>
        // Hides screen identification overlay
        // </summary>
        public ProResult DisableScreenIdentification()
        {
            var __ret = __Internal.DisableScreenIdentification(__Instance);
            return __ret;
        }
        
        // <summary>
        // Sends a stage message to all connected screens, similar to the ProPresenter application's similar method. Will fail if stageMessage is null.
        // </summary>
        public ProResult SendStageMessage(global::System.IntPtr stageMessage)
        {
            // The stage message pointer is forwarded unchanged. This wrapper does no marshalling
            // of its contents.
            var __ret = __Internal.SendStageMessage(__Instance, stageMessage);
            return __ret;
        }
        
        // <summary>
        // Hides all stage messages by emitting a stage message with Visibility.isHidden set to true. Will fail if the stageMessage cannot be initialized or hidden.
        // </summary>
        public ProResult HideStageMessage()
        {
            var __ret = __Internal.HideStageMessage(__Instance);
            return __ret;
        }
        
        // <summary>
        // Creates a render view which an application can incorporate into its own UIs for display. The object must be destroyed using the destroyRenderView function, and never used by
        // the calling application directly.
        // </summary>
        public global::System.IntPtr CreateRenderView(ProRenderViewType type, global::System.IntPtr parentView)
        {
            // The returned pointer belongs to the native library. Hand it to DestroyRenderView
            // while this object still holds its instance, because that call forwards __Instance as
            // well.
            var __ret = __Internal.CreateRenderView(__Instance, type, parentView);
            return __ret;
        }
        
        // <summary>
        // Destroys a render view object when the application no longer needs it for display purposes.
        // </summary>
        public ProResult DestroyRenderView(global::System.IntPtr view)
        {
            var __ret = __Internal.DestroyRenderView(__Instance, view);
            return __ret;
        }
        
        // <summary>
        // Allows the caller to specify the screen ID for the sidebar and outline display. This may also be called to change the displayed screen.
        // </summary>
        public ProResult SetSidebarPreviewScreenID(ProUUID screenID)
        {
            // A null screenID becomes Zero. Otherwise the ProUUID's native pointer is only
            // borrowed, so that object must not be disposed before this call returns.
            global::System.IntPtr __arg0 = screenID is null ? global::System.IntPtr.Zero : screenID.__Instance;
            var __ret = __Internal.SetSidebarPreviewScreenID(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // When set, will update the behavior of the foreground layer to set the proper audio playback behavior.
        // </summary>
        public ProResult SetForegroundMediaAudioBehavior(ProContentDestination contentDestination, ProForegroundMediaAudioBehavior foregroundMediaAudioBehavior)
        {
            var __ret = __Internal.SetForegroundMediaAudioBehavior(__Instance, contentDestination, foregroundMediaAudioBehavior);
            return __ret;
        }
        
        // <summary>
        // For each codec enumerated, the caller should pass along the data for that codec, until all codecs were sent, with ownership passed to the caller for which they need to
        // release the memory. The final call to the callback (per stream) should include nil allocation to indicate that there are no more codecs for this streamID.
        // </summary>
        public ProResult EnumerateAvailableCodecs(ProScreenCaptureCodecCallback callback, global::System.IntPtr userData)
        {
            // Unlike the other enumerators, the callback comes before userData here, matching the
            // native parameter order. Keep the delegate referenced until the final call for every
            // stream has arrived.
            global::System.IntPtr __arg0 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateAvailableCodecs(__Instance, __arg0, userData);
            return __ret;
        }
        
        // <summary>
        // Stops a currently running screen capture stream.
        // </summary>
        public ProResult StopScreenCapture(ProUUID streamID)
        {
            // A null streamID becomes Zero. A non-null one lends its native pointer for the call.
            global::System.IntPtr __arg0 = streamID is null ? global::System.IntPtr.Zero : streamID.__Instance;
            var __ret = __Internal.StopScreenCapture(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Stops a currently running screen capture local stream.
        // </summary>
        public ProResult StopLocalScreenCapture(ProUUID streamID)
        {
            // Uses the same ProUUID conversion as StopScreenCapture.
            global::System.IntPtr __arg0 = streamID is null ? global::System.IntPtr.Zero : streamID.__Instance;
            var __ret = __Internal.StopLocalScreenCapture(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Resi.
        // </summary>
        public ProResult ResiSetPreserveFiles(bool shouldPreserve)
        {
            // The native flag is a 32-bit unsigned integer, so true goes out as 1 and false as 0.
            var __arg0 = shouldPreserve ? (uint) 1 : (uint) 0;
            var __ret = __Internal.ResiSetPreserveFiles(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Updates the resi process location.
        // </summary>
        public ProResult ResiSetProcessLocation(global::System.IntPtr location)
        {
            // location is a raw pointer. Choosing its string encoding is left to the caller.
            var __ret = __Internal.ResiSetProcessLocation(__Instance, location);
            return __ret;
        }
        
        /// <summary>
        /// <para>Updates the resi access token.</para>
        /// </summary>
        /// <param name="token">The token will be used for authentication when making a Electronic Streamer API call.</param>
        /// <remarks>
        /// <para>Allows updating the access token at anytime. The access token will be used to</para>
        /// <para>authenticate Electronic Streamer API calls. This API should be called at least</para>
        /// <para>once before making any other resi API calls.</para>
        /// </remarks>
        public ProResult ResiSetAccessToken(global::System.IntPtr token)
        {
            // The token pointer is forwarded unchanged, and this wrapper keeps no copy of it.
            var __ret = __Internal.ResiSetAccessToken(__Instance, token);
            return __ret;
        }
        
        // <summary>
        // The plugin is being removed, prepare resi to be unregistered.
        // </summary>
        public ProResult ResiBeginPluginRemoval()
        {
            var __ret = __Internal.ResiBeginPluginRemoval(__Instance);
            return __ret;
        }
        
        // <summary>
        // Updates are coming to resi, we need to wait for them.
        // </summary>
        public ProResult ResiBeginUpdate()
        {
            var __ret = __Internal.ResiBeginUpdate(__Instance);
            return __ret;
        }
        
        // <summary>
        // The update is done, we can resume resi operations.
        // </summary>
        public ProResult ResiEndUpdate()
        {
            var __ret = __Internal.ResiEndUpdate(__Instance);
            return __ret;
        }
        
        // <summary>
        // Refreshes the service-wide destination groups.
        // </summary>
        public ProResult ResiRefreshDestinationGroups()
        {
            var __ret = __Internal.ResiRefreshDestinationGroups(__Instance);
            return __ret;
        }
        
        // <summary>
        // Aborts any currently running remote stream, and disallows the starting of any new remote streams.
        // </summary>
        public ProResult ResiAbortRemoteStream()
        {
            var __ret = __Internal.ResiAbortRemoteStream(__Instance);
            return __ret;
        }
        
        // <summary>
        // Abort all downloads or uploads and stop all resi related services.
        // </summary>
        public ProResult ResiPrepareForShutdown()
        {
            var __ret = __Internal.ResiPrepareForShutdown(__Instance);
            return __ret;
        }
        
        // <summary>
        // Aborts any currently running file upload, and disallows new file uploads until they can be configured.
        // </summary>
        public ProResult ResiAbortFileUpload()
        {
            var __ret = __Internal.ResiAbortFileUpload(__Instance);
            return __ret;
        }
        
        // <summary>
        // Enumerates the available encoder profiles and passes them back to the client via the supplied callback.
        // </summary>
        public ProResult ResiEnumerateEncoderProfiles(global::System.IntPtr userData, ProEnumerateResiEncoderProfiles callback)
        {
            // Keep the delegate referenced for as long as profiles may still be reported through
            // it.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.ResiEnumerateEncoderProfiles(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Enumerates the available destination groups and passes them back to the client via the supplied callback.
        // </summary>
        public ProResult ResiEnumerateDestinationGroups(global::System.IntPtr userData, ProEnumerateResiDestinationGroups callback)
        {
            // The same delegate lifetime rule as ResiEnumerateEncoderProfiles applies.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.ResiEnumerateDestinationGroups(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Updates the set of audio inputs known by ProCore to the set given within a serialized AudioInputs protocol buffer.
        // </summary>
        public ProResult UpdateAudioInputs(global::System.IntPtr serializedInputsDocument, int serializedSize)
        {
            // serializedSize is the byte length of the buffer at serializedInputsDocument. The
            // buffer is read through the raw pointer and must stay fixed for the call.
            var __ret = __Internal.UpdateAudioInputs(__Instance, serializedInputsDocument, serializedSize);
            return __ret;
        }
        
        // <summary>
        // Begins monitoring input device specified by inputRole (inputRoles). Callback to ProAudioHALDeviceChangedCallback will be called when the HAL device list changes (it will automatically
        // restart any audio inputs that were running at the time).
        // </summary>
        public ProResult StartMonitoringAudioInput(int inputIndex)
        {
            // inputIndex is forwarded without any range check. Only the native side can reject an
            // index that does not exist.
            var __ret = __Internal.StartMonitoringAudioInput(__Instance, inputIndex);
            return __ret;
        }
        
        // <summary>
        // Stops monitoring input device specified by inputRole
        // </summary>
        public ProResult StopMonitoringAudioInput(int inputIndex)
        {
            var __ret = __Internal.StopMonitoringAudioInput(__Instance, inputIndex);
            return __ret;
        }
        
        // <summary>
        // Updates the set of clear groups known by ProCore to the set given within a serialized ClearGroups protocol buffer.
        // </summary>
        public ProResult UpdateClearGroups(global::System.IntPtr serializedClearGroupsDocument, int serializedSize)
        {
            // The same buffer rules as UpdateAudioInputs apply: a pointer plus its byte length,
            // neither copied nor pinned here.
            var __ret = __Internal.UpdateClearGroups(__Instance, serializedClearGroupsDocument, serializedSize);
            return __ret;
        }
        
        // <summary>
        // Starts monitoring the audio of an input specified by inputIndex. Behavior differs from StartMonitoringAudioInput only with respect to how recoverableInputError
        // callbacks will be handled, which here, will be handled by ProAudio. May only be set of the input with the specified inputIndex has been opened using the Audio Port.
        // </summary>
        public ProResult StartMonitoringVideoInputAudio(int inputIndex)
        {
            // inputIndex is forwarded without a range check.
            var __ret = __Internal.StartMonitoringVideoInputAudio(__Instance, inputIndex);
            return __ret;
        }
        
        // <summary>
        // Stops monitoring the audio of an input specified by inputIndex. May only be set of the input with inputIndex was being monitored using StartMonitoringVideoInputAudio.
        // </summary>
        public ProResult StopMonitoringVideoInputAudio(int inputIndex)
        {
            // inputIndex is forwarded without a range check.
            var __ret = __Internal.StopMonitoringVideoInputAudio(__Instance, inputIndex);
            return __ret;
        }
        
        // <summary>
        // Configures video input at index inputIndex for preview if set to true, layer otherwise. Multiple video feed preview/layer assignment is supported. Only
        // 1 video input per call can be configured for preview, while any number of video inputs can be configured for layer.
        // </summary>
        public ProResult PreviewVideoInput(int inputIndex)
        {
            // inputIndex is forwarded without a range check. Only one index can be passed per
            // call.
            var __ret = __Internal.PreviewVideoInput(__Instance, inputIndex);
            return __ret;
        }
        
        // <summary>
        // Updates the set of video inputs known by ProCore to the set given within a serialized VideoInputs protocol buffer.
        // </summary>
        public ProResult UpdateVideoInputs(global::System.IntPtr serializedInputsDocument, int serializedSize)
        {
            // The same buffer rules as UpdateAudioInputs apply.
            var __ret = __Internal.UpdateVideoInputs(__Instance, serializedInputsDocument, serializedSize);
            return __ret;
        }
        
        // <summary>
        // Used to update NDI Finder setting.
        // </summary>
        public ProResult UpdateNDIFinderSettings(ProNDIFinderSettings settings)
        {
            // A null settings object becomes Zero. Otherwise its native pointer is borrowed for
            // the duration of the call.
            global::System.IntPtr __arg0 = settings is null ? global::System.IntPtr.Zero : settings.__Instance;
            var __ret = __Internal.UpdateNDIFinderSettings(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Sends an Action to ProCore to be processed. Output responses are sent asynchronously via notification callbacks.
        // </summary>
        public ProResult LinkAction(global::System.IntPtr protoDataIn, int bytesIn)
        {
            // The return value reports only whether the action was accepted. Its output arrives
            // through the delegate given to LinkActionRegisterCallback, so that callback should
            // already be registered when results are needed.
            var __ret = __Internal.LinkAction(__Instance, protoDataIn, bytesIn);
            return __ret;
        }
        
        // <summary>
        // Registers a callback to be called whenever a ProCoreOut protocol buffer object is produced. This will be called asynchronously as a result of submitting a related Action via LinkIn.
        // </summary>
        public ProResult LinkActionRegisterCallback(global::System.IntPtr userData, ProLinkCallback callback)
        {
            // Output is produced asynchronously. This delegate must stay referenced for as long as
            // submitted actions may still produce output.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.LinkActionRegisterCallback(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Acquires an activation handle for triggering content, if available. trigger should be stored and passed in to other routines until triggering begins. Remote media playback requires a
        // trigger handle to be used, and multi-track content must be uniquely identified.
        // </summary>
        public ulong AcquireTriggerHandle()
        {
            // The value is kept by the caller and passed into the handle-taking calls, such as
            // TriggerWorkspace, TriggerPrerollAction and TriggerPrerollCue.
            var __ret = __Internal.AcquireTriggerHandle(__Instance);
            return __ret;
        }
        
        // <summary>
        // Whereas triggerPrerollAction will trigger the action in a prepare then play step, this function will cause an action stored with handle trigger and validated to begin triggering now.
        // </summary>
        public ProResult TriggerActivateWithHandle(ulong handle)
        {
            // handle is forwarded as given. It is expected to be one obtained from
            // AcquireTriggerHandle.
            var __ret = __Internal.TriggerActivateWithHandle(__Instance, handle);
            return __ret;
        }
        
        // <summary>
        // Triggers a preroll action buffer: actionBuffer must not be null, and 0 < actionSize <= int32_max. The supplied client data will be returned unchanged in the associated
        // ContentTriggered callback.
        // </summary>
        public ProResult TriggerPrerollAction(ulong handle, global::System.IntPtr actionBuffer, int actionSize, global::System.IntPtr triggerOptionsBuffer, int triggerOptionsSize, global::System.IntPtr clientData)
        {
            // The action and options buffers are separate, each with its own byte count. Both are
            // read through raw pointers and must stay fixed for the call.
            var __ret = __Internal.TriggerPrerollAction(__Instance, handle, actionBuffer, actionSize, triggerOptionsBuffer, triggerOptionsSize, clientData);
            return __ret;
        }
        
        // <summary>
        // Triggers a preroll cue buffer: cueBuffer must not be null, and 0 < cueSize <= int32_max. The supplied client data will be returned unchanged in the associated ContentTriggered
        // callback. This is primarily used for remote media playback.
        // </summary>
        public ProResult TriggerPrerollCue(ulong handle, global::System.IntPtr cueBuffer, int cueSize, global::System.IntPtr triggerOptionsBuffer, int triggerOptionsSize, global::System.IntPtr clientData)
        {
            // The same buffer rules as TriggerPrerollAction apply to the cue and options buffers.
            var __ret = __Internal.TriggerPrerollCue(__Instance, handle, cueBuffer, cueSize, triggerOptionsBuffer, triggerOptionsSize, clientData);
            return __ret;
        }
        
        // <summary>
        // Immediately triggers the saved Test Pattern action. The supplied user data will be returned unchanged in the associated ContentTriggered callback.
        // </summary>
        public ProResult TriggerTestPattern(ulong handle, global::System.IntPtr clientData)
        {
            var __ret = __Internal.TriggerTestPattern(__Instance, handle, clientData);
            return __ret;
        }
        
        // <summary>
        // Triggers a clear layer action, optionally for a specified layer. This method is deprecated.
        // </summary>
        public ProResult TriggerClearLayerAction(ProContentDestination contentDestination, ProLayerIndex layerIndex)
        {
            var __ret = __Internal.TriggerClearLayerAction(__Instance, contentDestination, layerIndex);
            return __ret;
        }
        
        // <summary>
        // Triggers a clear action given a specific piece of content, layer and UUID for that content. Will log an error if the specified context is inconsistent with what's being displayed.
        // </summary>
        public ProResult TriggerClearSlotAction(ProContentDestination contentDestination, ProLayerIndex layerIndex, ProUUID slotID)
        {
            // A null slotID becomes Zero.
            global::System.IntPtr __arg2 = slotID is null ? global::System.IntPtr.Zero : slotID.__Instance;
            var __ret = __Internal.TriggerClearSlotAction(__Instance, contentDestination, layerIndex, __arg2);
            return __ret;
        }
        
        // <summary>
        // Triggers a clear all action, which will clear all layers from all outputs immediately.
        // </summary>
        public ProResult TriggerClearAllAction()
        {
            var __ret = __Internal.TriggerClearAllAction(__Instance);
            return __ret;
        }
        
        // <summary>
        // Changes the active build for a slide that has one.
        // </summary>
        public ProResult TriggerBuildIndex(ulong trigger, ProUUID slideID, int buildIndex)
        {
            // A null slideID becomes Zero. buildIndex is forwarded without a range check.
            global::System.IntPtr __arg1 = slideID is null ? global::System.IntPtr.Zero : slideID.__Instance;
            var __ret = __Internal.TriggerBuildIndex(__Instance, trigger, __arg1, buildIndex);
            return __ret;
        }
        
        // <summary>
        // Updates a slide element.
        // </summary>
        public ProResult TriggerSlideElementUpdate(ulong trigger, ProUUID slideID, ProUUID elementID)
        {
            // Each UUID may be null on its own and is then sent as Zero, independently of the
            // other.
            global::System.IntPtr __arg1 = slideID is null ? global::System.IntPtr.Zero : slideID.__Instance;
            global::System.IntPtr __arg2 = elementID is null ? global::System.IntPtr.Zero : elementID.__Instance;
            var __ret = __Internal.TriggerSlideElementUpdate(__Instance, trigger, __arg1, __arg2);
            return __ret;
        }
        
        // <summary>
        // Sets the slide on stage only flag if it is available.
        // </summary>
        public ProResult TriggerSlideOnStageOnlyAction(bool stageOnly)
        {
            // true goes out as 1 and false as 0.
            var __arg0 = stageOnly ? (uint) 1 : (uint) 0;
            var __ret = __Internal.TriggerSlideOnStageOnlyAction(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Triggers a Logo Display action
        // </summary>
        public ProResult TriggerLogo(ulong handle, global::System.IntPtr actionBuffer, int actionSize)
        {
            // actionBuffer and actionSize are forwarded unchanged. The buffer must stay fixed for
            // the call.
            var __ret = __Internal.TriggerLogo(__Instance, handle, actionBuffer, actionSize);
            return __ret;
        }
        
        // <summary>
        // Update the media playback markers for the content in the specified layer. Will return a failure if the trigger handle is for an older playback, if the playback does not support markers, or if the marker update is improperly formatted.
        // </summary>
        public ProResult UpdateMediaPlaybackMarkers(ulong triggerHandle, ProLayerIndex layer, global::System.IntPtr markerUpdateData, int markerUpdateDataSize)
        {
            var __ret = __Internal.UpdateMediaPlaybackMarkers(__Instance, triggerHandle, layer, markerUpdateData, markerUpdateDataSize);
            return __ret;
        }
        
        // <summary>
        // Attempts to open a listening socket on port given by the pointer, or if it targets DYNAMIC_PORT, will have ProCore select an available port and update the pointer to indicate which one
        // was chosen. Will return a failure if port is null, if the port does not target DYNAMIC_PORT and is 0, and if the listener service could not be started.
        // </summary>
        public ProResult NetStartListener(ushort* port)
        {
            // port must point to writable memory, for example &local for a ushort local. When
            // DYNAMIC_PORT is requested, the chosen port is read back from that same location
            // after the call.
            var __ret = __Internal.NetStartListener(__Instance, port);
            return __ret;
        }
        
        // <summary>
        // Stops the web server listener started with 'proNetStartListener'.
        // </summary>
        public ProResult NetStopListener()
        {
            var __ret = __Internal.NetStopListener(__Instance);
            return __ret;
        }
        
        // <summary>
        // Sets the service configuration options for the Network Service.
        // </summary>
        public ProResult NetSetServiceConfig(ProNetServiceConfig config)
        {
            // A null config becomes Zero. Otherwise its native pointer is borrowed for the call.
            global::System.IntPtr __arg0 = config is null ? global::System.IntPtr.Zero : config.__Instance;
            var __ret = __Internal.NetSetServiceConfig(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Set any or all of the websocket callbacks.
        // </summary>
        public ProResult NetSetWSCallbacks(global::System.IntPtr userData, ProWSConnectedCallback connectedCallback, ProWSDisconnectedCallback disconnectedCallback, ProWSMessageCallback messageCallback)
        {
            // Each callback is converted separately, so any of them may be null and is then sent
            // as Zero. Every non-null delegate must stay referenced while the listener can still
            // raise websocket events.
            global::System.IntPtr __arg1 = connectedCallback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(connectedCallback);
            global::System.IntPtr __arg2 = disconnectedCallback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(disconnectedCallback);
            global::System.IntPtr __arg3 = messageCallback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(messageCallback);
            var __ret = __Internal.NetSetWSCallbacks(__Instance, userData, __arg1, __arg2, __arg3);
            return __ret;
        }
        
        // <summary>
        // Close a socket of a particular client.
        // </summary>
        public ProResult NetWSCloseClient(ulong clientHandle)
        {
            var __ret = __Internal.NetWSCloseClient(__Instance, clientHandle);
            return __ret;
        }
        
        // <summary>
        // Send a message on a websocket to a particular client.
        // </summary>
        public ProResult NetWSSendClient(ulong clientHandle, ProWSMessageData messageData)
        {
            // A null messageData becomes Zero. Otherwise its native pointer is borrowed for the
            // call.
            global::System.IntPtr __arg1 = messageData is null ? global::System.IntPtr.Zero : messageData.__Instance;
            var __ret = __Internal.NetWSSendClient(__Instance, clientHandle, __arg1);
            return __ret;
        }
        
        // <summary>
        // Send a message using the 'unified' network API protocol. No particular websocket needs to be specified, because the message will be sent to every websocket connection that is subscribed. This is the preferred way to send messages for chunked general data transfers like thumbnail images.
        // </summary>
        public ProResult NetSendNetworkAPIMessage(ProWSMessageData messageData)
        {
            // Same conversion as NetWSSendClient, but no client handle is given.
            global::System.IntPtr __arg0 = messageData is null ? global::System.IntPtr.Zero : messageData.__Instance;
            var __ret = __Internal.NetSendNetworkAPIMessage(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Send a message using the 'unified' network API protocol to the one connection whose request it answers.
        // </summary>
        public ProResult NetSendNetworkAPIReply(ulong clientHandle, ProWSMessageData messageData)
        {
            global::System.IntPtr __arg1 = messageData is null ? global::System.IntPtr.Zero : messageData.__Instance;
            var __ret = __Internal.NetSendNetworkAPIReply(__Instance, clientHandle, __arg1);
            return __ret;
        }
        
        // <summary>
        // Allocate/store the messageData for repeated use.
        // </summary>
        public ProResult NetSetNetworkMessageData(global::System.IntPtr messageData, int packetSize)
        {
            // packetSize is forwarded unchanged alongside the raw messageData pointer.
            var __ret = __Internal.NetSetNetworkMessageData(__Instance, messageData, packetSize);
            return __ret;
        }
        
        // <summary>
        // Send a status configuration message on the websockets
        // </summary>
        public ProResult NetSendConfigurationMessage(global::System.IntPtr messageData, int messageDataSize)
        {
            var __ret = __Internal.NetSendConfigurationMessage(__Instance, messageData, messageDataSize);
            return __ret;
        }
        
        public ProResult MigrateDocument(global::System.IntPtr oldFilePath, global::System.IntPtr newFilePath, ProMigrationType migrationType)
        {
            // Both paths are raw pointers, and no string marshalling happens here. The caller must
            // supply them in the encoding the native side expects.
            var __ret = __Internal.MigrateDocument(__Instance, oldFilePath, newFilePath, migrationType);
            return __ret;
        }
        
        // <summary>
        // Retrieves metadata for the specified media asynchronously through the specified callback.
        // </summary>
        public ProResult GetMediaMetadata(global::System.IntPtr metadataRequestInfo, int metadataRequestInfoSize, bool isImport, bool useDefaultNativeRotation, global::System.IntPtr userData, ProMediaMetadataRequestCallback callback)
        {
            // The two booleans are sent independently, each as 1 or 0.
            var __arg3 = isImport ? (uint) 1 : (uint) 0;
            var __arg4 = useDefaultNativeRotation ? (uint) 1 : (uint) 0;
            // Metadata is delivered asynchronously. Keep callback referenced until it has been
            // invoked.
            global::System.IntPtr __arg5 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.GetMediaMetadata(__Instance, metadataRequestInfo, metadataRequestInfoSize, __arg3, __arg4, userData, __arg5);
            return __ret;
        }
        
        // <summary>
        // Renders frameCount frames of a transition between two images; the callback receives
        // them during the call.
        // </summary>
        public ProResult GenerateTransitionImages(global::System.IntPtr transition, int transitionSize, global::System.IntPtr startImage, int startImageSize, global::System.IntPtr endImage, int endImageSize, int width, int height, int frameCount, global::System.IntPtr userData, ProTransitionImagesCallback callback)
        {
            global::System.IntPtr __arg10 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            return __Internal.GenerateTransitionImages(__Instance, transition, transitionSize, startImage, startImageSize, endImage, endImageSize, width, height, frameCount, userData, __arg10);
        }
        
        // <summary>
        // Requests a snapshot.
        // </summary>
        public ProResult GetPreviewSnapshot(ProRenderViewType previewType, int thumbnailWidth, int thumbnailHeight, ProInsets cropInsets, int rotation, global::System.IntPtr userData, ProMediaSnapshotRequestCallback callback)
        {
            // A null cropInsets becomes Zero. Otherwise its native pointer is borrowed for the
            // call.
            global::System.IntPtr __arg3 = cropInsets is null ? global::System.IntPtr.Zero : cropInsets.__Instance;
            // Keep the snapshot callback referenced until it has run.
            global::System.IntPtr __arg6 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.GetPreviewSnapshot(__Instance, previewType, thumbnailWidth, thumbnailHeight, __arg3, rotation, userData, __arg6);
            return __ret;
        }
        
        // <summary>
        // Request a slide snapshot to be taken asynchronously.
        // </summary>
        public ProResult RequestSlideSnapshot(global::System.IntPtr slideProtoBuffer, uint slideProtoBufferSize, global::System.IntPtr presentationProtoBuffer, uint presentationProtoBufferSize, uint width, uint height, global::System.IntPtr userData, ProSlideSnapshotCallback callback)
        {
            // Buffer sizes and dimensions here are unsigned, unlike the int sizes used elsewhere
            // in this class. Keep the callback referenced until the snapshot arrives.
            global::System.IntPtr __arg8 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.RequestSlideSnapshot(__Instance, slideProtoBuffer, slideProtoBufferSize, presentationProtoBuffer, presentationProtoBufferSize, width, height, userData, __arg8);
            return __ret;
        }
        
        // <summary>
        // Enumerates the available NDI modes and passes them back to the client via the supplied callback.
        // </summary>
        public ProResult EnumerateAvailableNDIModes(global::System.IntPtr userData, ProEnumerateNDIModesCallback callback)
        {
            // Keep the delegate referenced while modes may still be reported.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateAvailableNDIModes(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Enumerates the available transitions and passes them back to the client via the supplied callback.
        // </summary>
        public ProResult EnumerateAvailableTransitions(global::System.IntPtr userData, ProEnumerateTransitionsCallback callback)
        {
            // Keep the delegate referenced while transitions may still be reported.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateAvailableTransitions(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Enumerates the available text animations and passes them back to the client via the supplied callback.
        // </summary>
        public ProResult EnumerateAvailableTextAnimations(global::System.IntPtr userData, ProEnumerateTransitionsCallback callback)
        {
            // Text animations are reported through the same delegate type as transitions. Keep it
            // referenced while entries may still arrive.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateAvailableTextAnimations(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Enumerates the available effects and passes them back to the client via the supplied callback.
        // </summary>
        public ProResult EnumerateAvailableEffects(global::System.IntPtr userData, ProEnumerateEffectsCallback callback)
        {
            // Keep the delegate referenced while effects may still be reported.
            global::System.IntPtr __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.EnumerateAvailableEffects(__Instance, userData, __arg1);
            return __ret;
        }
        
        // <summary>
        // Enables watermarking by ProCore using the image data given in imageData: must be non-null. Will continue and replace an existing watermark set
        // with a new one. Provided texture must remain valid until the watermark is disabled with proDisableWatermark.
        // </summary>
        public ProResult EnableWatermark(global::System.IntPtr imageData, int imageWidth, int imageHeight, global::System.IntPtr textData, int textWidth, int textHeight)
        {
            // The image and text buffers are independent, and each has its own width and height.
            // Both pointers are forwarded unchanged.
            var __ret = __Internal.EnableWatermark(__Instance, imageData, imageWidth, imageHeight, textData, textWidth, textHeight);
            return __ret;
        }
        
        // <summary>
        // Disables any current watermarks drawn by ProCore. It is safe to call this function when there are no current watermarks.
        // </summary>
        public ProResult DisableWatermark()
        {
            var __ret = __Internal.DisableWatermark(__Instance);
            return __ret;
        }
        
        // <summary>
        // Shows or hides stats overlay
        // </summary>
        public ProResult SetOnScreenStatsVisible(bool isVisible)
        {
            // true goes out as 1 and false as 0.
            var __arg0 = isVisible ? (uint) 1 : (uint) 0;
            var __ret = __Internal.SetOnScreenStatsVisible(__Instance, __arg0);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing an assembled and validated Action as an input. The input buffer and structure, which represents the deserialized version of the input, and updates the different windows using the supplied Action.
        // </summary>
        public ProResult InspectAction(global::System.IntPtr actionBuffer, int actionBufferSize)
        {
            var __ret = __Internal.InspectAction(__Instance, actionBuffer, actionBufferSize);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing an assembled and validated Action as an input. The input buffer and structure, which represents the deserialized version of the input, and updates the different windows using the supplied Action.
        // </summary>
        public ProResult InspectActionWithResult(global::System.IntPtr actionBuffer, int actionBufferSize, global::System.IntPtr userData, ProInspectActionResultCallback callback)
        {
            // Keep callback referenced until the result has been reported through it.
            global::System.IntPtr __arg3 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback);
            var __ret = __Internal.InspectActionWithResult(__Instance, actionBuffer, actionBufferSize, userData, __arg3);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing a Transport action and layer number (0 relative) to update the transport state of the media layer. Will fail if that layer does not currently have a media
        // playback. Please not that this should only be used against a trigger handle of a Media playback, and only a media playback.
        // </summary>
        public ProResult ControlTransport(ProLayerIndex layerIndex, global::System.IntPtr actionBuffer, int actionBufferSize)
        {
            // layerIndex and the buffer are forwarded unchanged. The buffer must stay fixed for
            // the call.
            var __ret = __Internal.ControlTransport(__Instance, layerIndex, actionBuffer, actionBufferSize);
            return __ret;
        }
        
        public ProResult CancelAutoAdvance(ProLayerIndex layer)
        {
            var __ret = __Internal.CancelAutoAdvance(__Instance, layer);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing a synchronization action and returns a session handle that represents the session with ProCore.
        // </summary>
        public ulong CreateTimedPlaybackSession(global::System.IntPtr sessionInfoData, int sessionInfoDataSize)
        {
            // The returned handle identifies the session in UpdateTimedPlaybackSession,
            // GetTimedPlaybackSessionStatus and DestroyTimedPlaybackSession, so the caller must
            // keep it.
            var __ret = __Internal.CreateTimedPlaybackSession(__Instance, sessionInfoData, sessionInfoDataSize);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing a synchronization action and session handle that represents the session with ProCore and destroys the associated timed session.
        // </summary>
        public ProResult DestroyTimedPlaybackSession(ulong sessionHandle)
        {
            var __ret = __Internal.DestroyTimedPlaybackSession(__Instance, sessionHandle);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing a synchronization action and session handle that represents the session with ProCore and updates the status of timed soptions.
        // </summary>
        public ProResult UpdateTimedPlaybackSession(ulong sessionHandle, global::System.IntPtr sessionUpdateData, int sessionUpdateDataSize)
        {
            // The same buffer rules as the other serialized inputs apply: pointer and byte length,
            // neither copied nor pinned here.
            var __ret = __Internal.UpdateTimedPlaybackSession(__Instance, sessionHandle, sessionUpdateData, sessionUpdateDataSize);
            return __ret;
        }
        
        // <summary>
        // Gets the status of a currently active timed session. status must not be null.
        // </summary>
        public ProResult GetTimedPlaybackSessionStatus(ulong sessionHandle, TimedPlaybackStatus status)
        {
            // The status comes back through the memory behind status.__Instance. The object must
            // stay alive across the call and is read after it returns.
            global::System.IntPtr __arg1 = status is null ? global::System.IntPtr.Zero : status.__Instance;
            var __ret = __Internal.GetTimedPlaybackSessionStatus(__Instance, sessionHandle, __arg1);
            return __ret;
        }
        
        // <summary>
        // Takes a protobuf buffer representing an assembled and validated Action as an input. The input buffer.
        // </summary>
        public ProResult SendData(global::System.IntPtr data, int size)
        {
            // data and size are forwarded unchanged. The buffer must stay fixed for the call.
            var __ret = __Internal.SendData(__Instance, data, size);
            return __ret;
        }
        
        public ProResult IsMultiTracksContentAuthorized(global::System.IntPtr owner, long tetherExpirationSeconds, int* isAuthorized)
        {
            // isAuthorized must point to a writable int. The answer is written there, separately
            // from the returned result code.
            var __ret = __Internal.IsMultiTracksContentAuthorized(__Instance, owner, tetherExpirationSeconds, isAuthorized);
            return __ret;
        }
        
        // <summary>
        // Provides a private D3D11 texture and target dimensions to render the most recently triggered test pattern into the provided texture.
        // Will return a failure if the texture is null, the data provided is null, or if the size is 0 or less.
        // </summary>
        public ProResult RenderTestPatternPreview(global::System.IntPtr data, int size, global::System.IntPtr texture, int width, int height)
        {
            // texture is a raw native pointer. width and height are forwarded without checks here.
            var __ret = __Internal.RenderTestPatternPreview(__Instance, data, size, texture, width, height);
            return __ret;
        }
        
        // <summary>
        // Provides a private D3D11 texture and target dimensions to render a specific preview to the texture. Will fail if texture is nil,
        // width / height are non-positive, and if the usage is an error value.
        // </summary>
        public ProResult RenderPreview(ProRenderViewType previewType, global::System.IntPtr texture, int width, int height)
        {
            // texture, width and height are forwarded unchanged, and no checks happen in the
            // wrapper.
            var __ret = __Internal.RenderPreview(__Instance, previewType, texture, width, height);
            return __ret;
        }
        
        // <summary>
        // Creates a new output window for the given screenID. Will fail if no output screen exists for the provided screenID.
        // </summary>
        public ProResult CreateOutputWindow(ProUUID screenID)
        {
            global::System.IntPtr __arg0 = screenID is null ? global::System.IntPtr.Zero : screenID.__Instance;
            // A null screenID becomes Zero. Otherwise its native pointer is borrowed for the call.
            var __ret = __Internal.CreateOutputWindow(__Instance, __arg0);
            return __ret;
        }
        
        public ProResult GpuMeetsMinRequirement(int* meetsMinReq)
        {
            // meetsMinReq must point to a writable int. The answer is written there, apart from
            // the returned result code.
            var __ret = __Internal.GpuMeetsMinRequirement(__Instance, meetsMinReq);
            return __ret;
        }
        
        /// <summary>
        /// Static and protected so a derived class can ask the native library to create the engine.
        /// The returned ProResult is the only status that comes back. createInfo and installPath
        /// are forwarded as raw pointers and are not copied here.
        /// </summary>
        protected static ProResult CreateInstance(ProCoreInstanceCreateInfo createInfo, global::System.IntPtr installPath, ProCoreInstanceBase proCore)
        {
            // A null createInfo becomes Zero. Otherwise only its native pointer is borrowed, so
            // that object must stay undisposed until this call returns.
            global::System.IntPtr __arg0 = createInfo == null ? global::System.IntPtr.Zero : createInfo.__Instance;
            // A null proCore is sent as the address of a Zero pointer, not as a null address, so
            // the native side always gets a readable pointer-sized slot.
            global::System.IntPtr __arg2 = proCore == null ? global::System.IntPtr.Zero : proCore.__Instance;
            // The native side gets the address of the local __arg2, not the pointer value itself.
            // That address is on this method's stack frame, so it is valid only until the native
            // call returns. Native code must not keep it for later writes.
            global::System.IntPtr __arg2Ptr = new global::System.IntPtr(&__arg2);
            var __ret = __Internal.CreateInstance(__arg0, installPath, __arg2Ptr);
            if (proCore != null)
                proCore.__Instance = __arg2;
            return __ret;
        }
    }
}
