/*
 * Declares managed ProDisplay bases. The service asks native code to cancel an export and returns
 * its boolean result. The subscriber receives native callbacks and holds native receiver, service
 * and subscription pointers.
 */
namespace CoreApplication.ProDisplay;

public abstract partial class CoreProDisplayService
{
    protected unsafe bool CancelExport(nint service)
    {
        return NativeMethods.ProDisplayServiceCancelExport((ProDisplayService*)service.ToPointer());
    }
}
public abstract partial class CoreProDisplayServiceSubscriber : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();
    /// <summary>
    /// Removes the stored subscription from the stored service.
    /// </summary>
    protected unsafe void CoreUnsubscribe()
    {
        NativeMethods.ProDisplayServiceUnsubscribe(_service, _subscription);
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
    private unsafe ProDisplayService* _service = null;
    private unsafe Subscription* _subscription = null;
}
