/*
 * Base class for trigger requests that are answered through a callback. The constructor turns the
 * native callback pointer into a delegate and keeps its user data. Subclasses build a response and
 * call Send, and FromNative picks the subclass from the request type.
 */
using System;
using System.Runtime.InteropServices;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

public abstract class AsyncTriggerTransfer
{
    public abstract ProTriggerTransferType TransferType { get; }
    ProAsyncTriggerTransferRequestCallback Callback { get; }
    IntPtr UserData { get; }

    protected unsafe AsyncTriggerTransfer(ProAsyncTriggerTransferRequest.__Internal* native)
    {
        Callback = Marshal.GetDelegateForFunctionPointer<ProAsyncTriggerTransferRequestCallback>(
            native->callback
        );
        UserData = native->callbackUserData;
    }

    protected unsafe void Send(ProAsyncTriggerTransferResponse.__Internal* native)
    {
        // Passes the response pointer together with the stored user data, and does nothing when no
        // callback delegate is held.
        Callback?.Invoke((IntPtr)native, UserData);
    }

    public static unsafe AsyncTriggerTransfer? FromNative(ProAsyncTriggerTransferRequest.__Internal* native)
    {
        if (native->type == ProTriggerTransferType.GetNetworkTriggerData)
        {
            return new NetworkTriggerDataTransfer((ProAsyncNetworkTriggerDataTransferRequest.__Internal*)native);
        }

        // Request types other than network trigger data have no managed wrapper and give null.
        return null;
    }
}
