/*
 * Declares the managed feature-flags subscriber base, which receives native callbacks and holds a
 * native receiver pointer and a service pointer but no subscription pointer.
 */
namespace CoreApplication.FeatureFlags;

public abstract partial class CoreFeatureFlagsServiceSubscriber : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();

    /// <summary>
    /// Unsubscribes by service alone, since no subscription handle is kept.
    /// </summary>
    protected unsafe void CoreUnsubscribe()
    {
        NativeMethods.FeatureFlagsServiceUnsubscribe(_service);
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
    private unsafe FeatureFlagsService* _service = null;

}
