/*
 * Declares the managed document subscriber base, which receives native callbacks and holds native
 * receiver, service and subscription pointers.
 */
namespace CoreApplication.Document;

public abstract partial class CoreDocumentService
{
}
public abstract partial class CoreDocumentServiceSubscriber : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();
    /// <summary>
    /// Removes the stored subscription from the stored service; unlike the content-provider
    /// version, no result is returned to the caller.
    /// </summary>
    protected unsafe void CoreUnsubscribe()
    {
        NativeMethods.DocumentServiceUnsubscribe(_service, _subscription);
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
    private unsafe DocumentService* _service = null;
    private unsafe Subscription* _subscription = null;
}
