using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// Base of the engine's records that callbacks hand over: either a view of the engine's memory
/// or an owned copy of it (freed on Dispose).
/// </summary>
public abstract unsafe class ProNativeRecord<TInternal> : IDisposable where TInternal : unmanaged
{
    private readonly bool _ownsNativeInstance;

    protected ProNativeRecord(IntPtr native, bool ownsNativeInstance)
    {
        __Instance = native;
        _ownsNativeInstance = ownsNativeInstance;
    }

    public IntPtr __Instance { get; }

    protected TInternal* Native => (TInternal*)__Instance;

    protected static IntPtr Copy(TInternal native)
    {
        IntPtr copy = Marshal.AllocHGlobal(sizeof(TInternal));
        *(TInternal*)copy = native;
        return copy;
    }

    public void Dispose()
    {
        if (_ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
    }
}
