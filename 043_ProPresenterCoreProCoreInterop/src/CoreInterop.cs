/*
 * Declares the shared enums and callback delegate types for the interop layer. The enums pin
 * explicit numbers for screens, screen capture, triggering, timers, video devices and WebSocket
 * data, and most of them end with a MaxValue member. The managed delegates carry message types
 * from Pro.SerializationInterop.RVProtoData, while two Cdecl-attributed delegates give the shapes
 * that unmanaged code calls back through.
 */
using ProPresenterCore.ProCore.Interop.Resi;
using System.Runtime.InteropServices;
using System.Security;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;
using CueGroup = Pro.SerializationInterop.RVProtoData.CueGroup;
using ImageData = Pro.SerializationInterop.RVProtoData.ImageData;
using PlaylistItemGroup = Pro.SerializationInterop.RVProtoData.PlaylistItemGroup;
using Presentation = Pro.SerializationInterop.RVProtoData.Presentation;
using PresentationPlaylist = Pro.SerializationInterop.RVProtoData.PresentationPlaylist;
using SendDataResponse = Pro.SerializationInterop.RVProtoData.SendDataResponse;
using Slide = Pro.SerializationInterop.RVProtoData.Slide;
using SlideGroup = Pro.SerializationInterop.RVProtoData.SlideGroup;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// Bit flags: Audience is 1, Stage is 2 and All is their union, 3, so a screen set is tested with
/// bitwise AND.
/// </summary>
[Flags]
public enum ProScreenType : uint
{
    None = 0x00000000,
    Audience = 0x00000001 << 0,
    Stage = 0x00000001 << 1,
    All = Audience | Stage,
    /// <summary>
    /// 0x7fffffff has every low bit set, including bits 0 and 1, so a HasFlag test for Audience or
    /// Stage is true on MaxValue.
    /// </summary>
    MaxValue = 0x7fffffff,
};

/// <summary>
/// Members without explicit values count up from 0, so the default value of this enum and the two
/// that follow is their first member.
/// </summary>
public enum ProScreenCaptureState
{
    Inactive,
    Active,
    Caution,
    Error,
    MaxValue = 0x7fffffff
};

public enum ProScreenCaptureDiskStatus
{
    OK,
    Low,
    Critical,
    MaxValue = 0x7fffffff
};

public enum ProScreenCaptureStreamStatus
{
    Inactive,
    Connecting,
    Connected,
    ConnectionFailed,
    Reconnecting,
    ConnectionDropped,
    MaxValue = 0x7fffffff
};

/// <summary>
/// Codec numbers follow declaration order (H264 is 0, Notch is 14), so inserting or reordering
/// members changes the value stored or passed for every later codec.
/// </summary>
public enum ProScreenCaptureCodec
{
    H264,
    H264Software,
    H265,
    H265Software,
    PRORES422PROXY,
    PRORES422LT,
    PRORES422,
    PRORES422HQ,
    PRORES4444,
    PRORES4444XQ,
    HAP,
    HAPAlpha,
    HAPQ,
    HAPQAlpha,
    Notch,
    MaxValue = 0x7fffffff
};

public enum TimedPlaybackState { Stopped = 0, Playing = 1, Error = 2, MaxValue = int.MaxValue };

#region Resi Callback Types

public delegate void ResiTransferDelegate(Transfer resiTransfer);

#endregion

#region Triggering Callback Types

/// <summary>
/// The returned Cue is the data resolved for the given source, identifier type and identifier
/// string.
/// </summary>
public delegate Cue RequestCueDataDelegate(ProDataRequestSource source, ProDataRequestIdentifierType type, string identifier);

public delegate void ResourceStateChangedDelegate(Triggering.Types.ResourceAddress address, ProResourceState resourceState, ResourceUpdateInfo updateInfo);

/// <summary>
/// This managed form returns bool, whereas the unmanaged ProSelectItemCallback returns uint for the
/// same request.
/// </summary>
public delegate bool SelectItemDelegate(ProDataRequestSource source, ProDataRequestIdentifierType type, string identifier);

