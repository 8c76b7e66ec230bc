/*
 * Declares P/Invoke entry points into user32, shcore, kernel32, dbghelp and ntdll. They cover
 * window placement and state, monitor and DPI lookup, GUI resource counts, shared memory mapping,
 * crash dumps and OS version lookup. Each import binds on its first call, so a missing export
 * shows up only then, as EntryPointNotFoundException. The declarations with SetLastError = true
 * let callers read the Win32 error through Marshal.GetLastWin32Error after a failing return.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Pro.Common.Win32;

/// <summary>Windows API functions the application calls.</summary>
public static class WindowsFunctions
{
    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool EnableWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool enable);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool IsWindowEnabled(IntPtr hWnd);

    [DllImport("user32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

    [DllImport("user32.dll")]
    public static extern IntPtr MonitorFromWindow(IntPtr hWnd, MONITOR flags);

    /// <summary>
    /// Pass MONITORINFO.Empty or another value with Size filled in; the struct goes by ref, so the
    /// call fills in both rectangles in place.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool GetMonitorInfoW(IntPtr monitor, ref MONITORINFO info);

    /// <summary>
    /// Returns an HRESULT as an int; zero means success, and the out DPI values are meaningful only
    /// then.
    /// </summary>
    [DllImport("shcore.dll")]
    public static extern int GetDpiForMonitor(IntPtr monitor, MDT dpiType, out uint dpiX, out uint dpiY);

    [DllImport("user32.dll")]
    public static extern uint GetGuiResources(IntPtr process, GR flags);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool SetCursorPos(int x, int y);

    [DllImport("user32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool SetWindowPos(IntPtr hWnd, IntPtr insertAfter, int x, int y, int cx, int cy, SWP flags);

    [DllImport("user32.dll")]
    public static extern IntPtr GetActiveWindow();

    [DllImport("user32.dll")]
    public static extern IntPtr GetWindow(IntPtr hWnd, GW command);

    /// <summary>
    /// Bound to the pointer-width entry points, so values travel as IntPtr; the managed names drop
    /// the Ptr suffix.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindowLongPtrW")]
    public static extern IntPtr GetWindowLong(IntPtr hWnd, GWL index);

    [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW")]
    public static extern IntPtr SetWindowLong(IntPtr hWnd, GWL index, IntPtr newLong);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool PostMessage(IntPtr hWnd, int message, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    public static extern int RegisterWindowMessageW(string name);

    /// <summary>
    /// With file set to INVALID_HANDLE_VALUE, the mapping is backed by the paging file. The size is
    /// split into high and low 32-bit halves; for example, 4096 bytes is high 0, low 4096.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern IntPtr CreateFileMappingW(IntPtr file, IntPtr attributes, PAGE protect, uint maximumSizeHigh, uint maximumSizeLow, string name);

    /// <summary>
    /// Returns IntPtr.Zero on failure. A view it returns is released with UnmapViewOfFile, and the
    /// mapping handle with CloseHandle.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern IntPtr MapViewOfFile(IntPtr mapping, FILE_MAP access, uint offsetHigh, uint offsetLow, UIntPtr bytesToMap);

    [DllImport("kernel32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool UnmapViewOfFile(IntPtr baseAddress);

    [DllImport("kernel32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CloseHandle(IntPtr handle);

    /// <summary>
    /// Returns the previous filter. The caller must keep the passed delegate referenced while it is
    /// installed, because the native side holds only a function pointer.
    /// </summary>
    [DllImport("kernel32.dll")]
    public static extern LPTOP_LEVEL_EXCEPTION_FILTER SetUnhandledExceptionFilter(LPTOP_LEVEL_EXCEPTION_FILTER filter);

    [DllImport("kernel32.dll")]
    public static extern uint GetCurrentThreadId();

    /// <summary>
    /// exceptionParam is passed by ref, so every call needs a struct to pass. The SafeFileHandle is
    /// reference-counted across the call.
    /// </summary>
    [DllImport("dbghelp.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool MiniDumpWriteDump(IntPtr process, int processId, SafeFileHandle file, MINIDUMP_TYPE dumpType,
        ref MINIDUMP_EXCEPTION_INFORMATION exceptionParam, IntPtr userStreamParam, IntPtr callbackParam);

    /// <summary>
    /// Reports failure through its NTSTATUS return rather than the last error; the struct needs its
    /// size field set first, as OSVERSIONINFOEXW.Empty provides.
    /// </summary>
    [DllImport("ntdll.dll")]
    public static extern NTSTATUS RtlGetVersion(ref OSVERSIONINFOEXW versionInformation);
}
