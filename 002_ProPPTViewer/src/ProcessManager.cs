/*
 * Wraps a native viewer-process object from PPV.dll that is held as an IntPtr handle. The
 * constructor checks the viewer path with ViewerFinder.IsValidViewer before it asks the native
 * side to create the object. Every public operation calls EnsureValid and then passes the handle
 * to the matching native entry point. Disposal destroys the native object once and clears the
 * handle, so the expected order is construct, then navigate, capture or position the window, then
 * dispose.
 */
using System;
using System.Runtime.InteropServices;

using Pro.Common.Components;
using Pro.Common.Mathematics;

namespace Pro.PPTViewer
{
  public class ProcessManager : DisposableBase
  {
    #region Constants

    /// <summary>
    /// Entry point names are built by prefixing, so GoToSlide binds to "ProcessManager_GoToSlide".
    /// </summary>
    private const string ImportPrefix = "ProcessManager_";

    #endregion

    #region Fields

    /// <summary>
    /// Zero means there is no native object; the handle is set only by the constructor and is
    /// cleared again on disposal.
    /// </summary>
    private IntPtr _handle = IntPtr.Zero;
    private string _presentationPath;

    #endregion

    #region Properties

    public string PresentationPath
    {
      get { return _presentationPath; }
    }

    /// <summary>
    /// Each read calls into native code and nothing is cached.
    /// </summary>
    public double DPIScalar
    {
      get
      {
        EnsureValid();
        return GetDPIScalar(_handle);
      }
    }

    public bool Offscreen
    {
      get
      {
        EnsureValid();
        return IsOffscreen(_handle);
      }
    }

    public bool Visible
    {
      get
      {
        EnsureValid();
        return IsVisible(_handle);
      }
    }

    #endregion

    #region Construction

    public ProcessManager(
      string presentationPath,
      string viewerPath,
      bool isOffscreen = false,
      bool isVisible = false
    )
    {
      // The check happens before any native call, so a bad path leaves no native object behind;
      // the file must exist and be named exactly PPTVIEW.EXE.
      if (!ViewerFinder.IsValidViewer(viewerPath))
      {
        throw new Exception("PowerPoint Viewer not found");
      }

      // The returned handle is stored without a zero check.
      _handle = CreateProcessManager(viewerPath, presentationPath, isOffscreen, isVisible);
      _presentationPath = presentationPath;
    }

    #endregion

    #region Disposal

    protected override void OnDispose(bool disposeObjects)
    {
      // The zero check together with the reset below makes a repeated disposal a no-op instead of
      // a second destroy call.
      if (_handle != IntPtr.Zero)
        DestroyProcessManager(_handle);
      _handle = IntPtr.Zero;
    }

    #endregion

    public void GoToSlide(uint slideNumber)
    {
      EnsureValid();
      // This binds to the private extern overload with the leading IntPtr and does not recurse;
      // the slide number is passed through unchanged.
      GoToSlide(_handle, slideNumber);
    }

    public void CaptureSlide(string capturedImagePath, bool waitForRedraw = true)
    {
      EnsureValid();
      // The image path is marshalled as a UTF-16 string and waitForRedraw is forwarded as given.
      CaptureSlide(_handle, capturedImagePath, waitForRedraw);
    }

    public void SetWindowPosition( Vector2<int> position )
    {
      EnsureValid();
      // The vector is split into separate X and Y ints for the native call.
      SetWindowPosition(_handle, position.X, position.Y);
    }

    public void SetWindowPositionOffscreen()
    {
      EnsureValid();
      SetWindowPositionOffscreen(_handle);
    }

    public void SetWindowBehindOther( IntPtr otherWindowHandle )
    {
      EnsureValid();
      SetWindowBehindOther(_handle, otherWindowHandle);
    }

    public void SetWindowSize( Vector2<int> size )
    {
      EnsureValid();
      SetWindowSize(_handle, size.X, size.Y);
    }

    public void Show(bool showOnTop = true)
    {
      EnsureValid();
      Show(_handle, showOnTop);
    }

    public void Hide()
    {
      EnsureValid();
      Hide(_handle);
    }

    #region Native Imports

    /// <summary>
    /// Both strings are marshalled as wide UTF-16 pointers, and the bool arguments use the default
    /// four-byte Win32 BOOL marshalling.
    /// </summary>
    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "CreateProcessManager", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr CreateProcessManager(
      [MarshalAs(UnmanagedType.LPWStr)] string viewerPath,
      [MarshalAs(UnmanagedType.LPWStr)] string presentationPath,
      bool isOffscreen,
      bool isVisible
      );

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "DestroyProcessManager", CallingConvention = CallingConvention.Cdecl)]
    private static extern void DestroyProcessManager(IntPtr handle);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "GetDPIScalar", CallingConvention = CallingConvention.Cdecl)]
    private static extern double GetDPIScalar(IntPtr handle);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "GoToSlide", CallingConvention = CallingConvention.Cdecl)]
    private static extern void GoToSlide(IntPtr handle, uint slideNumber);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "CaptureSlide", CallingConvention = CallingConvention.Cdecl)]
    private static extern void CaptureSlide(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)] string capturedImagePath, bool waitForRedraw);

    /// <summary>
    /// The bool result uses the default four-byte BOOL marshalling, so any nonzero native value
    /// reads as true.
    /// </summary>
    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "IsOffscreen", CallingConvention = CallingConvention.Cdecl)]
    private static extern bool IsOffscreen(IntPtr handle);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "SetWindowPosition", CallingConvention = CallingConvention.Cdecl)]
    private static extern void SetWindowPosition(IntPtr handle, int x, int y);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "SetWindowPositionOffscreen", CallingConvention = CallingConvention.Cdecl)]
    private static extern void SetWindowPositionOffscreen(IntPtr handle);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "SetWindowBehindOther", CallingConvention = CallingConvention.Cdecl)]
    private static extern void SetWindowBehindOther(IntPtr handle, IntPtr otherWindow);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "SetWindowSize", CallingConvention = CallingConvention.Cdecl)]
    private static extern void SetWindowSize(IntPtr handle, int w, int h);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "IsVisible", CallingConvention = CallingConvention.Cdecl)]
    private static extern bool IsVisible(IntPtr handle);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "Show", CallingConvention = CallingConvention.Cdecl)]
    private static extern void Show(IntPtr handle, bool showOnTop);

    [DllImport("PPV.dll", EntryPoint = ImportPrefix + "Hide", CallingConvention = CallingConvention.Cdecl)]
    private static extern void Hide(IntPtr handle);

    #endregion
  }
}
