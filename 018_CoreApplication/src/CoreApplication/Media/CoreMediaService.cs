/*
 * Declares the managed media subscriber base, which receives native callbacks and holds a native
 * receiver pointer and a media service pointer.
 */
namespace CoreApplication.Media;

public abstract partial class CoreMediaServiceSubscriberV2 : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();

    protected unsafe void CoreUnsubscribe()
    {
        NativeMethods.MediaServiceUnsubscribe(_service);
    }
    protected unsafe void Cleanup()
    {
        if (_unmanagedReceiver != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_unmanagedReceiver);
            NativeMethods.delete((void*)_unmanagedReceiver);
        }
        // Resetting the field after destroying and freeing the receiver makes a second Cleanup
        // call skip the native teardown.
        _unmanagedReceiver = null;
    }
    private unsafe UnmanagedNativeCallbackReceiver* _unmanagedReceiver = null;
    private unsafe MediaService* _service = null;

}
public abstract partial class CoreMediaServiceV2
{
}