/// <summary>
/// Native code calls this with the identifier as a UTF-8 string that the CppSharp marshaler
/// converts, and the delegate instance must stay referenced for as long as native code may call it.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
[SuppressUnmanagedCodeSecurity]
public delegate uint ProSelectItemCallback(ProDataRequestSource source, ProDataRequestIdentifierType type, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.1.0.0, Culture=neutral, PublicKeyToken=null")] string identifier);

public delegate void SendCommunicationDelegate(Action.Types.CommunicationType communication);

public delegate void UpdateAudioInputDelegate(Action.Types.AudioInputType audioInput);

public delegate void TransportStatusChangedDelegate(Triggering.Types.ResourceAddress address, ProTransportStatus transportStatus);

public delegate void TriggerTransferDelegate(Triggering.Types.TriggerAddress address, Triggering.Transfers.TriggerTransfer transfer);

public delegate void VideoInputStatusChangedDelegate(ProVideoInputStatus videoInputStatus);

#endregion

#region WebSocket Callback Types

/// <summary>
/// The message, response and both user-data arguments arrive as raw pointers, so the handler must
/// interpret and use them only within the call.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
[SuppressUnmanagedCodeSecurity]
public delegate uint ProWSMessageCallback(ulong clientHandle, ProNetworkEndpointType endpoint, IntPtr userData, IntPtr clientUserData, IntPtr messageData, IntPtr responseData);
#endregion

public delegate void SendDataResponseDelegate(SendDataResponse protoSendDataResponse);

public enum ProTriggerDataRequestType
{
    AudienceLook,
    Audio,
    ClearGroup,
    Macro,
    Media,
    Message,
    PresentationLibrary,
    PresentationPlaylist,
    Prop,
    Timer,
    VideoInput,
    MaxValue = 0x7fffffff
};

public enum ProSlideElementLayer
{
    /// <summary>
    /// Composite is -1 and Under starts at 1, so ContentMask is 2 and ByTextIndex is 6, and no
    /// member has the value 0.
    /// </summary>
    Composite = -1,
    Under = 1,
    ContentMask,
    StageFlash,
    Segment,
    Over,
    ByTextIndex,
    MaxValue = 0x7fffffff
};

public enum ProSupportFileType
{
    /// <summary>
    /// StageDisplay element layouts and configurations stored as a single file.
    /// </summary>
    StageDisplay,
    /// <summary>
    /// Timer elements stored as a single file.
    /// </summary>
    Timers,
    /// <summary>
    /// Prop elements stored as a single file.
    /// </summary>
    Props,
    /// <summary>
    /// Message elements stored as a single file.
    /// </summary>
    Messages,
    MaxValue = 0x7fffffff
};

public enum ProTriggerTransferType
{
    ClientImage,
    SlideElement,
    MessageSlide,
    NextCue,
    RemoteStageSlideData,
    AltSlide,
    RALVAVIASlide,
    Timer,
    PlaylistCue,
    NewAction,
    StartExternalMonitor,
    StopExternalMonitor,
    GetNewContext,
    GetNetworkTriggerData,
    SlideElementTextData,
    ResolveURL,
    ElementHasText,
    Macro,
    StageDocument,
    PropCue,
    MaxValue = 0x7fffffff
};

public enum ProTimerActionType
{
    Start,
    Stop,
    Reset,
    ResetAndStart,
    StopAndReset,
    Increment,
    /// <summary>
    /// None is 6, not 0, so an unset ProTimerActionType defaults to Start.
    /// </summary>
    None,
    MaxValue = 0x7fffffff
};

public enum ProVideoDeviceType
{
    Unknown,
    DVI,
    SDI,
    NDI,
    Syphon,
    Placeholder,
    AirCast,
    MaxValue = 0x7fffffff
};

public enum ProWSDataType
{
    Text,
    Binary,
    MaxValue = 0x7fffffff
};
