/*
 * Wraps a native media service whose subscribers get callbacks as a pointer, a byte array or an
 * error signal, and release their native state through two protected helpers.
 */
using System;
using System.Runtime.CompilerServices;
using static CoreApplication.Module1;

namespace CoreApplication.Media;

public abstract partial class CoreMediaService
{
    public CoreMediaService() { }
}

public abstract partial class CoreMediaServiceSubscriber : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(IntPtr instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();

    /// <summary>
    /// Passes the native service pointer to the unsubscribe call; GC.KeepAlive keeps this object
    /// reachable until that call returns.
    /// </summary>
    protected unsafe void CoreUnsubscribe() {
        global::CoreApplication.Module1.MediaServiceUnsubscribeV1(_service);
        GC.KeepAlive(this);
    }

    protected unsafe void Cleanup() { 
        var __this = _unmanagedReceiver;
        // With no native receiver, nothing is released.
        if (__this != null) {
            global::CoreApplication.Module1.ax(__this);
            global::CoreApplication.Module1.delete(__this, 16);
        }

        GC.KeepAlive(this);
    }

    private unsafe UnmanagedNativeCallbackReceiver* _unmanagedReceiver;
    private unsafe MediaServiceV1* _service;
}
