/*
 * Frees the native records behind the interop wrappers and unhooks each wrapper from the
 * native-to-managed map. Every Dispose follows the same steps. It returns at once when __Instance
 * is already zero, then removes the map entry keyed by that address. It frees the record with
 * FreeHGlobal only when the wrapper owns it, and finally zeroes __Instance. ProNetServiceConfig
 * also frees its remote stage password buffer before those steps.
 */
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

// The disposal the generated wrappers below call (as ProAudioChannel has it): the wrapper leaves
// the native-to-managed map and frees the native record when it owns it.

public partial class ProScreenCaptureStatus
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        // A zero address means the wrapper is already disposed or never held a record, so repeated
        // calls do nothing.
        if (__Instance == IntPtr.Zero)
            return;
        // The entry is removed before the memory is freed, so a later native record placed at the
        // same address cannot be looked up as this disposed wrapper.
        NativeToManagedMap.TryRemove(__Instance, out _);
        // A wrapper around a record it did not allocate leaves the freeing to whoever owns it;
        // only the map entry and the address are dropped.
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        // Zeroing the address makes a second Dispose stop at the guard instead of freeing the same
        // block again.
        __Instance = IntPtr.Zero;
    }
}

public partial class ProCoreInstanceCreateInfo
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProNetServiceConfig
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        // The password buffer is freed with FreeCoTaskMem whatever the ownership flag says, and
        // the field is zeroed right after so no later call frees it twice.
        Marshal.FreeCoTaskMem(_remoteStagePassword);
        _remoteStagePassword = IntPtr.Zero;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProPlaylistCueTransfer
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProAnalyticProperty
{
    protected internal virtual void Dispose(bool disposing, bool callNativeCleanup)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProRemoteStageSlideDataTransfer
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProResiDestinationGroup
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProResiEncoderProfile
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}

public partial class ProTimerTransfer
{
    protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
    {
        if (__Instance == IntPtr.Zero)
            return;
        NativeToManagedMap.TryRemove(__Instance, out _);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        __Instance = IntPtr.Zero;
    }
}
