/*
 * Lets a managed workspace service cancel native remote-open and import operations, each by
 * pinning a byte payload and passing it with its length. The subscriber base receives native
 * callbacks and holds native receiver, service and subscription pointers.
 */
namespace CoreApplication.Workspace;


public abstract partial class CoreWorkspaceService
{
    /// <summary>
    /// The payload is pinned until the method returns, so the native call sees a fixed address and
    /// the exact array length.
    /// </summary>
    protected unsafe void CancelOpenRemote(nint service, byte[] @params)
    {
        using
        var toNative = new PinnedBuffer(@params);

        unsafe
        {
            byte* bytes = toNative.Get();
            NativeMethods.WorkspaceServiceCancelOpenRemote((WorkspaceService*)service.ToPointer(), bytes, (ulong)toNative.Length());
        }
    }

    protected unsafe void CancelImport(nint service, byte[] @params)
    {
        using
        var toNative = new PinnedBuffer(@params);

        unsafe
        {
            byte* bytes = toNative.Get();
            NativeMethods.WorkspaceServiceCancelImport((WorkspaceService*)service.ToPointer(), bytes, (ulong)toNative.Length());
        }
    }
}
public abstract partial class CoreWorkspaceServiceSubscriber : IManagedNativeCallbackReceiver
{
    public abstract void NativeCallback(nint instancePointer);
    public abstract void NativeCallback(byte[] protoData);
    public abstract void NativeErrorCallback();
    /// <summary>
    /// Removes the stored subscription from the stored service.
    /// </summary>
    protected unsafe void CoreUnsubscribe()
    {
        NativeMethods.WorkspaceServiceUnsubscribe(_service, _subscription);
    }
    /// <summary>
    /// Destroys and frees the receiver when one is set.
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
    private unsafe WorkspaceService* _service = null;
    private unsafe Subscription* _subscription = null;
}
