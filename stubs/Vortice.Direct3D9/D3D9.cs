// Stand-in for Vortice.Direct3D9: Direct3DCreate9Ex, and the interfaces, structure and enumeration
// values that Pro.UI's DirectXImage uses, called through the COM vtables of d3d9.dll.
using System.Runtime.InteropServices;
using SharpGen.Runtime;

namespace Vortice.Direct3D9;

public static class D3D9
{
    private const uint SdkVersion = 32;

    [DllImport("d3d9.dll")]
    private static extern int Direct3DCreate9Ex(uint sdkVersion, out IntPtr direct3D);

    public static IDirect3D9Ex Direct3DCreate9Ex()
    {
        ((Result)Direct3DCreate9Ex(SdkVersion, out IntPtr native)).CheckError();
        return new IDirect3D9Ex(native);
    }
}

[Guid("02177241-69FC-400C-8FF1-93A44DF6861D")]
public unsafe class IDirect3D9Ex(IntPtr nativePtr) : ComObject(nativePtr)
{
    private void* Slot(int index) => (*(void***)NativePointer)[index];

    public uint AdapterCount => ((delegate* unmanaged[Stdcall]<IntPtr, uint>)Slot(4))(NativePointer);

    public long GetAdapterLuid(uint adapter)
    {
        long luid;
        ((Result)((delegate* unmanaged[Stdcall]<IntPtr, uint, long*, int>)Slot(21))(NativePointer, adapter, &luid)).CheckError();
        return luid;
    }

    public IDirect3DDevice9Ex CreateDeviceEx(uint adapter, DeviceType deviceType, IntPtr focusWindow,
        CreateFlags behaviorFlags, PresentParameters presentationParameters)
    {
        IntPtr device;
        ((Result)((delegate* unmanaged[Stdcall]<IntPtr, uint, DeviceType, IntPtr, CreateFlags, PresentParameters*, void*, IntPtr*, int>)Slot(20))(
            NativePointer, adapter, deviceType, focusWindow, behaviorFlags, &presentationParameters, null, &device)).CheckError();
        return new IDirect3DDevice9Ex(device);
    }
}

[Guid("B18B10CE-2649-405A-870F-95F777D4313A")]
public unsafe class IDirect3DDevice9Ex(IntPtr nativePtr) : ComObject(nativePtr)
{
    public IDirect3DTexture9 CreateTexture(uint width, uint height, uint levels, Usage usage, Format format, Pool pool,
        ref IntPtr sharedHandle)
    {
        IntPtr texture;
        fixed (IntPtr* handle = &sharedHandle)
        {
            ((Result)((delegate* unmanaged[Stdcall]<IntPtr, uint, uint, uint, Usage, Format, Pool, IntPtr*, IntPtr*, int>)(*(void***)NativePointer)[23])(
                NativePointer, width, height, levels, usage, format, pool, &texture, handle)).CheckError();
        }
        return new IDirect3DTexture9(texture);
    }
}

[Guid("85C31227-3DE5-4F00-9B3A-F11AC38C18B5")]
public unsafe class IDirect3DTexture9(IntPtr nativePtr) : ComObject(nativePtr)
{
    public IDirect3DSurface9 GetSurfaceLevel(uint level)
    {
        IntPtr surface;
        ((Result)((delegate* unmanaged[Stdcall]<IntPtr, uint, IntPtr*, int>)(*(void***)NativePointer)[18])(NativePointer, level, &surface)).CheckError();
        return new IDirect3DSurface9(surface);
    }
}

/// <summary>
/// Unlike the Direct3D 9 surface interface, which offers calls such as GetDesc and LockRect, this
/// stub's surface exposes no methods.
/// </summary>
[Guid("0CFBAF3A-9FF6-429A-99B3-A2796AF8B89B")]
public class IDirect3DSurface9(IntPtr nativePtr) : ComObject(nativePtr);

/// <summary>D3DPRESENT_PARAMETERS, field for field.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct PresentParameters
{
    private uint _backBufferWidth;
    private uint _backBufferHeight;
    private Format _backBufferFormat;
    private uint _backBufferCount;
    private int _multiSampleType;
    private uint _multiSampleQuality;
    public SwapEffect SwapEffect;
    public IntPtr DeviceWindowHandle;
    private int _windowed;
    private int _enableAutoDepthStencil;
    private Format _autoDepthStencilFormat;
    private uint _flags;
    private uint _fullScreenRefreshRateInHz;
    public PresentInterval PresentationInterval;

    public bool Windowed
    {
        get => _windowed != 0;
        set => _windowed = value ? 1 : 0;
    }
}

/// <summary>
/// Only Hardware is defined in this stub, whereas D3DDEVTYPE also has values such as Reference and
/// Software.
/// </summary>
public enum DeviceType
{
    Hardware = 1
}

[Flags]
public enum CreateFlags : uint
{
    FpuPreserve = 0x2,
    Multithreaded = 0x4,
    HardwareVertexProcessing = 0x40
}

public enum SwapEffect
{
    Discard = 1
}

public enum PresentInterval : uint
{
    Immediate = 0x80000000
}

[Flags]
public enum Usage : uint
{
    RenderTarget = 0x1
}

/// <summary>
/// Only A8R8G8B8 is defined in this stub, whereas the D3DFORMAT enumeration lists many more
/// formats.
/// </summary>
public enum Format
{
    A8R8G8B8 = 21
}

public enum Pool
{
    Default = 0
}
