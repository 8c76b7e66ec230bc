using System;
using System.Runtime.InteropServices;

/// <summary>
/// Pins a managed byte array so its address stays fixed while native code reads it. Dispose
/// promptly, because a pinned array blocks GC compaction.
/// </summary>
public class PinnedBuffer : IDisposable
{
    private byte[] managedArray;
    private GCHandle handle;
    private unsafe byte* pinnedPtr;

    public unsafe PinnedBuffer(byte[] array)
    {
        managedArray = array;
        handle = GCHandle.Alloc(managedArray, GCHandleType.Pinned);

        nint bufferIntPtr = handle.AddrOfPinnedObject();
        pinnedPtr = (byte*)bufferIntPtr.ToPointer();
    }
    ~PinnedBuffer()
    {
        Dispose(false);
    }
    private void Cleanup()
    {
        // Dispose and the finalizer both reach this point. Once the handle is freed, IsAllocated
        // is false, so it is never freed twice.
        if (handle.IsAllocated)
        {
            handle.Free();
        }
    }

    /// <summary>
    /// Valid only until Dispose. After that the array can move.
    /// </summary>
    public unsafe byte* Get()
    {
        return pinnedPtr;
    }

    public int Length()
    {
        return managedArray.Length;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        Cleanup();
    }

    public void Dispose()
    {
        // Do the object-specific cleanup, we pass true
        Dispose(true);

        // We do not need the destructor (~PinnedBuffer), since we've explicitly called the
        // Dispose and have released all the resources required, so ignore the destructor... 
        GC.SuppressFinalize(this);
    }
}
