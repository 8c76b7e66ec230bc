/*
 * Declares enums and Cdecl callback delegate types for calls across the native boundary: message
 * severities, layer indices, render limits, HLS validation results and render view kinds. Every
 * enum here ends with MaxValue = int.MaxValue.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace ProPresenterCore.ProCore.Interop
{
    public enum ProMessageType
    {
        Info,
        Warning,
        Error,
        MaxValue = int.MaxValue
    };

    /// <summary>
    /// Several names share a value (UserLayerBegin, VideoInput and Live are all 0), so a switch
    /// cannot list two aliases as separate cases, and ToString may return any of them. The user
    /// layers run from 0 up to UserLayerEnd 9, and the internal layers from InternalLayerBegin 9 up
    /// to LayerCount 17. Values from 18 upward lie past LayerCount.
    /// </summary>
    public enum ProLayerIndex
    {
        Invalid = -1,
        UserLayerBegin = 0,
        VideoInput = 0,
        Live = 0,
        PresentationBackground = 1,
        Background = 1,
        PresentationForeground = 2,
        Slide = 2,
        AnnouncementsBackground = 3,
        AnnouncementsForeground = 4,
        Props = 5,
        Messages = 6,
        Music = 7,
        SoundEffects = 8,
        UserLayerEnd = 9,
        InternalLayerBegin = 9,
        LookMask = 9,
        StageDisplay = 10,
        Inspector = 11,
        Look = 12,
        Utility = 13,
        TestPattern = 14,
        VideoInputPreview = 15,
        ScreenIdentificationOverlay = 16,
        InternalLayerEnd = 17,
        LayerCount = 17,
        SlideEffect = 18,
        Overlay = 19,
        Camera = 20,
        ChyronLower = 21,
        ChyronUpper = 22,
        Countdown = 23,
        Timer = 24,
        VideoTransition = 25,
        Presentation = 26,
        MaxValue = int.MaxValue
    };

    public enum ProRenderConstant
    {
        MaxVideoModes = 128,
        MaxAudioChannels = 64,
        MaxAudioFormats = 32,
        MaxEffectVariables = 32,
        MaxProScreensInWorkspace = 16,
        MinPlaceholderScreenDimension = 1,
        MaxPlaceholderScreenDimension = 16383,
        MaxValue = int.MaxValue
    };

    /// <summary>
    /// Cdecl fixes the calling convention that native code uses through a pointer made from this
    /// delegate. The managed delegate must stay referenced for as long as native code can call it,
    /// or the garbage collector may collect it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ProMessageCallback(
        ProMessageType messageType,
        [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.1.0.0, Culture=neutral, PublicKeyToken=null")] string message,
        nint userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ProAnalyticCallback(
        [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.1.0.0, Culture=neutral, PublicKeyToken=null")] string eventName,
        nint properties,
        int propertyCount,
        nint userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate uint ProRequestCueDataCallback(
        ProDataRequestSource source,
        ProDataRequestIdentifierType type,
        [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller, CppSharp.Runtime, Version=1.1.0.0, Culture=neutral, PublicKeyToken=null")] string identifier,
        nint data);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate uint ProHTTPRequestCallback(
        nint userData,
        nint requestData,
        nint responseData);

    public enum ProHlsStreamValidationResult
    {
        Accepted = 0,
        Rejected = 1,
        MaxValue = int.MaxValue
    };

    /// <summary>
    /// Members without explicit values count on from the last one: ProRenderViewTypeTexture is 4,
    /// ControlOutputInChild 5, ControlOutput 6 and ControlOutputClipResult 7.
    /// </summary>
    public enum ProRenderViewType
    {
        Unknown = -1,
        LeadingSidebar = 0,
        Inspector = 1,
        VideoInputBin = 2,
        VideoInputPreferenceTab = 3,
        ProRenderViewTypeTexture,
        ControlOutputInChild,
        ControlOutput,
        ControlOutputClipResult,
        MaxValue = int.MaxValue
    };
}
