/*
 * Declares the delegate types the ProCore engine calls back through. Each one is marshalled as a
 * cdecl function pointer, so its parameter list must match the engine's declaration in order,
 * width and type. A mismatch misreads arguments at run time rather than failing to bind. Every
 * signature carries an IntPtr userData. A delegate instance handed to the engine must stay
 * referenced from managed code for as long as the engine may call it, because the garbage
 * collector does not track the function pointer the engine keeps.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ProPresenterCore.ProCore.Interop
{
    // Engine callbacks (the create info's, enumerations, requests, the websocket listener), shaped
    // after the handlers ProCoreInstance passes (cdecl). The snapshot, inspect
    // and link callbacks have no handler here and take the (data, size, user data) form of their
    // siblings.
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProEnumerateNDIModesCallback(IntPtr mode, IntPtr userData);

    /// <summary>
    /// The data pointer and its size arrive as adjacent arguments, with the size as a 32-bit int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProEnumerateTransitionsCallback(IntPtr transitionData, int transitionDataSize, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProEnumerateResiDestinationGroups(IntPtr destinationGroup, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProEnumerateResiEncoderProfiles(IntPtr encoderProfile, IntPtr userData);

    /// <summary>
    /// codecs is typed as a ProScreenCaptureCodec pointer next to an int count, which is why this
    /// signature needs an unsafe context; read no element through it when codecCount is zero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProScreenCaptureCodecCallback(ProScreenCaptureCodec* codecs, int codecCount, IntPtr userData);

    /// <summary>
    /// Besides the response buffer, the engine passes a separate bitmap pointer; both are plain
    /// IntPtr values that the marshaller passes through unconverted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProMediaMetadataRequestCallback(IntPtr responseData, int responseDataSize, IntPtr bitmap, IntPtr userData);

    /// <summary>
    /// The two snapshot delegates share the same parameter list (a bitmap pointer, then width and
    /// height as 32-bit ints), yet they are distinct delegate types, so an instance of one cannot
    /// be passed as the other.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProMediaSnapshotRequestCallback(IntPtr bitmap, int width, int height, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProSlideSnapshotCallback(IntPtr bitmap, int width, int height, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProInspectActionResultCallback(IntPtr resultData, int resultDataSize, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProLinkCallback(IntPtr linkData, int linkDataSize, IntPtr userData);

    /// <summary>
    /// The only callback here that returns a value: a 32-bit unsigned int handed back to the
    /// engine. clientHandle is a 64-bit unsigned value and must not be narrowed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate uint ProWSConnectedCallback(ulong clientHandle, IntPtr endpoint, ProNetworkEndpointType endpointType, IntPtr userData);

    /// <summary>
    /// This callback takes two opaque pointers after the endpoint type, userData and then
    /// clientUserData; swapping them still compiles but passes the wrong values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProWSDisconnectedCallback(ulong clientHandle, ProNetworkEndpointType endpointType, IntPtr userData, IntPtr clientUserData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProTriggerTransferCallback(IntPtr address, IntPtr request, IntPtr userData);

    /// <summary>
    /// ProOperationState, like ProResourceState and ProNetworkEndpointType, is passed by value as
    /// an enum, which marshals as its underlying integer type. That type must keep the width the
    /// engine uses.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProOperationStateChangedCallback(IntPtr address, ProOperationState operationState, IntPtr userData);

    /// <summary>
    /// updateInfo is an extra opaque pointer between the state and userData.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProResourceStateChangedCallback(IntPtr address, ProResourceState resourceState, IntPtr updateInfo, IntPtr userData);

    /// <summary>
    /// The transport status arrives as a pointer, but ProTransportStatus.__CreateInstance takes an
    /// __Internal by value, so a handler dereferences this pointer before building the record.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProTransportStatusChangedCallback(IntPtr resourceAddress, IntPtr transportStatus, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProScreenCaptureStatusChangedCallback(IntPtr status, IntPtr userData);

    /// <summary>
    /// ProVideoInputStatus.__CreateInstance copies a by-value __Internal into memory the record
    /// owns, so a status built that way stays readable after this callback returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProVideoInputStatusChangedCallback(IntPtr inputStatus, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProResiCallback(IntPtr transfer, IntPtr userData);

    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProImageRequestCallback(IntPtr transfer, IntPtr userData);

    /// <summary>
    /// Here and in the pixel copy callback, userData comes first rather than last as in the other
    /// delegates; that order is part of the native signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProSendDataResponseCallback(IntPtr userData, IntPtr responseData, int responseDataSize);

    /// <summary>
    /// pixelStride is given apart from pixelWidth, so rows must be stepped by pixelStride rather
    /// than computed from pixelWidth.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProSlideElementPixelCopyCallback(IntPtr userData, int pixelWidth, int pixelHeight, int pixelStride, int segmentIndex, IntPtr pixels);

    /// <summary>
    /// The engine hands this function a pixel copy callback as an argument, and the marshaller
    /// wraps that native function pointer as a managed delegate for the call. segmentSizes is a raw
    /// int pointer, which makes the signature unsafe. The offsets are 32-bit floats; width and
    /// height are ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ProSlideElementTransferFunc(IntPtr transfer, float offsetX, float offsetY, int width, int height, ProSlideElementPixelCopyCallback pixelCopy, int segmentCount, int* segmentSizes, IntPtr userData);
}
