/*
 * Gives a managed automation service access to native calls: each method turns an nint handle into
 * a typed native pointer and calls the matching native export. Two native callback receivers are
 * held as raw pointers. Their teardown runs the native destructor, frees the memory and resets the
 * field, so a repeated call does nothing.
 */
namespace CoreApplication.Automation;

public abstract partial class CoreAutomationService
{
    private unsafe UnmanagedNativeCallbackReceiver* _executor = null;
    private unsafe UnmanagedNativeCallbackReceiver* _subscriber = null;
    protected unsafe void ClearNativeExecutor(nint service)
    {
        // Get the raw pointer from IntPtr
        void* nativeService = service.ToPointer();

        // Call into native code
        NativeMethods.AutomationServiceClearNativeExecutor((AutomationService*)nativeService);
        // The native executor is detached from the service before its receiver is destroyed, and
        // the null check skips teardown when no receiver is stored.
        if (_executor != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_executor);
            NativeMethods.delete((void*)_executor);
        }
        _executor = null;
    }
    protected unsafe bool CompleteNativeCall(nint service, byte[] json)
    {
        // Get the raw pointer from IntPtr
        void* nativeService = service.ToPointer();

        using
            var toNative = new PinnedBuffer(json);
        // The pointer stays valid only while the using block keeps the array pinned, which ends
        // when this method returns.
        byte* bytes = toNative.Get();
        return NativeMethods.AutomationServiceCompleteNativeCall((AutomationService*)nativeService, bytes, (ulong)toNative.Length());
    }
    protected unsafe bool Unsubscribe(nint service, nint subscription)
    {
        // Get the raw pointer from IntPtr
        var nativeService = service.ToPointer();
        var nativeSubscription = subscription.ToPointer();

        return NativeMethods.AutomationServiceUnsubscribe((AutomationService*)nativeService, (Subscription*)nativeSubscription);
    }
    protected unsafe void CleanupSubscription()
    {
        if (_subscriber != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_subscriber);
            NativeMethods.delete((void*)_subscriber);
        }
        _subscriber = null;
    }
}
