using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace Pro.UI.Controls;

/// <summary>
/// Hosts a native window made and destroyed by caller-supplied callbacks, which take the parent
/// handle and the created handle.
/// </summary>
public class RenderTarget : HwndHost
{
    public nint TargetHandle
    {
        get => _targetHandle;
    }
    
    private nint _targetHandle = nint.Zero; 

    private readonly Func<nint, nint> _createWindow;
    private readonly Action<nint> _closeWindow;

    public RenderTarget(
        Func<nint, nint> createWindow,
        Action<nint> closeWindow)
    {
        _createWindow = createWindow;
        _closeWindow = closeWindow;
    }

    protected override HandleRef BuildWindowCore(HandleRef hwndParent)
    {
        _targetHandle = _createWindow(hwndParent.Handle);
        return new HandleRef(this, _targetHandle);
    }

    protected override void DestroyWindowCore(HandleRef hwnd)
    {
        // Resetting the handle after closing ensures the close callback runs at most once per
        // created window.
        if (_targetHandle != nint.Zero)
        {
            _closeWindow(_targetHandle);
            _targetHandle = nint.Zero;
        }
    }
}
