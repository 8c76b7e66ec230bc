/*
 * Declares managed bases that receive native callbacks as a pointer, as serialized bytes or as an
 * error signal. The operation and the subscriber each hold a native receiver pointer and a native
 * service pointer. The subscriber also holds a subscription pointer, which CoreUnsubscribe passes
 * to the service.
 */
namespace CoreApplication.ContentProvider;

public abstract class CoreContentProviderOperation : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();

    /// <summary>
    /// Runs the native destructor and then frees the memory; a null receiver is skipped.
    /// </summary>
    protected unsafe void Cleanup()
    {
        if (_unmanagedReceiver != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_unmanagedReceiver);
            NativeMethods.delete((void*)_unmanagedReceiver);
        }
    }
    private unsafe UnmanagedNativeCallbackReceiver* _unmanagedReceiver = null;
    private unsafe ContentProviderService* _service = null;

}

public abstract partial class CoreContentProviderService
{
}
public abstract partial class CoreContentProviderServiceSubscriber : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();
    /// <summary>
    /// Returns the native result of removing the stored subscription from the stored service.
    /// </summary>
    protected unsafe bool CoreUnsubscribe()
    {
        return NativeMethods.ContentProviderUnsubscribe(_service, _subscription);
    }
    protected unsafe void Cleanup()
    {
        if (_unmanagedReceiver != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_unmanagedReceiver);
            NativeMethods.delete((void*)_unmanagedReceiver);
        }
    }
    private unsafe UnmanagedNativeCallbackReceiver* _unmanagedReceiver = null;
    private unsafe ContentProviderService* _service = null;
    private unsafe Subscription* _subscription = null;
}
