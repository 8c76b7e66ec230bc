/*
 * Delegate types for callbacks: two are plain managed notifications for audio input status and
 * close-display clicks, and the rest are Cdecl, ANSI function-pointer signatures that native code
 * invokes with raw pointers, sizes or enum values, plus an opaque user-data pointer.
 */
using System;
using ProPresenterCore.ProCore.Interop.Utility;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Managed-only notification; it carries no marshalling attributes.
    /// </summary>
    public delegate void AudioInputStatusChangedDelegate(ProAudioInputStatus audioInputStatus);

    public delegate void CloseDisplayButtonClickedDelegate(ProScreenType screenType);

    /// <summary>
    /// Receives the trigger address and the request as raw pointers, along with the user data
    /// registered with the callback.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProAsyncTriggerTransferCallback(IntPtr address, IntPtr request, IntPtr userData);

    /// <summary>
    /// AsyncTriggerTransfer builds this delegate from a native function pointer and calls it with a
    /// response pointer and the request's user data.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProAsyncTriggerTransferRequestCallback(IntPtr data, IntPtr userData);

    /// <summary>
    /// Action data arrives as a pointer plus an unsigned byte count, valid only for that many
    /// bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProAudioInputActionCallback(IntPtr audioInputActionData, uint audioInputActionDataSize, IntPtr userData);

    /// <summary>
    /// The status arrives as a raw pointer with no size, so the receiver must know the struct
    /// layout.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProAudioInputStatusChangedCallback(IntPtr audioInputStatus, IntPtr userData);

    /// <summary>
    /// Carries no data besides the user-data pointer, so it only signals that a change happened.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    public unsafe delegate void ProClockSourceChangedCallback(IntPtr userData);

    /// <summary>
    /// The screen type is passed by value as an enum.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProCloseDisplayButtonClickedCallback(ProScreenType screenType, IntPtr userData);

    /// <summary>
    /// Communication data arrives as a pointer plus an unsigned byte count.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProCommunicationCallback(IntPtr communicationData, uint communicationDataSize, IntPtr callbackUserData);

    /// <summary>
    /// Reports one device pointer and whether it was added, removed or changed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    public unsafe delegate void ProDeviceChangedCallback(IntPtr device, ProDeviceAction action, IntPtr userData);

    /// <summary>
    /// Unlike the communication and audio-action callbacks, the size here is a signed int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProEnumerateClockSourcesCallback(IntPtr clockSourceData, int clockSourceDataSize, IntPtr userData);

    /// <summary>
    /// Receives one device pointer with no size.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProEnumerateDevicesCallback(IntPtr device, IntPtr userData);

    /// <summary>
    /// Effect data arrives as a pointer plus a signed int byte count, like clock sources.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    unsafe public delegate void ProEnumerateEffectsCallback(IntPtr effectData, int effectDataSize, IntPtr userData);
}
