/*
 * Fills the native create-info record field by field through write-only properties, each of which
 * stores straight into the struct at __Instance, so the wrapper must hold a live record when they
 * are set. Struct-valued settings are copied by value from another wrapper's record, and flags
 * become 1 or 0. Callbacks become native function pointers, with null turning into a zero pointer.
 * Each callback has a matching raw user-data pointer, stored as given.
 */
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

// The settings ProCoreInstance writes into the create info before the engine is created. Callbacks
// are stored as function pointers; their delegates must be kept alive by the caller.
public unsafe partial class ProCoreInstanceCreateInfo
{
    /// <summary>
    /// Reinterprets the wrapper's address as the native layout on each access; nothing is cached,
    /// so it follows __Instance and points at zero once the wrapper is disposed.
    /// </summary>
    private __Internal* Native => (__Internal*)__Instance;

    /// <summary>
    /// Copies the whole record of the given wrapper into the field, so later changes to that
    /// wrapper do not reach the create info; a null value throws when its __Instance is read.
    /// </summary>
    public ProVersionInformation VersionInformation { set => Native->versionInformation = *(ProVersionInformation.__Internal*)value.__Instance; }

    public ProNDIFinderSettings NdiFinderSettings { set => Native->ndiFinderSettings = *(ProNDIFinderSettings.__Internal*)value.__Instance; }

    public ProCoreRenderMode RenderMode { set => Native->renderMode = value; }

    public ProCoreRenderBitDepth RenderBitDepth { set => Native->renderBitDepth = value; }

    public ProCoreRenderStatsLevel RenderStatsLevel { set => Native->renderStatsLevel = value; }

    /// <summary>
    /// The native field is an unsigned integer: true stores 1u and false stores 0u.
    /// </summary>
    public bool UseSoftwareRendering { set => Native->useSoftwareRendering = value ? 1u : 0u; }

    /// <summary>
    /// Set apart from FeatureFlagsData below; nothing here checks that this size matches the data
    /// at that pointer.
    /// </summary>
    public int FeatureFlagsDataSize { set => Native->featureFlagsDataSize = value; }

    /// <summary>
    /// Passing null writes a zero pointer rather than throwing; every callback setter below follows
    /// this same pattern with its own field.
    /// </summary>
    public ProMessageCallback MessageCallback { set => Native->messageCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    /// <summary>
    /// The user-data pointer is written unchanged; nothing here reads or frees it.
    /// </summary>
    public IntPtr MessageCallbackUserData { set => Native->messageCallbackUserData = value; }

    public ProTriggerTransferCallback TriggerTransferCallback { set => Native->triggerTransferCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr TriggerTransferUserData { set => Native->triggerTransferUserData = value; }

    public ProAsyncTriggerTransferCallback AsyncTriggerTransferCallback { set => Native->asyncTriggerTransferCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr AsyncTriggerTransferUserData { set => Native->asyncTriggerTransferUserData = value; }

    public ProOperationStateChangedCallback OperationStateCallback { set => Native->operationStateCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr OperationStateUserData { set => Native->operationStateUserData = value; }

    public ProResourceStateChangedCallback ResourceStateCallback { set => Native->resourceStateCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr ResourceStateUserData { set => Native->resourceStateUserData = value; }

    public ProTransportStatusChangedCallback TransportStatusCallback { set => Native->transportStatusCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr TransportStatusUserData { set => Native->transportStatusUserData = value; }

    public ProAudioInputStatusChangedCallback AudioInputStatusCallback { set => Native->audioInputStatusCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr AudioInputStatusUserData { set => Native->audioInputStatusUserData = value; }

    public ProScreenCaptureStatusChangedCallback ScreenCaptureStatusCallback { set => Native->screenCaptureStatusCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr ScreenCaptureStatusUserData { set => Native->screenCaptureStatusUserData = value; }

    public ProResiCallback ResiCallback { set => Native->resiCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr ResiCallbackUserData { set => Native->resiCallbackUserData = value; }

    public ProCloseDisplayButtonClickedCallback CloseDisplayButtonCallback { set => Native->closeDisplayButtonCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr CloseDisplayButtonUserData { set => Native->closeDisplayButtonUserData = value; }

    public ProCommunicationCallback CommunicationCallback { set => Native->communicationCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr CommunicationUserData { set => Native->communicationUserData = value; }

    public ProVideoInputStatusChangedCallback VideoInputCallback { set => Native->videoInputCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr VideoInputUserData { set => Native->videoInputUserData = value; }

    public ProAudioInputActionCallback AudioInputActionCallback { set => Native->audioInputActionCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr AudioInputActionUserData { set => Native->audioInputActionUserData = value; }

    public ProImageRequestCallback ImageRequestCallback { set => Native->imageRequestCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr ImageRequestCallbackUserData { set => Native->imageRequestCallbackUserData = value; }

    public ProSendDataResponseCallback SendDataResponseCallback { set => Native->sendDataResponseCallback = value == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(value); }

    public IntPtr SendDataResponseCallbackUserData { set => Native->sendDataResponseCallbackUserData = value; }

    /// <summary>
    /// Only the address is stored, not the bytes it points to, so the data must still be in place
    /// whenever the native side reads this field.
    /// </summary>
    public IntPtr FeatureFlagsData { set => Native->featureFlagsData = value; }
}
